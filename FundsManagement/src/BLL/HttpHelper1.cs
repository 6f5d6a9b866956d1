/*
 * Sends one HTTP request described by an HttpItem and returns the response body as text in an
 * HttpResult. The address first goes through Basic.ServiceUrl.
 */
using System.IO;
using System.Net;
using System.Text;

namespace BLL
{
    /// <summary>
    /// 一次请求的参数
    /// </summary>
    public class HttpItem
    {
        public string URL { get; set; }
        public string Method { get; set; }
        public string ContentType { get; set; }
        public string Accept { get; set; }
    }

    /// <summary>
    /// 一次请求的结果
    /// </summary>
    public class HttpResult
    {
        public string Html { get; set; }
    }

    public class HttpHelper1
    {
        /// <summary>
        /// 按 item 发出请求，返回响应正文
        /// </summary>
        public static HttpResult Request(HttpItem item)
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Basic.ServiceUrl(item.URL));
            // The method is uppercased, so "get" works too. A null Method throws here.
            req.Method = item.Method.ToUpperInvariant();
            req.ContentType = item.ContentType;
            req.Accept = item.Accept;
            // GetResponse throws WebException on error statuses, so only successful bodies come
            // back. The body is always decoded as UTF-8, whatever charset the server declares.
            using (HttpWebResponse rsp = (HttpWebResponse)req.GetResponse())
            using (StreamReader sr = new StreamReader(rsp.GetResponseStream(), Encoding.UTF8))
            {
                return new HttpResult() { Html = sr.ReadToEnd() };
            }
        }
    }
}
