/*
 * Shared helpers: JsonToList turns a JSON array into a list through Json.NET, and ServiceUrl sends
 * requests to the host named in App.config (HttpHelper1 passes every address through it).
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Newtonsoft.Json;

namespace BLL
{
    public class Basic
    {
        /// <summary>
        /// json数组转换为IList
        /// </summary>
        public static IList<T> JsonToList<T>(string json)
        {
            return JsonConvert.DeserializeObject<List<T>>(json);
        }

        /// <summary>
        /// App.config 的 FundsHost 有值时，把地址的协议和主机换成它，路径不变
        /// </summary>
        public static string ServiceUrl(string url)
        {
            string host = ConfigurationManager.AppSettings["FundsHost"];
            if (string.IsNullOrEmpty(host))
            {
                return url;
            }
            Uri uri = new Uri(url);
            // The trailing slash is cut because PathAndQuery always starts with one, so a
            // FundsHost ending in / gives no double slash.
            return host.TrimEnd('/') + uri.PathAndQuery;
        }
    }
}
