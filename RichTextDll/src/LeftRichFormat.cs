/*
 * Left-aligns the selected paragraphs; unlike the centre and right commands, this one only sets
 * and never toggles.
 */
using System.Windows.Forms;

namespace RichTextDll
{
    public class LeftRichFormat : BaseRichFormat
    {
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            //左对齐
            rtbInfo.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            rtbInfo.Focus();
        }
    }
}
