/*
 * Edits a diary's title, date and rich-text body and saves it through BLL.Diary, either as a new
 * record or as an update of the Diary passed to the constructor. All toolbar buttons share one
 * click handler, which maps a button's Tag to a BTNType and has RichFormatFactory build a
 * formatter that acts on rtbInfo. The font-size box uses the same factory, passing its value
 * through rtbInfo.Tag. lblZiShu shows a character count that is refreshed on load and on every
 * text change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RichTextDll;
using Model;

namespace FundsManagement
{
    /// <summary>
    /// Create-or-edit form for a diary entry. Which one it is depends on the save button's caption,
    /// not on any separate flag.
    /// </summary>
    public class FrmDiaryModify : Form
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null; Dispose disposes it only when
        /// it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtDiaryId;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSaveDiary;
        private System.Windows.Forms.DateTimePicker dpkDiaryIn;
        private System.Windows.Forms.TextBox txtDiaryTitle;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Shows half the length of the text from GetRichTextBoxContext, as set by CountChina.
        /// </summary>
        private System.Windows.Forms.Label lblZiShu;
        private System.Windows.Forms.RichTextBox rtbInfo;
        private System.Windows.Forms.ComboBox combFontSize;
        private System.Windows.Forms.Button btnIdent;
        private System.Windows.Forms.Button bntPrint;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnFont;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnPic;
        private System.Windows.Forms.Button btnUl;
        private System.Windows.Forms.Button btnStrikeLine;
        private System.Windows.Forms.Button btnBold;
        private System.Windows.Forms.Button btnSubScript;
        private System.Windows.Forms.Button btnForeColor;
        private System.Windows.Forms.Button btnUnderLine;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Button btnBackgroundColor;
        private System.Windows.Forms.Button btnSuperScript;
        private System.Windows.Forms.Button btnCenter;
        private System.Windows.Forms.Button btnItalic;
        private System.Windows.Forms.Button btnOutIdent;

        /// <summary>
        /// Create mode. The save button keeps the "创建日记" caption from InitializeComponent, so
        /// saving takes the create branch, and the picker's date is ignored there.
        /// </summary>
        public FrmDiaryModify()
        {
            
            InitializeComponent();
            // Subscribed after InitializeComponent, so FrmDiaryModify_Load runs once the form is
            // first shown.
            this.Load += new EventHandler(this.FrmDiaryModify_Load);
        }

        /// <summary>
        /// Edit mode. The diary's fields are copied into the controls here, and the save button's
        /// caption is changed so the save handler takes the update branch.
        /// </summary>
        public FrmDiaryModify(Diary diary)
        {
           
            // Must run first, because the control fields are null until InitializeComponent
            // creates them and the assignments below would throw.
            InitializeComponent();
            this.Text = "修改日记";
            // Mono keeps the RTF's styles only when it is set once the box has its handle; set
            // before FrmDiaryModify_Load, which counts the characters.
            this.Load += (sender, e) => rtbInfo.Rtf = diary.DiaryContent;
            this.Load += new EventHandler(FrmDiaryModify_Load);           
            // Any caption other than "创建日记" sends btnSaveDiary_Click to the update branch, so this
            // line is what turns the form into edit mode.
            this.btnSaveDiary.Text = "修改日记";
            // txtDiaryId is hidden and is filled only by this constructor. The update branch
            // parses it back, so it must hold an integer.
            txtDiaryId.Text = diary.DiaryId.ToString();       
            txtDiaryTitle.Text = diary.DiaryTitle;
            // The cast throws if DiaryCreateTime has no value, so an edited diary must carry a
            // creation time.
            dpkDiaryIn.Value = (DateTime)diary.DiaryCreateTime ;

        }

        /// <summary>
        /// Runs after either constructor, so the character count also reflects content loaded for
        /// an edit.
        /// </summary>
        private void FrmDiaryModify_Load(object sender, EventArgs e)
        {
            //控制文本框的两个滚动条
            rtbInfo.ScrollBars = RichTextBoxScrollBars.Both;

            // Editing is always enabled when the form loads, whichever constructor was used.
            rtbInfo.ReadOnly = false;

            // Sets lblZiShu once at load, so the count is correct before the user types anything.
            CountChina();
        }

        private void btnSaveDiary_Click(object sender, EventArgs e)
        {
            // The mode test compares the button caption to the text set in InitializeComponent.
            // Rename that caption in both places, or the create branch is never taken.
            if (btnSaveDiary.Text.Trim( ) == "创建日记")
            {
                // DiaryId is left unset for a new record, and the creation time comes from the
                // clock rather than from dpkDiaryIn.
                var diary = new Diary( )
                {
                    DiaryCreateTime = DateTime.Now,
                    DiaryTitle = txtDiaryTitle.Text,
                    DiaryContent = rtbInfo.GetRichText( )
                };

                // Choosing Cancel saves nothing and leaves the form open with its contents.
                if (MessageBox.Show("你确定要保存新日记吗？ ", "提示！", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    // Create reports success as a bool; the form closes only when it returns true.
                    if (BLL.Diary.Create(diary))
                    {
                        MessageBox.Show("保存成功", "提"); this.Close( );
                    }
                    else
                    {
                        // On failure the form stays open, so the user can retry without losing the
                        // text.
                        MessageBox.Show("保存失败", "提");
                    }
                }
            }
            else 
            {
                // Convert.ToInt32 throws FormatException unless txtDiaryId holds an integer. Only
                // the edit constructor fills it, and the date comes from the picker, so an edit
                // can change the stored date.
                var diary = new Diary() 
                {
                    DiaryId = Convert.ToInt32(txtDiaryId.Text.Trim()),
                    DiaryTitle = txtDiaryTitle.Text,
                    DiaryContent = rtbInfo.GetRichText(),
                    DiaryCreateTime = dpkDiaryIn.Value
                };

                // As in the create branch, Cancel here leaves the form open and nothing is saved.
                if (MessageBox.Show("你确定要保存编辑日记吗？ ", "提示！", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    // Update reports success as a bool, handled the same way as Create above.
                    if (BLL.Diary.Update(diary))
                    {
                        MessageBox.Show("保存成功", "提"); 
                        // The form closes only once the edit is saved; else the user's edits stay open.
                        this.Close( );
                    }
                    else
                    {
                        // Failure keeps the form open with the user's edits intact.
                        MessageBox.Show("保存失败", "提");
                    }
                }
            }
        }

        /// <summary>
        /// Closing the form through this button needs confirmation. Choosing Cancel in the dialog
        /// keeps the editor open.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
             
                if (MessageBox.Show("你确定要放弃编辑日记吗？ ", "提示！", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    this.Close();
                }
       
        }
        /// <summary>
        /// Toolbar tags that are not spelled as their BTNType; the others match a BTNType name,
        /// ignoring case.
        /// </summary>
        private static readonly Dictionary<string, BTNType> renamedTags = new Dictionary<string, BTNType>()
        {
            { "BackgroundColor", BTNType.BGColor }, { "IDENT", BTNType.Indent }, { "OUTINDENT", BTNType.OutIndent }, { "PicOrigin", BTNType.Pic }
        };

        /// <summary>
        /// Shared click handler for every toolbar button, dispatched on Tag. Each tag that names a
        /// command applies it to the text box; the switch then toggles the button colours.
        /// </summary>
        public void btnButtonClick(object sender, EventArgs e)
        {
            // Any sender that is not a Button is ignored.
            if (sender is Button)
            {
                Button btn = (Button)sender;
                BTNType type;
                // Every button wired to this handler must have a non-null Tag, or ToString throws.
                if (renamedTags.TryGetValue(btn.Tag.ToString(), out type) || Enum.TryParse(btn.Tag.ToString(), true, out type))
                {
                    // A new formatter is built on every click. For example, "IDENT" is found in
                    // renamedTags and becomes BTNType.Indent, while "Bold" is parsed
                    // case-insensitively. A tag that matches neither skips formatting but still
                    // reaches the switch and the refocus.
                    RichFormatFactory.CreateRichFormat(type).SetFormat(rtbInfo);
                }
                // The switch tests the raw Tag, not the parsed BTNType, so each case label must
                // match the Tag exactly, including case ("IDENT", not "Indent").
                switch (btn.Tag.ToString())
                {
                    case "Bold":
                        // The toggle state lives only in BackColor. A button is "on" exactly when
                        // its colour equals this RGB value, so the same value must be used when
                        // setting and testing.
                        if (btnBold.BackColor == Color.FromArgb(94, 181, 230))
                        {
                            btnBold.BackColor = Color.Transparent;
                        }
                        else
                        {
                            btnBold.BackColor = Color.FromArgb(94, 181, 230);
                        }
                        break;
                    case "Italic":
                        if (btnItalic.BackColor == Color.FromArgb(94, 181, 230))
                        {
                            btnItalic.BackColor = Color.Transparent;
                        }
                        else
                        {
                            btnItalic.BackColor = Color.FromArgb(94, 181, 230);
                        }
                        break;
                    case "Underline":
                        if (btnUnderLine.BackColor == Color.FromArgb(94, 181, 230))
                        {
                            btnUnderLine.BackColor = Color.Transparent;
                        }
                        else
                        {
                            btnUnderLine.BackColor = Color.FromArgb(94, 181, 230);
                        }
                        break;
                    case "StrikeLine":
                        if (btnStrikeLine.BackColor == Color.FromArgb(94, 181, 230))
                        {
                            btnStrikeLine.BackColor = Color.Transparent;
                        }
                        else
                        {
                            btnStrikeLine.BackColor = Color.FromArgb(94, 181, 230);
                        }
                        break;

                    // Indent and outdent highlight as a pair: selecting one always clears the
                    // other.
                    case "IDENT":
                        btnIdent.BackColor = Color.FromArgb(94, 181, 230);
                        btnOutIdent.BackColor = Color.Transparent;
                        break;
                    case "OUTINDENT":
                        btnOutIdent.BackColor = Color.FromArgb(94, 181, 230);
                        btnIdent.BackColor = Color.Transparent;
                        break;
                    // The picture button only refocuses the editor here; it has no highlight
                    // state.
                    case "PicOrigin":
                        rtbInfo.Focus();
                        break;
                    case "PASTE":
                        rtbInfo.Focus();
                        break;
                }
                // Focus goes back to the editor after every button, so typing continues where it
                // left off.
                rtbInfo.Focus();

            }
        }


        /// <summary>
        /// A size chosen from the list, or typed and confirmed with Enter, goes into rtbInfo.Tag,
        /// where the FontSize command reads it.
        /// </summary>
        private void combFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is one of the strings added in InitializeComponent, such as "12".
            SetFontSize(combFontSize.SelectedItem);
        }

        private void combFontSize_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter applies a typed size, so typing digits alone changes nothing until Enter
            // is pressed.
            if (e.KeyCode == Keys.Enter)
                SetFontSize(combFontSize.Text);
        }

        private void SetFontSize(object size)
        {
            // Tag must be set before SetFormat runs, because the FontSize formatter reads it from
            // there. Any other use of rtbInfo.Tag would be overwritten.
            rtbInfo.Tag = size;
            RichFormatFactory.CreateRichFormat(BTNType.FontSize).SetFormat(rtbInfo);
        }

        /// <summary>
        /// The count is recomputed on every text change, including programmatic loads.
        /// </summary>
        private void rtbInfo_TextChanged(object sender, EventArgs e)
        {
            CountChina();     
        }

        /// <summary>
        /// Integer division drops the remainder. For example, a 7-character result shows 3 and an
        /// empty editor shows 0.
        /// </summary>
        private void CountChina()
        {
            //调用RichTextBox中获得中英文总长度的方法GetRichTextBoxContext();
            string str = this.rtbInfo.GetRichTextBoxContext();
            //字数为总长度除以2
            int Zishu = str.Length / 2;
            //显示到标签上
            lblZiShu.Text = Zishu.ToString();

        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets Form release the
        /// controls and the window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the starting captions, including the "创建日记" text on btnSaveDiary that
        /// btnSaveDiary_Click compares against. It also gives each toolbar button the Tag that
        /// btnButtonClick dispatches on, wires every one of them to that handler, and hides
        /// txtDiaryId.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDiaryId = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSaveDiary = new System.Windows.Forms.Button();
            this.dpkDiaryIn = new System.Windows.Forms.DateTimePicker();
            this.txtDiaryTitle = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblZiShu = new System.Windows.Forms.Label();
            this.rtbInfo = new System.Windows.Forms.RichTextBox();
            this.combFontSize = new System.Windows.Forms.ComboBox();
            this.btnIdent = new System.Windows.Forms.Button();
            this.bntPrint = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnFont = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnPic = new System.Windows.Forms.Button();
            this.btnUl = new System.Windows.Forms.Button();
            this.btnStrikeLine = new System.Windows.Forms.Button();
            this.btnBold = new System.Windows.Forms.Button();
            this.btnSubScript = new System.Windows.Forms.Button();
            this.btnForeColor = new System.Windows.Forms.Button();
            this.btnUnderLine = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnBackgroundColor = new System.Windows.Forms.Button();
            this.btnSuperScript = new System.Windows.Forms.Button();
            this.btnCenter = new System.Windows.Forms.Button();
            this.btnItalic = new System.Windows.Forms.Button();
            this.btnOutIdent = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDiaryId);
            this.groupBox1.Controls.Add(this.dpkDiaryIn);
            this.groupBox1.Controls.Add(this.txtDiaryTitle);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 64);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "日记信息";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "日记标题：";
            // 
            // txtDiaryTitle
            // 
            this.txtDiaryTitle.Location = new System.Drawing.Point(86, 25);
            this.txtDiaryTitle.Name = "txtDiaryTitle";
            this.txtDiaryTitle.Size = new System.Drawing.Size(300, 21);
            this.txtDiaryTitle.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(405, 29);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 2;
            this.label15.Text = "日期：";
            // 
            // dpkDiaryIn
            // 
            this.dpkDiaryIn.Location = new System.Drawing.Point(452, 25);
            this.dpkDiaryIn.Name = "dpkDiaryIn";
            this.dpkDiaryIn.Size = new System.Drawing.Size(150, 21);
            this.dpkDiaryIn.TabIndex = 3;
            // 
            // txtDiaryId
            // 
            this.txtDiaryId.Location = new System.Drawing.Point(620, 25);
            this.txtDiaryId.Name = "txtDiaryId";
            this.txtDiaryId.Size = new System.Drawing.Size(40, 21);
            this.txtDiaryId.TabIndex = 4;
            this.txtDiaryId.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnFont);
            this.panel1.Controls.Add(this.combFontSize);
            this.panel1.Controls.Add(this.btnBold);
            this.panel1.Controls.Add(this.btnItalic);
            this.panel1.Controls.Add(this.btnUnderLine);
            this.panel1.Controls.Add(this.btnStrikeLine);
            this.panel1.Controls.Add(this.btnForeColor);
            this.panel1.Controls.Add(this.btnBackgroundColor);
            this.panel1.Controls.Add(this.btnSuperScript);
            this.panel1.Controls.Add(this.btnSubScript);
            this.panel1.Controls.Add(this.btnLeft);
            this.panel1.Controls.Add(this.btnCenter);
            this.panel1.Controls.Add(this.btnRight);
            this.panel1.Controls.Add(this.btnIdent);
            this.panel1.Controls.Add(this.btnOutIdent);
            this.panel1.Controls.Add(this.btnUl);
            this.panel1.Controls.Add(this.btnPic);
            this.panel1.Controls.Add(this.btnDel);
            this.panel1.Controls.Add(this.bntPrint);
            this.panel1.Location = new System.Drawing.Point(12, 84);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 34);
            this.panel1.TabIndex = 1;
            // 
            // btnFont
            // 
            this.btnFont.Location = new System.Drawing.Point(3, 3);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new System.Drawing.Size(36, 28);
            this.btnFont.TabIndex = 0;
            this.btnFont.Tag = "Font";
            this.btnFont.Text = "字体";
            this.btnFont.UseVisualStyleBackColor = true;
            this.btnFont.Click += new System.EventHandler(this.btnButtonClick);
            // 
            // combFontSize
            // 
            this.combFontSize.FormattingEnabled = true;
            this.combFontSize.Location = new System.Drawing.Point(42, 7);
            this.combFontSize.Name = "combFontSize";
            this.combFontSize.Size = new System.Drawing.Size(56, 20);
            this.combFontSize.TabIndex = 1;
            this.combFontSize.Items.AddRange(new object[] { "9", "10", "12", "14", "16", "18", "24", "36" });
            this.combFontSize.SelectedIndexChanged += new System.EventHandler(this.combFontSize_SelectedIndexChanged);
            this.combFontSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.combFontSize_KeyDown);
            // 
            // btnBold
            // 
            this.btnBold.Location = new System.Drawing.Point(101, 3);
            this.btnBold.Name = "btnBold";
            this.btnBold.Size = new System.Drawing.Size(36, 28);
            this.btnBold.TabIndex = 2;
            this.btnBold.Tag = "Bold";
            this.btnBold.Text = "B";
            this.btnBold.UseVisualStyleBackColor = true;
            this.btnBold.Click += new System.EventHandler(this.btnButtonClick);
            // 
            // btnItalic
            // 
            this.btnItalic.Location = new System.Drawing.Point(139, 3);
            this.btnItalic.Name = "btnItalic";
            this.btnItalic.Size = new System.Drawing.Size(36, 28);
            this.btnItalic.TabIndex = 3;
            this.btnItalic.Tag = "Italic";
            this.btnItalic.Text = "I";
            this.btnItalic.UseVisualStyleBackColor = true;
            this.btnItalic.Click += new System.EventHandler(this.btnButtonClick);
            // 
            // btnUnderLine
            // 
            this.btnUnderLine.Location = new System.Drawing.Point(177, 3);
            this.btnUnderLine.Name = "btnUnderLine";
            this.btnUnderLine.Size = new System.Drawing.Size(36, 28);
            this.btnUnderLine.TabIndex = 4;
            this.btnUnderLine.Tag = "Underline";
            this.btnUnderLine.Text = "U";
            this.btnUnderLine.UseVisualStyleBackColor = true;
            this.btnUnderLine.Click += new System.EventHandler(this.btnButtonClick);
            // 
            // btnStrikeLine
            // 
            this.btnStrikeLine.Location = new System.Drawing.Point(215, 3);
            this.btnStrikeLine.Name = "btnStrikeLine";
            this.btnStrikeLine.Size = new System.Drawing.Size(36, 28);
            this.btnStrikeLine.TabIndex = 5;
            this.btnStrikeLine.Tag = "StrikeLine";
            this.btnStrikeLine.Text = "S";
            this.btnStrikeLine.UseVisualStyleBackColor = true;
            this.btnStrikeLine.Click += new System.EventHandler(this.btnButtonClick);
            // 
            // btnForeColor
            // 
            this.btnForeColor.Location = new System.Drawing.Point(253, 3);
            this.btnForeColor.Name = "btnForeColor";
            this.btnForeColor.Size = new System.Drawing.Size(36, 28);
            this.btnForeColor.TabIndex = 6;
            this.btnForeColor.Tag = "ForeColor";
            this.btnForeColor.Text = "前景";
            this.btnForeColor.UseVisualStyleBackColor = true;
            this.btnForeColor.Click += new System.EventHandler(this.btnButtonClick);
            // 
            // btnBackgroundColor
            // 
            this.btnBackgroundColor.Location = new System.Drawing.Point(291, 3);
            this.btnBackgroundColor.Name = "btnBackgroundColor";
            this.btnBackgroundColor.Size = new System.Drawing.Size(36, 28);
            this.btnBackgroundColor.TabIndex = 7;
            this.btnBackgroundColor.Tag = "BackgroundColor";
            this.btnBackgroundColor.Text = "背景";
            this.btnBackgroundColor.UseVisualStyleBackColor = true;
            this.btnBackgroundColor.Click += new System.EventHandler(this.btnButtonClick);
            // 
            // btnSuperScript
            // 
            this.btnSuperScript.Location = new System.Drawing.Point(329, 3);
            this.btnSuperScript.Name = "btnSuperScript";
            this.btnSuperScript.Size = new System.Drawing.Size(36, 28);
            this.btnSuperScript.TabIndex = 8;
            this.btnSuperScript.Tag = "SuperScript";
            this.btnSuperScript.Text = "上标";
            this.btnSuperScript.UseVisualStyleBackColor = true;
            this.btnSuperScript.Click += new System.EventHandler(this.btnButtonClick);
            // 
            // btnSubScript
            // 
            this.btnSubScript.Location = new System.Drawing.Point(367, 3);
            this.btnSubScript.Name = "btnSubScript";
            this.btnSubScript.Size = new System.Drawing.Size(36, 28);
            this.btnSubScript.TabIndex = 9;
            this.btnSubScript.Tag = "SubScript";
            this.btnSubScript.Text = "下标";
            this.btnSubScript.UseVisualStyleBackColor = true;
            this.btnSubScript.Click += new System.EventHandler(this.btnButtonClick);
            // 
            // btnLeft
            // 
            this.btnLeft.Location = new System.Drawing.Point(405, 3);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(36, 28);
            this.btnLeft.TabIndex = 10;
            this.btnLeft.Tag = "Left";
            this.btnLeft.Text = "左";
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.Click += new System.EventHandler(this.btnButtonClick);
            // 
            // btnCenter
            // 
            this.btnCenter.Location = new System.Drawing.Point(443, 3);
            this.btnCenter.Name = "btnCenter";
            this.btnCenter.Size = new System.Drawing.Size(36, 28);
            this.btnCenter.TabIndex = 11;
            this.btnCenter.Tag = "Center";
            this.btnCenter.Text = "中";
            this.btnCenter.UseVisualStyleBackColor = true;
            this.btnCenter.Click += new System.EventHandler(this.btnButtonClick);
            // 
            // btnRight
            // 
            this.btnRight.Location = new System.Drawing.Point(481, 3);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(36, 28);
            this.btnRight.TabIndex = 12;
            this.btnRight.Tag = "Right";
            this.btnRight.Text = "右";
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.Click += new System.EventHandler(this.btnButtonClick);
            // 
            // btnIdent
            // 
            this.btnIdent.Location = new System.Drawing.Point(519, 3);
            this.btnIdent.Name = "btnIdent";
            this.btnIdent.Size = new System.Drawing.Size(36, 28);
            this.btnIdent.TabIndex = 13;
            this.btnIdent.Tag = "IDENT";
            this.btnIdent.Text = "缩进";
            this.btnIdent.UseVisualStyleBackColor = true;
            this.btnIdent.Click += new System.EventHandler(this.btnButtonClick);
            // 
            // btnOutIdent
            // 
            this.btnOutIdent.Location = new System.Drawing.Point(557, 3);
            this.btnOutIdent.Name = "btnOutIdent";
            this.btnOutIdent.Size = new System.Drawing.Size(36, 28);
            this.btnOutIdent.TabIndex = 14;
            this.btnOutIdent.Tag = "OUTINDENT";
            this.btnOutIdent.Text = "凸出";
            this.btnOutIdent.UseVisualStyleBackColor = true;
            this.btnOutIdent.Click += new System.EventHandler(this.btnButtonClick);
            // 
            // btnUl
            // 
            this.btnUl.Location = new System.Drawing.Point(595, 3);
            this.btnUl.Name = "btnUl";
            this.btnUl.Size = new System.Drawing.Size(36, 28);
            this.btnUl.TabIndex = 15;
            this.btnUl.Tag = "UL";
            this.btnUl.Text = "列表";
            this.btnUl.UseVisualStyleBackColor = true;
            this.btnUl.Click += new System.EventHandler(this.btnButtonClick);
            // 
            // btnPic
            // 
            this.btnPic.Location = new System.Drawing.Point(633, 3);
            this.btnPic.Name = "btnPic";
            this.btnPic.Size = new System.Drawing.Size(36, 28);
            this.btnPic.TabIndex = 16;
            this.btnPic.Tag = "PicOrigin";
            this.btnPic.Text = "图片";
            this.btnPic.UseVisualStyleBackColor = true;
            this.btnPic.Click += new System.EventHandler(this.btnButtonClick);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(671, 3);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(36, 28);
            this.btnDel.TabIndex = 17;
            this.btnDel.Tag = "DEL";
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnButtonClick);
            // 
            // bntPrint
            // 
            this.bntPrint.Location = new System.Drawing.Point(709, 3);
            this.bntPrint.Name = "bntPrint";
            this.bntPrint.Size = new System.Drawing.Size(36, 28);
            this.bntPrint.TabIndex = 18;
            this.bntPrint.Tag = "PRINT";
            this.bntPrint.Text = "打印";
            this.bntPrint.UseVisualStyleBackColor = true;
            this.bntPrint.Click += new System.EventHandler(this.btnButtonClick);
            // 
            // rtbInfo
            // 
            this.rtbInfo.Location = new System.Drawing.Point(12, 124);
            this.rtbInfo.Name = "rtbInfo";
            this.rtbInfo.Size = new System.Drawing.Size(760, 380);
            this.rtbInfo.TabIndex = 2;
            this.rtbInfo.Text = "";
            this.rtbInfo.TextChanged += new System.EventHandler(this.rtbInfo_TextChanged);
            // 
            // lblZiShu
            // 
            this.lblZiShu.AutoSize = true;
            this.lblZiShu.Location = new System.Drawing.Point(12, 520);
            this.lblZiShu.Name = "lblZiShu";
            this.lblZiShu.Size = new System.Drawing.Size(11, 12);
            this.lblZiShu.TabIndex = 3;
            this.lblZiShu.Text = "0";
            // 
            // btnSaveDiary
            // 
            this.btnSaveDiary.Location = new System.Drawing.Point(596, 512);
            this.btnSaveDiary.Name = "btnSaveDiary";
            this.btnSaveDiary.Size = new System.Drawing.Size(85, 30);
            this.btnSaveDiary.TabIndex = 4;
            this.btnSaveDiary.Text = "创建日记";
            this.btnSaveDiary.UseVisualStyleBackColor = true;
            this.btnSaveDiary.Click += new System.EventHandler(this.btnSaveDiary_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(687, 512);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmDiaryModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 554);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSaveDiary);
            this.Controls.Add(this.lblZiShu);
            this.Controls.Add(this.rtbInfo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "FrmDiaryModify";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "创建日记";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
