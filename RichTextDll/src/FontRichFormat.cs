/*
 * Asks for a font in a dialog but takes only its family: the selection keeps its own size and
 * style, so choosing Arial 20 bold for 12-point italic text gives Arial 12 italic.
 */
using System.Windows.Forms;
using System.Drawing;


namespace RichTextDll
{
    public class FontRichFormat : BaseRichFormat
    {
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            FontDialog fd = new FontDialog();
            if (fd.ShowDialog() == DialogResult.OK)
            {
                FontFamily newFamily = fd.Font.FontFamily;
                // A mixed-font selection has no SelectionFont; the box's font then stands in.
                Font myFont = rtbInfo.SelectionFont ?? rtbInfo.Font;
                rtbInfo.SelectionFont = new Font(newFamily, myFont.Size, myFont.Style);
            }
            rtbInfo.Focus();
        }
    }
}
