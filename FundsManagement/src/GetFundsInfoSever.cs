/*
 * Fetches fund and market-index data over HTTP and pulls single values out of the response text by
 * substring search instead of a JSON parser. GetUrlHtml sends a GET to the address that
 * Basic.ServiceUrl returns and strips markup with RemoveTags. It turns any failure into an empty
 * string. MidStrEx then cuts out the text between a start marker and the next end marker, and
 * empty strings flow through as empty fields. GetCZZS instead fetches a script through
 * HttpHelper1, cuts out one JSON array and hands it to Basic.JsonToList. GetTimeStamp supplies
 * millisecond stamps, which GetFundsTSData appends to its request URLs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using BLL;

using Model;
using System.Security.Cryptography;


namespace FundsManagement
{
    /// <summary>
    /// 从天天基金网，界面值不显示基金代码
    /// 
    /// 
    /// </summary>
    public class GetFundsInfoSever
    {
        /// <summary>
        /// 获取时净值：2.9175 
        /// </summary>
        /// <param name="fundscode"></param>
        /// <returns></returns>
        public static string GetDWJZSJByfundscode(string fundscode)
        {
            // The fund code is appended to the query string as given, without URL encoding.
            string URLString = @"https://fundmobapi.eastmoney.com/FundMNewApi/FundMNFInfo?MobileKey=00000000-0000-0000-0000-000000000000&pageIndex=1&pageSize=10&plat=Android&appType=ttjj&product=EFund&Version=T26&Fcodes=" + fundscode;

            string htm = GetUrlHtml(URLString);

            // Only the first DWJZ value in the cleaned text is returned: a body containing
            // "DWJZ":"1.2345" yields "1.2345". A failed request or a missing key yields an empty
            // string.
            return MidStrEx(htm, "DWJZ\":\"", "\"");

        }

        public static Model.PositionFunds InfoByfundscode(string fundscode)
        {
            Model.PositionFunds model = new Model.PositionFunds();
            string URLString = @"https://fundmobapi.eastmoney.com/FundMNewApi/FundMNFInfo?MobileKey=00000000-0000-0000-0000-000000000000&pageIndex=1&pageSize=10&plat=Android&appType=ttjj&product=EFund&Version=T26&Fcodes=" + fundscode;

            string htm = GetUrlHtml(URLString);

            // Each lookup searches again from the start of the same text, so the order of these
            // assignments does not matter. Every property set here gets a non-null string, empty
            // when its key is absent or the request failed.
            model.DWJZ = MidStrEx(htm, "DWJZ\":\"", "\"");
            model.FCODE = MidStrEx(htm, "FCODE\":\"", "\"");
            model.FGROWTH = MidStrEx(htm, "FGROWTH\":\"", "\"");
            model.FSRQ = MidStrEx(htm, "FSRQ\":\"", "\"");
            model.GSZ = MidStrEx(htm, "GSZ\":\"", "\"");
            model.GSZBL = MidStrEx(htm, "GSZBL\":\"", "\"");
            model.GSZZL = MidStrEx(htm, "GSZZL\":\"", "\"");
            model.GZTIME = MidStrEx(htm, "GZTIME\":\"", "\"");
            model.ISBUY = MidStrEx(htm, "ISBUY\":\"", "\"");
            model.ISSALE = MidStrEx(htm, "ISSALE\":\"", "\"");
            model.LXJL = MidStrEx(htm, "LXJL\":\"", "\"");
            model.MINRG = MidStrEx(htm, "MINRG\":\"", "\"");
            // The key's opening quote keeps SHORTNAME's value out of NAME.
            model.NAME = MidStrEx(htm, "\"NAME\":\"", "\"");
            model.NEWPRICE = MidStrEx(htm, "NEWPRICE\":\"", "\"");
            model.PDATE = MidStrEx(htm, "PDATE\":\"", "\"");
            model.PTDT = MidStrEx(htm, "PTDT\":\"", "\"");
            model.PTDV = MidStrEx(htm, "PTDV\":\"", "\"");
            model.SHORTNAME = MidStrEx(htm, "SHORTNAME\":\"", "\"");
            model.SXFL = MidStrEx(htm, "SXFL\":\"", "\"");
            model.SXFLMIN = MidStrEx(htm, "SXFLMIN\":\"", "\"");
            model.TOUTYPE = MidStrEx(htm, "TOUTYPE\":\"", "\"");
            model.TTYPE = MidStrEx(htm, "TTYPE\":\"", "\"");
            model.ZCDWFL = MidStrEx(htm, "ZCDWFL\":\"", "\"");

            return model;

        }

        /// <summary>
        /// 请求网页
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private static string GetUrlHtml(object url)
        {
            string val = string.Empty;
            try
            {

                // The request goes to whatever Basic.ServiceUrl returns for the given text, which
                // may differ from the text itself.
                string Url = Basic.ServiceUrl(url.ToString());
                System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Url);
                req.Method = "GET";
                // Redirects are not followed, so a redirect response's own body is what gets
                // cleaned and returned.
                req.AllowAutoRedirect = false;
                // A new container per call means no cookies carry over from one request to the
                // next.
                req.CookieContainer = new System.Net.CookieContainer();
                // SecurityProtocol is a process-wide static setting, so this assignment also
                // governs every later request made anywhere in the process.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                System.Net.HttpWebResponse rsp = (System.Net.HttpWebResponse)req.GetResponse();
                System.IO.StreamReader sr = new System.IO.StreamReader(rsp.GetResponseStream(), System.Text.Encoding.UTF8);
                val = sr.ReadToEnd();
                // Closing the reader frees the connection for the next request to this host.
                sr.Close();
                // Tags, &nbsp; and &quot; are removed before parsing. MidStrEx then searches this
                // cleaned text, not the raw body.
                val = RemoveTags(val).Trim();

                return val;
            }
            catch
            {
                // Network errors, error status codes (GetResponse throws for these) and bad URLs
                // all end here. Callers cannot tell them apart from an empty page.
                return string.Empty;
            }

        }

        /// <summary>
        /// 去除格式：标签
        /// </summary>
        /// <param name="Htmlstring"></param>
        /// <returns></returns>
        private static string RemoveTags(object Htmlstring)
        {
            string SBuffer = Htmlstring.ToString();
            //删除脚本
            SBuffer = Regex.Replace(SBuffer, @"<div_no(.|\n)*?</div_no>", string.Empty, RegexOptions.IgnoreCase);//去除html标签div_no
            SBuffer = Regex.Replace(SBuffer, @"<Script[^>]*?>.*?</Script>", string.Empty, RegexOptions.IgnoreCase); //去除 标签的 html标签
            SBuffer = Regex.Replace(SBuffer, @"<style[^>]*?>.*?</style>", string.Empty, RegexOptions.IgnoreCase); //去除 标签的 html标签
            // Runs after the block patterns and strips any remaining <...> tag, keeping the text
            // between tags.
            SBuffer = Regex.Replace(SBuffer, @"<[^>]+>", String.Empty, RegexOptions.IgnoreCase);  //去除其他html标签删除标记
            // Only these two entities are removed; others such as &amp; stay in the text.
            SBuffer = Regex.Replace(SBuffer, @"((&nbsp;)|(&quot;))", String.Empty, RegexOptions.IgnoreCase);  //去除空格标记


            return SBuffer;

        }
        /// <summary>
        /// 实现截取字符串中间的某段字符串
        /// </summary>
        /// <param name="sourse">原字符串</param>
        /// <param name="startstr">开头标记字符串</param>
        /// <param name="endstr">结束标记字符串</param>
        /// <returns></returns>
        public static string MidStrEx(string sourse, string startstr, string endstr)
        {
            string result = string.Empty;
            int startindex, endindex;
            try
            {
                startindex = sourse.IndexOf(startstr);
                if (startindex == -1)
                    return result;
                // Example: for source "x\"DWJZ\":\"1.5\",y" with start "DWJZ\":\"" and end "\"",
                // tmpstr becomes "1.5\",y", the end marker is found at index 3, and the result is
                // "1.5".
                string tmpstr = sourse.Substring(startindex + startstr.Length);
                endindex = tmpstr.IndexOf(endstr);
                if (endindex == -1)
                    return result;
                // Remove keeps only the characters before the end marker, so the marker itself is
                // excluded.
                result = tmpstr.Remove(endindex);
            }
            catch (Exception)
            {
                // A null source or marker throws inside the try and lands here, giving an empty
                // string.
                return string.Empty;
            }
            return result;
        }

        /// <summary>
        /// 请求网站站点信息
        /// 取得上证、深证、上证50、900、上证500、深证100、沪深300、上证180、中小宝100、深证500的数据
        /// </summary>
        /// <returns></returns>
        public static string GetCZZSHtml()
        {
            string val = string.Empty;

            try
            {
                // If the request throws, val is still empty when the catch returns it.
                val = HttpHelper1.Request(new HttpItem()
                {
                    URL = "http://quote.eastmoney.com/center/api/sidemenu.js/?cb=jQuery1124017213701044328333_1625104503590&_=1625104503591",
                    Method = "get",
                    ContentType = "text/html; charset=utf-8",
                    Accept = "text/html, application/xhtml+xml, */*",

                }).Html;

                return val;
            }
            catch (Exception)
            {

                return val;
            }
        }

        /// <summary>
        /// 返回主要市场指数
        /// http://quote.eastmoney.com/center/api/sidemenu.js/?cb=jQuery1124017213701044328333_1625104503590&_=1625104503591
        /// 取得上证、深证、上证50、900、上证500、深证100、沪深300、上证180、中小宝100、深证500的数据
        /// </summary>
        /// <returns></returns>
        public static IList<Model.SZSZ> GetCZZS()
        {
            string txt = string.Empty;
            IList<Model.SZSZ> model = new List<Model.SZSZ>();
            try
            {
                txt = GetCZZSHtml();
                // MidStrEx already drops the marker, so the result starts at the array's "[" and
                // stops just before its first "}]". Example: ..."momenu0":[{"a":1},{"a":2}],...
                // gives [{"a":1},{"a":2.
                txt = MidStrEx(txt, "momenu0\":", "}]").Replace("momenu0\":", "");
                // Restores the "}]" consumed as the end marker, turning the example into
                // [{"a":1},{"a":2}]. When the marker is missing, the text passed on is just "}]".
                txt = txt + "}]";
                model = Basic.JsonToList<Model.SZSZ>(txt);
                return model;
            }
            catch (Exception)
            {

                // Any exception, including one from JsonToList, returns the list created above,
                // which is still empty.
                return model;
            }
        }


        /// <summary>
        /// 返回时间戳，毫秒
        /// </summary>
        /// <returns></returns>
        public static string GetTimeStamp()
        {
            //获取Unix时间戳
            DateTime dt = DateTime.Now;
            // new DateTime(1970, 1, 1) has unspecified kind, which ToLocalTime treats as UTC.
            // dtStart is therefore the epoch in local time and can be subtracted from local
            // DateTime.Now.
            DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            // The fraction is truncated by the cast: one second and 0.7 ms after the epoch gives
            // "1000".
            long timeStamp = (long)(dt - dtStart).TotalMilliseconds;//"1622512364486"
            return timeStamp.ToString();

        }

        /// <summary>
        /// 返回6位数字
        /// </summary>
        /// <returns></returns>
        private static string GetRandom()
        {
            return "386420";


        }

    }
}
