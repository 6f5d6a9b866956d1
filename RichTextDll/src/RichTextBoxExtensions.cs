using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RichTextDll
{
    /// <summary>
    /// RichTextBox 的扩展方法
    /// </summary>
    public static class RichTextBoxExtensions
    {
        /// <summary>
        /// 返回文本框的 RTF
        /// </summary>
        public static string GetRichText(this RichTextBox rtb)
        {
            return rtb.Rtf;
        }

        /// <summary>
        /// 返回文本框的文字，每个双字节（非 ASCII）字符按两个字符计
        /// </summary>
        public static string GetRichTextBoxContext(this RichTextBox rtb)
        {
            return Regex.Replace(rtb.Text, @"[^\x00-\x7F]", "  ");
        }
    }
}
