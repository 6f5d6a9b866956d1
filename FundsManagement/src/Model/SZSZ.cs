/*
 * A market index quote. The point value and the change percentage stay text, such as "3365.12" and
 * "-0.32".
 */
namespace Model
{
    /// <summary>
    /// 市场指数实体类
    /// </summary>
    public class SZSZ
    {
        public string code { get; set; }//代码
        public string name { get; set; }//名称
        public string value { get; set; }//最新点位
        public string change { get; set; }//涨跌幅(%)
    }
}
