/*
 * The main window. A fund code opens a fund details window, and a list bound to every stored diary
 * opens the diary editor, either for a new entry or for the selected one. The editor and the about
 * box are modal, but the fund window is not. After each editor closes, the list is reloaded from
 * the diary file, so saved changes show at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FundsManagement
{
    /// <summary>
    /// 主窗口：按基金代码查看基金信息，列出日记并新建或修改，打开关于
    /// </summary>
    public class FrmSoft : Form
    {
        private TextBox txtFundCode;
        private Button btnFundsInfo;
        private ListBox lstDiary;
        private Button btnNewDiary;
        private Button btnEditDiary;
        private Button btnAbout;

        public FrmSoft()
        {
            this.txtFundCode = new TextBox() { Name = "txtFundCode", Location = new Point(12, 14), Size = new Size(120, 21) };
            this.btnFundsInfo = new Button() { Name = "btnFundsInfo", Text = "查看基金", Location = new Point(140, 12), Size = new Size(85, 25) };
            this.lstDiary = new ListBox() { Name = "lstDiary", Location = new Point(12, 50), Size = new Size(400, 280), DisplayMember = "DiaryTitle" };
            this.btnNewDiary = new Button() { Name = "btnNewDiary", Text = "新建日记", Location = new Point(420, 50), Size = new Size(85, 25) };
            this.btnEditDiary = new Button() { Name = "btnEditDiary", Text = "修改日记", Location = new Point(420, 85), Size = new Size(85, 25) };
            this.btnAbout = new Button() { Name = "btnAbout", Text = "关于", Location = new Point(420, 305), Size = new Size(85, 25) };
            // The code is trimmed of spaces. An empty box still constructs and shows the fund
            // window with an empty code.
            this.btnFundsInfo.Click += (s, e) => new FrmFundsInfo(txtFundCode.Text.Trim()).Show();
            this.btnNewDiary.Click += (s, e) => OpenDiary(new FrmDiaryModify());
            this.btnEditDiary.Click += btnEditDiary_Click;
            // Double-clicking an entry does the same as the edit button.
            this.lstDiary.DoubleClick += btnEditDiary_Click;
            this.btnAbout.Click += (s, e) => new FrmAbout().ShowDialog();
            this.Controls.AddRange(new Control[] { txtFundCode, btnFundsInfo, lstDiary, btnNewDiary, btnEditDiary, btnAbout });
            // Pressing Enter in the code box opens the fund window.
            this.AcceptButton = btnFundsInfo;
            this.ClientSize = new Size(517, 342);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "基金管理";
            this.Load += (s, e) => LoadDiaries();
        }

        private void btnEditDiary_Click(object sender, EventArgs e)
        {
            // The list holds Model.Diary objects from LoadDiaries. With nothing selected, the
            // click does nothing.
            Model.Diary diary = lstDiary.SelectedItem as Model.Diary;
            if (diary != null)
            {
                OpenDiary(new FrmDiaryModify(diary));
            }
        }

        private void OpenDiary(FrmDiaryModify frm)
        {
            // ShowDialog blocks until the editor closes, so the reload runs after any save. The
            // reload also runs when nothing was saved.
            frm.ShowDialog();
            LoadDiaries();
        }

        private void LoadDiaries()
        {
            // Rebinds to a fresh list read from the file. DisplayMember shows each DiaryTitle,
            // while the bound objects themselves are what the edit button hands to the editor.
            lstDiary.DataSource = BLL.Diary.GetAll();
        }
    }
}
