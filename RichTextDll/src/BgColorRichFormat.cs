/*
 * Lets the user pick a colour in a dialog and paints it behind the selected text; cancelling keeps
 * the old background, and focus returns to the box.
 */
using System.Windows.Forms;
using System.Drawing;


namespace RichTextDll
{
    public class BgColorRichFormat : BaseRichFormat
    {
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                rtbInfo.SelectionBackColor = colorDialog.Color;
            }
            colorDialog.Dispose();

            rtbInfo.Focus();
        }
    }
}
