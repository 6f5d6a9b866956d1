/*
 * A plain diary record that BLL.Diary stores as XML. BLL.Diary.Create assigns DiaryId, and the
 * creation time may be left null.
 */
using System;

namespace Model
{
    /// <summary>
    /// 日记实体类
    /// </summary>
    public class Diary
    {
        public int DiaryId { get; set; }
        public string DiaryTitle { get; set; }
        /// <summary>
        /// 日记内容（RTF）
        /// </summary>
        public string DiaryContent { get; set; }
        public DateTime? DiaryCreateTime { get; set; }
    }
}
