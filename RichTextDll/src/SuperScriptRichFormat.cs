/*
 * Toggles superscript: raised text goes back to the baseline, and anything else, subscript
 * included, rises 5 pixels above it.
 */
using System.Windows.Forms;

namespace RichTextDll
{
    public class SuperScriptRichFormat :BaseRichFormat
    {
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            if (rtbInfo.SelectionCharOffset > 0)
            {
                rtbInfo.SelectionCharOffset = 0;
            }
            else
            {
                rtbInfo.SelectionCharOffset = 5;
            }
            rtbInfo.Focus();
        }
    }
}
