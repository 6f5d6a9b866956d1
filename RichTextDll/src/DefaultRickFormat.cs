/*
 * No-op command the factory returns for unmatched BTNType values, so it never returns null.
 */
namespace RichTextDll
{
    public class DefaultRickFormat : BaseRichFormat
    {
        /// <summary>
        /// 实现基类从BaseRichFormat中继承的抽象方法
        /// </summary>
        /// <param name="rtbInfo"></param>
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
        }
    }
}
