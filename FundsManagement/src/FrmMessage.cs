/*
 * A fixed-size confirmation dialog built in code. It shows one message and closes with OK or
 * Cancel as its DialogResult, so a caller reads the answer from ShowDialog's return value.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FundsManagement
{
    /// <summary>
    /// 提示框：显示一条消息，确定返回 OK，取消返回 Cancel
    /// </summary>
    public class FrmMessage : Form
    {
        private Label lblMessage;
        private Button btnOK;
        private Button btnCancel;

        public FrmMessage(string message)
        {
            this.lblMessage = new Label() { Text = message, Location = new Point(12, 12), Size = new Size(300, 60) };
            // Because the buttons carry a DialogResult, a click closes the modal dialog with that
            // result, and no click handlers are needed.
            this.btnOK = new Button() { Name = "btnOK", Text = "确定", DialogResult = DialogResult.OK, Location = new Point(150, 80) };
            this.btnCancel = new Button() { Name = "btnCancel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(237, 80) };
            this.Controls.AddRange(new Control[] { lblMessage, btnOK, btnCancel });
            // Enter acts as OK and Esc acts as Cancel.
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(324, 115);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // The dialog is centred over its owner when shown with ShowDialog.
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "提示";
        }
    }
}
