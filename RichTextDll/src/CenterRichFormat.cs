/*
 * Toggles centring of the selected paragraphs. Centred text goes back to left alignment, and
 * anything else, right-aligned included, becomes centred; focus then returns to the box.
 */
using System.Windows.Forms;


namespace RichTextDll
{
    public class CenterRichFormat : BaseRichFormat
    {
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            //居中对齐
            if (rtbInfo.SelectionAlignment == HorizontalAlignment.Center)
            {
                rtbInfo.SelectionAlignment = HorizontalAlignment.Left;
            }
            else
            {
                rtbInfo.SelectionAlignment = HorizontalAlignment.Center;
            }
            rtbInfo.Focus();
        }
    }
}
