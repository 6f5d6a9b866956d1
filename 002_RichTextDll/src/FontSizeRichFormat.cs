using System.Windows.Forms;
using System.Drawing;

namespace RichTextDll
{
    public class FontSizeRichFormat : BaseRichFormat
    {
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            // The size comes from Tag as text; a value that does not parse leaves the font
            // unchanged.
            string tag = rtbInfo.Tag.ToString();
            float fontSize = 0;
            if (float.TryParse(tag, out fontSize))
            {
                // The family comes from the box's own Font, not the selection, so a chosen family
                // is replaced.
                rtbInfo.SelectionFont = new Font(rtbInfo.Font.FontFamily, fontSize, rtbInfo.SelectionFont.Style);

            }
            rtbInfo.Focus();
        }
    }
}
