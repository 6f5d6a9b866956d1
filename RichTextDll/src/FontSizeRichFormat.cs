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
                // Family and style stay the selection's; a mixed-font selection has no
                // SelectionFont, and the box's font then stands in.
                Font myFont = rtbInfo.SelectionFont ?? rtbInfo.Font;
                rtbInfo.SelectionFont = new Font(myFont.FontFamily, fontSize, myFont.Style);

            }
            rtbInfo.Focus();
        }
    }
}
