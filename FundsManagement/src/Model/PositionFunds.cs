/*
 * A fund detail record whose fields all stay text, with no parsing, so callers convert numbers and
 * dates such as DWJZ and FSRQ themselves. FundDataTests expects DWJZ "1.2345" and FSRQ as
 * yesterday in yyyy-MM-dd form for fund 000001, and empty strings, not null, for an unknown code.
 */
namespace Model
{
    /// <summary>
    /// 基金详细信息实体类
    /// </summary>
    public class PositionFunds
    {
        public string DWJZ { get; set; }
        public string FCODE { get; set; }
        public string FGROWTH { get; set; }
        public string FSRQ { get; set; }
        public string GSZ { get; set; }
        public string GSZBL { get; set; }
        public string GSZZL { get; set; }
        public string GZTIME { get; set; }
        public string ISBUY { get; set; }
        public string ISSALE { get; set; }
        public string LXJL { get; set; }
        public string MINRG { get; set; }
        public string NAME { get; set; }
        public string NEWPRICE { get; set; }
        public string PDATE { get; set; }
        public string PTDT { get; set; }
        public string PTDV { get; set; }
        public string SHORTNAME { get; set; }
        public string SXFL { get; set; }
        public string SXFLMIN { get; set; }
        public string TOUTYPE { get; set; }
        public string TTYPE { get; set; }
        public string ZCDWFL { get; set; }
    }
}
