/*
 * Moves the selected paragraphs' left indent 10 pixels further right on each call.
 */
using System.Windows.Forms;


namespace RichTextDll
{
    public class IndentRichFormat : BaseRichFormat
    {
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            //缩进
            rtbInfo.SelectionIndent = rtbInfo.SelectionIndent + 10;
            rtbInfo.Focus();
        }
    }
}
