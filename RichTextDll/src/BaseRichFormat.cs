/*
 * Abstract root of the formatting commands; SetFormat stays abstract for each subclass.
 */
using System.Windows.Forms;


namespace RichTextDll
{
    public abstract class BaseRichFormat:IRichFormat
    {
        public abstract void SetFormat(System.Windows.Forms.RichTextBox rtbInfo);
    }
}
