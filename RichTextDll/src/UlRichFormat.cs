/*
 * Toggles bullets on the selected paragraphs. Switching them on also sets a 10-pixel bullet
 * indent, and switching them off leaves that setting as it is.
 */
using System.Windows.Forms;


namespace RichTextDll
{
    public class UlRichFormat : BaseRichFormat
    {
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            if (rtbInfo.SelectionBullet)
            {
                rtbInfo.SelectionBullet = false;
            }
            else
            {
                rtbInfo.SelectionBullet = true;
                rtbInfo.BulletIndent = 10;
            }

            rtbInfo.Focus();
        }
    }
}
