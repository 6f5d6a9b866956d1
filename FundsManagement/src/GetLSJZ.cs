/*
 * Downloads historical net-value records for a fund and turns the JSON reply into Model.LSJZ
 * objects by string splitting, without a JSON library. GetilistLSJZ requests the first page of 20
 * rows and joins the body's lines. It drops the first three characters and passes the rest to
 * QQAjaxJsonToList. That method uses GetCenterString to isolate the LSJZList array, splits it into
 * records and maps known keys through a switch. GetUrlHtml returns a fund page's raw HTML.
 * DelectDir deletes files under a folder tree but keeps the folders, and SetHeaderValue sets a
 * property by name through reflection.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using BLL;

namespace FundsManagement
{
    /// <summary>
    /// 获取历史净值。天天基金的数据
    /// </summary>
    class GetLSJZ
    {
        /// <summary>
        /// 获取数据
        /// 该接口每次返回20条数据
        /// </summary>
        /// <param name="fundcode"></param>
        /// <returns></returns>
        public static IList<Model.LSJZ> GetilistLSJZ(object fundcode)
        {
            string txt = string.Empty;
            // indexs never changes, so only page 1 is ever requested.
            int indexs = 1;
            Log.Info("开始爬取净值数据，编号：" + fundcode);
            // Nothing here is inside a try, so network errors, error status codes and parse
            // exceptions reach the caller.
            HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(Basic.ServiceUrl(@"https://api.fund.eastmoney.com/f10/lsjz?fundCode=" + fundcode + "&pageIndex=" + indexs + "&pageSize=20"));
            req.Method = "GET";
            req.AllowAutoRedirect = false;
            // The Referer is the fund's own page for the same code.
            req.Referer = "http://fundf10.eastmoney.com/jjjz_" + fundcode + ".html";
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            HttpWebResponse rsp = (HttpWebResponse)req.GetResponse();

            Stream reponseStream = rsp.GetResponseStream();

            // The service answers in UTF-8, as in the other requests.
            StreamReader sr = new StreamReader(reponseStream, Encoding.UTF8);

            // ReadLine drops the line breaks, so the lines are joined with nothing between them.
            while (sr.Peek() != -1)
            {
                txt += sr.ReadLine();
            }
            // Closing the reader frees the connection for the next request to this host.
            sr.Close();

            // The first three characters are dropped before parsing. A body shorter than three
            // characters makes Substring throw.
            txt = txt.Substring(3, txt.Length - 3);

            return QQAjaxJsonToList<Model.LSJZ>(txt.Trim());
        }

        /// <summary>
        /// 删除全部文件，仅剩的文件夹
        /// </summary>
        /// <param name="srcPath"></param>
        public static void DelectDir(object srcPath)
        {
            try
            {
                DirectoryInfo continerDir = new DirectoryInfo(srcPath.ToString());

                // Files are deleted at every depth, but no directory is removed, so the tree of
                // empty folders remains.
                foreach (var sub in continerDir.GetDirectories())
                {
                    foreach (var sub2 in sub.GetDirectories())
                    {
                        DelectDir(sub2.FullName);
                    }
                    DelectDir(sub.FullName);
                }

                FileInfo[] fileinfo = continerDir.GetFiles();  //返回目录中所有文件
                foreach (FileInfo file in fileinfo)
                {
                    // Resetting the attributes lets read-only files be deleted too.
                    file.Attributes = FileAttributes.Normal;
                    file.Delete();
                }
            }
            catch (Exception ex)
            {

                // The first error stops the rest of the pass. Files already deleted stay deleted,
                // and the error is logged rather than thrown.
                Log.Error(ex);
            }
        }

        /// <summary>
        /// 获取网页
        /// </summary>
        /// <param name="fundcode"></param>
        /// <returns></returns>
        public static string GetUrlHtml(object fundcode)
        {
            // The page is returned raw, without RemoveTags or a catch, so request failures
            // propagate to the caller.
            string Url = @"http://fund.eastmoney.com/f10/jjjz_" + fundcode + ".html";
            System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Url);
            req.Method = "GET";
            req.AllowAutoRedirect = false;
            req.CookieContainer = new System.Net.CookieContainer();
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            System.Net.HttpWebResponse rsp = (System.Net.HttpWebResponse)req.GetResponse();
            System.IO.StreamReader sr = new System.IO.StreamReader(rsp.GetResponseStream(), System.Text.Encoding.UTF8);
            string val = sr.ReadToEnd();
            // Closing the reader frees the connection for the next request to this host.
            sr.Close();

            return val;
        }

        /// <summary>
        /// json转换为IList 
        /// 适用于LSJZ
        /// </summary>
        private static IList<T> QQAjaxJsonToList<T>(string strJson) where T : new()
        {
            // Only the records inside LSJZList are read; the list is cut between records at each
            // "},{".
            string list = GetCenterString(strJson, "\"LSJZList\":\\[", "\\]", true).Trim();
            // Allows whitespace around the comma between records, as in "} , {".
            string strPattern = @"\}\s*,\s*\{";
            string[] strarr = System.Text.RegularExpressions.Regex.Split(list, strPattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            System.Collections.Generic.IList<T> ts = new System.Collections.Generic.List<T>();
            foreach (var edition in strarr)
            {
                // Every piece longer than 20 characters is parsed as one record; an empty list
                // gives no records.
                if (edition != "" && edition != null && edition.Length > 20)
                {
                    string[] strSeparator = new string[] { "," };
                    // Trimming braces cleans the first and last pieces. Splitting on every comma
                    // means a value that itself contains a comma is cut, and its tail is read as a
                    // separate row.
                    string[] edit = edition.Trim('{', '}').Split(strSeparator, StringSplitOptions.RemoveEmptyEntries);

                    Model.LSJZ model = new Model.LSJZ();
                    foreach (var rows in edit)
                    {
                        string[] strSeparators = new string[] { ":" };
                        // At most two parts are kept, so a colon inside a value stays in the
                        // value: "T":"12:30" gives T and "12:30" once the quotes are trimmed
                        // below.
                        string[] rowstr = rows.Split(strSeparators, 2, StringSplitOptions.RemoveEmptyEntries);
                        // Keys and values are compared and kept without their quotes.
                        for (int i = 0; i < rowstr.Length; i++)
                        {
                            rowstr[i] = rowstr[i].Trim().Trim('"');
                        }

                        // A null JSON value is stored as the text "null". A known key with no
                        // value part leaves rowstr with one element, and reading rowstr[1] throws.
                        switch (rowstr[0])
                        {

                            case "FSRQ":
                                model.FSRQ = rowstr[1];
                                break;
                            case "DWJZ":
                                model.DWJZ = rowstr[1];
                                break;
                            case "LJJZ":
                                model.LJJZ = rowstr[1];
                                break;
                            case "SDATE":
                                model.SDATE = rowstr[1];
                                break;
                            case "ACTUALSYI":
                                model.ACTUALSYI = rowstr[1];
                                break;
                            case "NEWPRICE":
                                model.NEWPRICE = rowstr[1];
                                break;
                            case "JZZZL":
                                model.JZZZL = rowstr[1];
                                break;
                            case "SGZT":
                                model.SGZT = rowstr[1];
                                break;
                            case "SHZT":
                                model.SHZT = rowstr[1];
                                break;
                            case "FHFCZ":
                                model.FHFCZ = rowstr[1];
                                break;
                            case "FHFCBZ":
                                model.FHFCBZ = rowstr[1];
                                break;
                            case "DTYPE":
                                model.DTYPE = rowstr[1];
                                break;
                            case "FHSP":
                                model.FHSP = rowstr[1];
                                break;
                            // Unrecognized keys are ignored, so new fields in the reply do not
                            // break parsing.
                            default:
                                break;
                        }
                    }
                    // Convert.ChangeType returns the object unchanged when T is Model.LSJZ, which
                    // is the only type GetilistLSJZ passes.
                    ts.Add((T)Convert.ChangeType(model, typeof(T)));
                }

            }
            return ts;
        }

        /// <summary>
        /// 获取从开头到指定结尾的字符串
        /// </summary>
        /// <param name="strStart">开始字符串</param>
        /// <returns></returns>
        private static string GetCenterString(string content, string strStart, string loopend, bool IsLoop)
        {
            //组合正则表达式 
            string pattern = strStart + @"([\s\S]*?)" + loopend;

            //创建Regex实例 

            Regex r = new Regex(pattern);

            //获取Match匹配对象('abc' in 'abcdefg') 
            Match m = r.Match(content);

            // Only the first match is used. When none is found, the empty string gives
            // QQAjaxJsonToList no records.
            if (m.Success)
            {
                //截取的字符串 

                return m.Groups[1].ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// 设置Request Header值
        /// </summary>
        public static void SetHeaderValue(object header, object name, object value)
        {
            // GetProperty finds only public properties. An unknown name leaves property null, and
            // the next line then throws.
            var property = header.GetType().GetProperty(name.ToString());
            property.SetValue(header, value, null);
        }
    }
}
