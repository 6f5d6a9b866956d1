using System.Windows.Forms;

namespace RichTextDll
{
    public class PrintRichFormat : BaseRichFormat
    {
        RichTextBox richTextbox;

        /// <summary>
        /// Keeps the box in a field and prints straight to the default printer without a dialog.
        /// </summary>
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            this.richTextbox = rtbInfo;
            System.Drawing.Printing.PrintDocument printApp = new System.Drawing.Printing.PrintDocument();
            //实例化一个事件
            printApp.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
            printApp.Print();
            printApp.Dispose();
           
        }

        /// <summary>
        /// Draws the box's text in its font within the page margins, on one page; what does not
        /// fit is cut off.
        /// </summary>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {   
            ev.Graphics.DrawString(richTextbox.Text, richTextbox.Font, System.Drawing.Brushes.Black, ev.MarginBounds);
        }
    }
}
