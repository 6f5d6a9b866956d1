using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace FundsManagement
{
	public partial class FrmAbout : Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAbout));
			this.richTextBox1 = new RichTextBox();
			this.label1 = new Label();
			this.button1 = new Button();
			this.btnClose = new Button();
			base.SuspendLayout();
			this.richTextBox1.BackColor = Color.White;
			this.richTextBox1.BorderStyle = BorderStyle.None;
			this.richTextBox1.Cursor = Cursors.Default;
			this.richTextBox1.Location = new Point(85, 287);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ReadOnly = true;
			this.richTextBox1.Size = new Size(466, 94);
			this.richTextBox1.TabIndex = 8;
			this.richTextBox1.Text = "\u3000\u3000所有权归设计人所有，禁止更改，不需要则修改，请与设计人确认!\n\u3000\u3000…";
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Cursor = Cursors.Default;
			this.label1.Font = new Font("微软雅黑", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label1.Location = new Point(177, 205);
			this.label1.Name = "label1";
			this.label1.Size = new Size(259, 30);
			this.label1.TabIndex = 9;
			this.label1.Text = "晨光文化财务系统V1.0";
			this.button1.BackColor = Color.Transparent;
			this.button1.BackgroundImage = (Image)resources.GetObject("button1.BackgroundImage");
			this.button1.BackgroundImageLayout = ImageLayout.Center;
			this.button1.Cursor = Cursors.No;
			this.button1.FlatAppearance.BorderSize = 0;
			this.button1.FlatStyle = FlatStyle.Flat;
			this.button1.Location = new Point(30, 9);
			this.button1.Name = "button1";
			this.button1.Size = new Size(65, 58);
			this.button1.TabIndex = 10;
			this.button1.UseVisualStyleBackColor = false;
			this.btnClose.BackColor = Color.Transparent;
			this.btnClose.BackgroundImage = (Image)resources.GetObject("btnClose.BackgroundImage");
			this.btnClose.BackgroundImageLayout = ImageLayout.Center;
			this.btnClose.Cursor = Cursors.Hand;
			this.btnClose.FlatAppearance.BorderSize = 0;
			this.btnClose.FlatStyle = FlatStyle.Flat;
			this.btnClose.Location = new Point(531, 9);
			this.btnClose.Margin = new Padding(0);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(20, 20);
			this.btnClose.TabIndex = 12;
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			base.AcceptButton = this.btnClose;
			this.AutoScaleDimensions = new SizeF(7f, 17f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
			this.BackgroundImageLayout = ImageLayout.None;
			this.ClientSize = new Size(634, 473);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.button1);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.richTextBox1);
			this.Cursor = Cursors.Default;
			this.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Margin = new Padding(4, 4, 4, 4);
			base.Name = "FrmAbout";
			this.StartPosition = FormStartPosition.CenterScreen;
			base.Load += new EventHandler(this.FrmAbout_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		private IContainer components;
		private RichTextBox richTextBox1;
		private Label label1;
		private Button button1;
		private Button btnClose;
	}
}
