using System.Windows.Forms;
using System.Drawing;


namespace RichTextDll
{
    public class StrikeLineRichFormat : BaseRichFormat
    {
        /// <summary>
        /// Toggles strikeout through a mask, so the other style bits survive.
        /// </summary>
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            // A selection that mixes fonts has no SelectionFont; the box's font stands in for it.
            Font myFont = rtbInfo.SelectionFont ?? rtbInfo.Font;
            Font newFont;
            if (myFont.Strikeout)
            {
                //取消删除线
                newFont = new Font(myFont, myFont.Style & ~FontStyle.Strikeout);
            }
            else
            {
                //添加删除线
                newFont = new Font(myFont, myFont.Style | FontStyle.Strikeout);
            }
            // Replaces the whole selection font, so a mixed size or family becomes this one font.
            rtbInfo.SelectionFont = newFont;
            rtbInfo.Focus();
        }
    }
}
