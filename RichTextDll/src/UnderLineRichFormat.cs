using System.Windows.Forms;
using System.Drawing;

namespace RichTextDll
{
    public class UnderLineRichFormat : BaseRichFormat
    {
        /// <summary>
        /// Toggles underline and keeps bold, italic and strikeout unchanged.
        /// </summary>
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            // Null when the selection spans several fonts; the box's font then stands in.
            Font myFont = rtbInfo.SelectionFont ?? rtbInfo.Font;
            Font newFont;
            if (myFont.Underline)
            {
                //取消下划线
                newFont = new Font(myFont, myFont.Style & ~FontStyle.Underline);
            }
            else
            {
                //添加下划线
                newFont = new Font(myFont, myFont.Style | FontStyle.Underline);
            }
            rtbInfo.SelectionFont = newFont;
            rtbInfo.Focus();
        }
    }
}
