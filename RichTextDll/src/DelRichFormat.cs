/*
 * Removes the selected text and refocuses the box; with no selection the text stays as it was.
 */
using System.Windows.Forms;

namespace RichTextDll
{
    public class DelRichFormat:BaseRichFormat
    {
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            rtbInfo.SelectedText="";
            rtbInfo.Focus();
        }
    }
}
