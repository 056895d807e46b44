using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Framework.ControlUtil.Facade
{
    /// <summary>
    /// Web API调用的服务基类: each record operation is a POST of its arguments as JSON to
    /// {controller URL}/{action}, whose JSON reply is the result. The controller URL is either the value named
    /// configurationName in the appSettings of the config file ConfigurationPath (when it names a .config
    /// file), or the appSettings key "WebApiUrl" of the program's config joined with the route prefix
    /// ConfigurationPath and the controller configurationName (its "Controller" suffix dropped).
    /// </summary>
    public partial class BaseApiService<T> : IBaseService<T> where T : class
    {
        protected string configurationName;

        /// <summary>The route prefix (e.g. "Api/StaffData/") or the config file that holds the controller URL.</summary>
        public string ConfigurationPath { get; set; }

        /// <summary>The access token that the Web API gave at log-in, sent with every call when set.</summary>
        public static string Token { get; set; }

        protected string ControllerUrl()
        {
            string path = ConfigurationPath ?? string.Empty;
            if (path.EndsWith(".config", StringComparison.OrdinalIgnoreCase))
            {
                string file = Path.IsPathRooted(path) ? path : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
                if (File.Exists(file))
                {
                    Configuration config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = file }, ConfigurationUserLevel.None);
                    KeyValueConfigurationElement element = config.AppSettings.Settings[configurationName];
                    if (element != null)
                        return element.Value.TrimEnd('/');
                }
                path = string.Empty;
            }
            string baseUrl = (ConfigurationManager.AppSettings["WebApiUrl"] ?? "http://localhost/").TrimEnd('/');
            string controller = configurationName ?? string.Empty;
            if (controller.EndsWith("Controller", StringComparison.Ordinal))
                controller = controller.Substring(0, controller.Length - "Controller".Length);
            path = path.Replace('\\', '/').Trim('/');
            return baseUrl + "/" + (path.Length > 0 ? path + "/" : "") + controller;
        }

        /// <summary>The URL of one action of the controller, with the access token when there is one.</summary>
        protected string GetTokenUrl(string actionName)
        {
            string url = ControllerUrl() + "/" + actionName;
            return string.IsNullOrEmpty(Token) ? url : url + "?token=" + Uri.EscapeDataString(Token);
        }

        public virtual bool Insert(T obj)
        {
            return JsonHelper<bool>.ConvertJson(GetTokenUrl("Insert"), obj.ToJson());
        }

        public virtual bool Update(T obj, object primaryKeyValue)
        {
            return JsonHelper<bool>.ConvertJson(GetTokenUrl("Update"), new { info = obj, id = primaryKeyValue }.ToJson());
        }

        public virtual bool InsertUpdate(T obj, object primaryKeyValue)
        {
            return JsonHelper<bool>.ConvertJson(GetTokenUrl("InsertUpdate"), new { info = obj, id = primaryKeyValue }.ToJson());
        }

        public virtual bool Delete(object key)
        {
            return JsonHelper<bool>.ConvertJson(GetTokenUrl("Delete"), new { id = key }.ToJson());
        }

        public virtual T FindByID(object key)
        {
            return JsonHelper<T>.ConvertJson(GetTokenUrl("FindByID"), new { id = key }.ToJson());
        }

        public virtual T FindSingle(string condition)
        {
            return JsonHelper<T>.ConvertJson(GetTokenUrl("FindSingle"), new { condition = condition }.ToJson());
        }

        public virtual List<T> Find(string condition)
        {
            return JsonHelper<List<T>>.ConvertJson(GetTokenUrl("Find"), new { condition = condition }.ToJson());
        }

        public virtual List<T> Find2(string condition, string orderBy)
        {
            return JsonHelper<List<T>>.ConvertJson(GetTokenUrl("Find2"), new { condition = condition, orderBy = orderBy }.ToJson());
        }

        public virtual List<T> FindWithPager(string condition, ref PagerInfo pagerInfo)
        {
            PagedList reply = JsonHelper<PagedList>.ConvertJson(GetTokenUrl("FindWithPager"), new { condition = condition, pagerInfo = pagerInfo }.ToJson());
            if (reply == null)
                return null;
            if (reply.pagerInfo != null)
                pagerInfo.RecordCount = reply.pagerInfo.RecordCount;
            return reply.list;
        }

        public virtual DataTable FindToDataTable(string condition)
        {
            List<Dictionary<string, object>> rows = JsonHelper<List<Dictionary<string, object>>>.ConvertJson(GetTokenUrl("FindToDataTable"), new { condition = condition }.ToJson());
            DataTable table = new DataTable();
            foreach (Dictionary<string, object> row in rows ?? new List<Dictionary<string, object>>())
            {
                foreach (string column in row.Keys)
                {
                    if (!table.Columns.Contains(column))
                        table.Columns.Add(column);
                }
                DataRow dataRow = table.NewRow();
                foreach (KeyValuePair<string, object> cell in row)
                    dataRow[cell.Key] = cell.Value ?? DBNull.Value;
                table.Rows.Add(dataRow);
            }
            return table;
        }

        public virtual List<T> GetAll()
        {
            return JsonHelper<List<T>>.ConvertJson(GetTokenUrl("GetAll"), "{}");
        }

        /// <summary>The reply of FindWithPager: one page and the pager with its record count.</summary>
        public class PagedList
        {
            public List<T> list { get; set; }
            public PagerInfo pagerInfo { get; set; }
        }
    }
}
