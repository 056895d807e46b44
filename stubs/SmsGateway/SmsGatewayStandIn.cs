// Stand-in for the SMS operator's HTTP gateway (a server outside this machine): takes smsSendApi.ashx requests
// on a local prefix, checks the account and the parameters as the Notify module's client expects, answers
// "发送成功,<task id>" or the error text, and appends each accepted message to sent-sms.log beside it.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SmsGateway
{
    public class SmsGatewayStandIn
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string userName;
        private readonly string password;

        public SmsGatewayStandIn(string prefix, string userName, string password)
        {
            this.userName = userName;
            this.password = password;
            listener.Prefixes.Add(prefix);
        }

        public string LogFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sent-sms.log"); }
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                string answer = Answer(context.Request.QueryString);
                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "text/plain; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private string Answer(System.Collections.Specialized.NameValueCollection query)
        {
            string phones = query["PhoneNumbers"];
            string message = query["MessageContent"];
            if (string.IsNullOrEmpty(query["UserName"]))
                return "用户名不能为空";
            if (string.IsNullOrEmpty(query["Password"]))
                return "password不能为空";
            if (query["UserName"] != userName || query["Password"] != password)
                return "帐户验证错误";
            if (string.IsNullOrEmpty(phones) || string.IsNullOrEmpty(message) || string.IsNullOrEmpty(query["ProductId"]))
                return "参数不完整";
            foreach (string phone in phones.Split(','))
            {
                if (!Regex.IsMatch(phone, @"^1\d{10}$"))
                    return "手机号码格式不对";
            }
            string taskId = Guid.NewGuid().ToString("N");
            lock (this)
                File.AppendAllText(LogFile, string.Format("{0:yyyy-MM-dd HH:mm:ss}\t{1}\t{2}\t{3}{4}", DateTime.Now, taskId, phones, message, Environment.NewLine));
            return "发送成功," + taskId;
        }

        /// <summary>SmsGateway.exe [prefix] [user] [password]: serves until Enter is pressed or stdin closes.</summary>
        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:18090/";
            SmsGatewayStandIn gateway = new SmsGatewayStandIn(prefix, args.Length > 1 ? args[1] : "smsuser", args.Length > 2 ? args[2] : "smspass");
            gateway.Start();
            Console.WriteLine("SMS gateway stand-in on " + prefix);
            if (Console.ReadLine() == null)
                Thread.Sleep(Timeout.Infinite);
        }
    }
}
