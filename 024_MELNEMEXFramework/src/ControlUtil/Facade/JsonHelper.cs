using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace MELNEMEX.Framework.ControlUtil.Facade
{
    /// <summary>
    /// Web API 的 JSON 调用: sends a request to a URL (GET, or POST with a JSON body) and turns the JSON reply
    /// into T. A reply with no body gives default(T).
    /// </summary>
    public static partial class JsonHelper<T>
    {
        public static T ConvertJson(string url)
        {
            return Convert(Send(url, null));
        }

        public static T ConvertJson(string url, string postData)
        {
            return Convert(Send(url, postData ?? string.Empty));
        }

        private static string Send(string url, string postData)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = postData == null ? "GET" : "POST";
            request.Accept = "application/json";
            if (postData != null)
            {
                byte[] body = Encoding.UTF8.GetBytes(postData);
                request.ContentType = "application/json; charset=utf-8";
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }

        private static T Convert(string json)
        {
            if (string.IsNullOrEmpty(json) || json.Trim() == "null")
                return default(T);
            return JsonHelperExtension.Serializer().Deserialize<T>(json);
        }
    }

    /// <summary>Turns any object into its JSON text (the body of a Web API call).</summary>
    public static partial class JsonHelperExtension
    {
        internal static JavaScriptSerializer Serializer()
        {
            return new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
        }

        public static string ToJson(this object obj)
        {
            return Serializer().Serialize(obj);
        }
    }
}
