/*
 * Shows the about window. Closing it sets DialogResult to Cancel and hides the form instead of
 * disposing it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace FundsManagement
{
	public partial class FrmAbout : Form
	{
		public FrmAbout()
		{
			this.InitializeComponent();
		}
		private void button1_Click(object sender, EventArgs e)
		{
			new FrmSoft().Show();
			base.Hide();
		}
		private void btnClose_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Hide();
		}
		private void FrmAbout_Load(object sender, EventArgs e)
		{
			this.btnClose.Location = new Point(531, 9);
		}
	}
}
