/*
 * Toggles subscript: text already lowered goes back to the baseline, and anything else,
 * superscript included, drops 5 pixels below it.
 */
using System.Windows.Forms;

namespace RichTextDll
{
    public class SubScriptRichFormat :BaseRichFormat
    {
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            if (rtbInfo.SelectionCharOffset < 0)
            {
                rtbInfo.SelectionCharOffset = 0;
            }
            else
            {
                rtbInfo.SelectionCharOffset = -5;
            }
            rtbInfo.Focus();
        }
    }
}
