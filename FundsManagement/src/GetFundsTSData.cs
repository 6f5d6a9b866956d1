/*
 * Fetches the live estimate script for one fund code and returns the object body between its first
 * "{" and the next "}". A millisecond stamp from GetFundsInfoSever.GetTimeStamp is appended as rt,
 * so each request URL differs. GetUrlHtml, RemoveTags and MidStrEx follow the same steps as their
 * counterparts in GetFundsInfoSever. RemoveTags adds one pass for multi-line bare script blocks,
 * and MidStrEx logs its exceptions through Log.Error before returning an empty string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using BLL;
using Model;

namespace FundsManagement
{
    public class GetFundsTSData
    {
        /// <summary>
        /// 查询指数的数据
        /// </summary>
        /// <param name="fundscode"></param>
        /// <returns></returns>
        public static string GetData(string fundscode)
        {
            // A null or empty code returns at once and makes no request.
            if (string.IsNullOrEmpty(fundscode))
            {
                return string.Empty;
            }
            string htm = string.Empty;
            try
            {
                // GetUrlHtml returns an empty string on any request failure, which MidStrEx below
                // turns into an empty result.
                htm = GetUrlHtml("https://fundgz.1234567.com.cn/js/" + fundscode + ".js?rt=" + GetFundsInfoSever.GetTimeStamp());

                // The braces themselves are excluded: a body of x({"a":"1"}); gives "a":"1". If
                // either brace is missing, the result is empty.
                return MidStrEx(htm, "{", "}");
            }
            catch (Exception)
            {

                // htm holds whatever was fetched before the exception, possibly still empty.
                return htm;
            }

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
               
                string Url = Basic.ServiceUrl(url.ToString());
                System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Url);
                req.Method = "GET";
                req.AllowAutoRedirect = false;
                req.CookieContainer = new System.Net.CookieContainer();
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                System.Net.HttpWebResponse rsp = (System.Net.HttpWebResponse)req.GetResponse();
                System.IO.StreamReader sr = new System.IO.StreamReader(rsp.GetResponseStream(), System.Text.Encoding.UTF8);
                val = sr.ReadToEnd();
                // Closing the reader frees the connection for the next request to this host.
                sr.Close();
                val = RemoveTags(val).Trim();
              
                return val;
            }
            catch
            {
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
            // Unlike the next pattern, (.|\n) crosses line breaks, but it matches only an opening
            // tag written exactly as a bare <script>, in any letter case.
            SBuffer = Regex.Replace(SBuffer, @"<script>(.|\n)*?</script>", string.Empty, RegexOptions.IgnoreCase);//去除html标签script
            SBuffer = Regex.Replace(SBuffer, @"<Script[^>]*?>.*?</Script>", string.Empty, RegexOptions.IgnoreCase); //去除 标签的 html标签
            SBuffer = Regex.Replace(SBuffer, @"<style[^>]*?>.*?</style>", string.Empty, RegexOptions.IgnoreCase); //去除 标签的 html标签
            SBuffer = Regex.Replace(SBuffer, @"<[^>]+>", String.Empty, RegexOptions.IgnoreCase);  //去除其他html标签删除标记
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
                string tmpstr = sourse.Substring(startindex + startstr.Length);
                endindex = tmpstr.IndexOf(endstr);
                if (endindex == -1)
                    return result;
                result = tmpstr.Remove(endindex);
            }
            catch (Exception ex)
            {
                // The failure is logged before the empty result goes back, so it is visible in the
                // log even though callers see only an empty string.
                Log.Error(ex.ToString());
                return string.Empty;
            }
            return result;
        }
    }
}
