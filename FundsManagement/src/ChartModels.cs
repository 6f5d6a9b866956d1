namespace FundsManagement
{
    /// <summary>
    /// 涨幅最高的前20表实体类
    /// </summary>
    public class MaxJZ
    {
        /// <summary>
        /// Time and JZ are plain strings, so ordering or comparing them is textual, not by date or
        /// number.
        /// </summary>
        public string Time { get; set; }
        /// <summary>
        /// 基金份额净值增长率(%)
        /// </summary>
        public string JZ { get; set; }
    }
    /// <summary>
    /// 涨幅最低的前20表实体类
    /// </summary>
    public class MinJZ
    {
        /// <summary>
        /// Same string-only shape as MaxJZ; the two types are separate only by name.
        /// </summary>
        public string Time { get; set; }
        /// <summary>
        /// 基金份额净值增长率(%)
        /// </summary>
        public string JZ { get; set; }
    }

    /// <summary>
    /// The MaxJZ and MinJZ properties here are strings holding net values, not the MaxJZ and MinJZ
    /// classes of the same names in this namespace.
    /// </summary>
    public class ZDHC
    {
        /// <summary>
        /// 最大回撤率(%)
        /// </summary>
        public string zdhcl { get; set; }
        /// <summary>
        /// 区间起始日期
        /// </summary>
        public string startTime { get; set;}
        /// <summary>
        /// 区间截止日期
        /// </summary>
        public string endTime { get; set; }
        /// <summary>
        /// 区间起始日基金份额净值
        /// </summary>
        public string MaxJZ { get; set; }
        /// <summary>
        /// 区间截止日基金份额净值
        /// </summary>
        public string MinJZ { get; set; }
    }
}
