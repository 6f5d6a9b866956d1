/*
 * Moves the selected paragraphs' left indent 10 pixels back, undoing one step of the indent
 * command.
 */
using System.Windows.Forms;

namespace RichTextDll
{
   public class OutIndentRichFormat:BaseRichFormat
    {
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            //减段
            rtbInfo.SelectionIndent = rtbInfo.SelectionIndent - 10;
            rtbInfo.Focus();

        }
    }
}
