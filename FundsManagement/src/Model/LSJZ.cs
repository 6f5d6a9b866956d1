/*
 * One history entry, kept as received: every field stays text. The lowercase properties parse that
 * text again on each read, using the invariant culture, and give null instead of throwing when the
 * text is empty or malformed.
 */
using System;
using System.Globalization;

namespace Model
{
    /// <summary>
    /// 历史净值实体类：字符串字段是接口原样的数据，小写成员是它们的读取
    /// </summary>
    public class LSJZ
    {
        public string FSRQ { get; set; }//净值日期
        public string DWJZ { get; set; }//单位净值
        public string LJJZ { get; set; }//累计净值
        public string SDATE { get; set; }
        public string ACTUALSYI { get; set; }
        public string NEWPRICE { get; set; }
        public string JZZZL { get; set; }//净值增长率(%)
        public string SGZT { get; set; }//申购状态
        public string SHZT { get; set; }//赎回状态
        public string FHFCZ { get; set; }
        public string FHFCBZ { get; set; }
        public string DTYPE { get; set; }
        public string FHSP { get; set; }//分红送配

        public DateTime? gztime
        {
            get
            {
                DateTime d;
                // Parsed with the invariant culture, so the result does not depend on the
                // machine's regional date format.
                return DateTime.TryParse(FSRQ, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : (DateTime?)null;
            }
        }
        public decimal? dwjz { get { return ToDecimal(DWJZ); } }
        public decimal? ljjz { get { return ToDecimal(LJJZ); } }
        /// <summary>
        /// Holds the percentage as a plain number: the text 0.28 gives 0.28m.
        /// </summary>
        public decimal? jzzsl { get { return ToDecimal(JZZZL); } }

        private static decimal? ToDecimal(string s)
        {
            decimal d;
            // NumberStyles.Number accepts a sign, thousands separators and a point, so "1,234.5"
            // gives 1234.5. Text with a % sign or a decimal comma gives null.
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : (decimal?)null;
        }
    }
}
