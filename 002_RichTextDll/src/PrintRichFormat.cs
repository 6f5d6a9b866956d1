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
           
        }

        /// <summary>
        /// Draws nothing, so the printed page is blank.
        /// </summary>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {   
       
        }
    }
}
