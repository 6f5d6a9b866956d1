/*
 * Sets the selected text's colour from a colour dialog; a cancelled dialog changes nothing, and
 * focus goes back to the box either way.
 */
using System.Windows.Forms;
using System.Drawing;


namespace RichTextDll
{
    public class ForeColorRichFormat : BaseRichFormat
    {
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                rtbInfo.SelectionColor = colorDialog.Color;
            }
            rtbInfo.Focus();
        }
    }
}
