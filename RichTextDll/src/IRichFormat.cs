/*
 * Contract for a command that changes a given RichTextBox's formatting.
 */
namespace RichTextDll
{
    public interface IRichFormat
    {
        //修改样式给方法
        void SetFormat(System.Windows.Forms.RichTextBox rtbInfo);
    }
}
