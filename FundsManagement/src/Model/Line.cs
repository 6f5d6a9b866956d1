/*
 * A chart point kept as text: gztime and 净值 are both strings.
 */
namespace Model
{
    /// <summary>
    /// 折线上的一个点
    /// </summary>
    public class Line
    {
        public string gztime { get; set; }
        public string 净值 { get; set; }
    }
}
