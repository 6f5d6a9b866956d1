/*
 * Restyles every occurrence of the string in the box's Tag in blue, bold 12-point Times New Roman,
 * searching from the start of the text; the last match ends up selected.
 */
using System.Windows.Forms;
using System.Drawing;

namespace RichTextDll
{
    public class SearchRichFormat:BaseRichFormat
    {
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            string searchString=rtbInfo.Tag.ToString();
            int startPOS = rtbInfo.Find(searchString, 0, RichTextBoxFinds.None);
            int foundPOS = startPOS;
            int index = -1;
            // Each search starts past the previous match, so matches never overlap. For "ab" in
            // "abab", positions 0 and 2 are styled; the search from 4 returns -1, index falls back
            // to the first match, and the second condition ends the loop.
            while (startPOS >= 0 && index != foundPOS)
            {
                rtbInfo.SelectionStart = startPOS;
                rtbInfo.SelectionLength = searchString.Length;
                rtbInfo.SelectionColor = System.Drawing.Color.Blue;
                rtbInfo.SelectionFont = new Font("Times New Roman", 12, FontStyle.Bold);
                rtbInfo.Focus();
                //判断文本是否有重复的字符串   
                index= rtbInfo.Find(searchString, startPOS + searchString.Length, RichTextBoxFinds.None);
                if (index == -1)
                {
                    index = foundPOS;
                }
                startPOS = index;
            }
            rtbInfo.Focus();
           
        }
    }
}
