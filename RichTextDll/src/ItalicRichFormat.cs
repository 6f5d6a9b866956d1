/*
 * Toggles italic on the selection and keeps its other style flags, since the new font is the
 * current one with only the Italic bit set or cleared. With a mixed selection the box's font
 * decides the direction, and that font is applied to all of the selected text.
 */
using System.Windows.Forms;
using System.Drawing;


namespace RichTextDll
{
    public class ItalicRichFormat : BaseRichFormat
    {
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            
            // A mixed-font selection gives a null SelectionFont; the box's font then stands in.
            Font myFont = rtbInfo.SelectionFont ?? rtbInfo.Font;
            Font newFont;
            //如果已经是斜体，变为正常
            if (myFont.Italic)
            {
                newFont = new Font(myFont, myFont.Style & ~FontStyle.Italic);
            }
            else
            {
                newFont = new Font(myFont, myFont.Style | FontStyle.Italic);
            }
            rtbInfo.SelectionFont = newFont;
            rtbInfo.Focus();
        }
    }
}
