/*
 * Toggles right alignment of the selected paragraphs. Right-aligned text goes back to left
 * alignment, and anything else, centred included, becomes right-aligned; focus then returns.
 */
using System.Windows.Forms;


namespace RichTextDll
{
    public class RightRichFormat : BaseRichFormat
    {
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            //右对齐
            if (rtbInfo.SelectionAlignment == HorizontalAlignment.Right)
            {
                rtbInfo.SelectionAlignment = HorizontalAlignment.Left;

            }
            else
            {
                rtbInfo.SelectionAlignment = HorizontalAlignment.Right;
            }
            rtbInfo.Focus();
        }
    }
}
