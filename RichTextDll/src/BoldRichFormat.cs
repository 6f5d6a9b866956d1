using System.Windows.Forms;
using System.Drawing;


namespace RichTextDll
{
    public class BoldRichFormat : BaseRichFormat
    {
        /// <summary>
        /// Toggles bold on the selection, keeping the other style bits through the mask.
        /// </summary>
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            // SelectionFont is null when the selection mixes fonts; the box's font then stands in.
            Font myFont = rtbInfo.SelectionFont ?? rtbInfo.Font;
            Font newFont;
            //如果已经是粗体，变为正常
            if (myFont.Bold)
            {
                //用正常字体替代
               newFont = new Font(myFont, myFont.Style & ~FontStyle.Bold);
            }
            else//没有设置粗体
            {
                //使用粗体字体替代
                newFont = new Font(myFont, myFont.Style | FontStyle.Bold);
            }
            // Unlike the sibling toggles, this one does not return focus to the box.
            rtbInfo.SelectionFont = newFont;

        }
    }
}
