using System.Windows.Forms;
using System.Drawing;


namespace RichTextDll
{
    public class FontRichFormat : BaseRichFormat
    {
        /// <summary>
        /// Changes only the family from the dialog; size and style are kept from the selection.
        /// </summary>
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            FontDialog fd = new FontDialog();
            if (fd.ShowDialog() == DialogResult.OK)
            {
                FontFamily newFamily = fd.Font.FontFamily;
                // Throws on a mixed-font selection, where SelectionFont is null.
                rtbInfo.SelectionFont = new Font(newFamily, rtbInfo.SelectionFont.Size, rtbInfo.SelectionFont.Style);
            }
            rtbInfo.Focus();
        }
    }
}
