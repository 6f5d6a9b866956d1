using System.Windows.Forms;
using System.Drawing;


namespace RichTextDll
{
    public class BgColorRichFormat : BaseRichFormat
    {
        /// <summary>
        /// Highlight colour is set only on OK; focus returns either way.
        /// </summary>
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            ColorDialog fontDialog = new ColorDialog();
            if (fontDialog.ShowDialog() == DialogResult.OK)
            {
                rtbInfo.SelectionBackColor = fontDialog.Color;
            }
            fontDialog.Dispose();

            rtbInfo.Focus();
        }
    }
}
