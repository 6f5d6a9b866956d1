/*
 * Exercises the main window FrmSoft against the diary store, deleting TestDiary.xml first so that
 * each test starts from an empty list. Dialogs opened by button clicks are handled through
 * Ui.Answering callbacks, which receive the dialog as it opens.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FundsManagement.Tests
{
    public class StartTests
    {
        /// <summary>
        /// File.Delete does not throw when the file is absent, so a first run needs no existing
        /// store.
        /// </summary>
        internal static void ClearDiaries()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestDiary.xml"));
        }

        [Fact]
        public void MainWindowListsStoredDiariesAndOpensTheAboutBox()
        {
            ClearDiaries();
            BLL.Diary.Create(new Model.Diary() { DiaryTitle = "first", DiaryContent = "{\\rtf1 a}", DiaryCreateTime = DateTime.Now });
            BLL.Diary.Create(new Model.Diary() { DiaryTitle = "second", DiaryContent = "{\\rtf1 b}", DiaryCreateTime = DateTime.Now });
            using (var frm = new FrmSoft())
            {
                frm.Show();
                var list = Ui.Field<ListBox>(frm, "lstDiary");
                Assert.Equal(new[] { "first", "second" }, list.Items.Cast<Model.Diary>().Select(d => d.DiaryTitle));
                // Once the store file is gone, ids count from 1 in creation order.
                Assert.Equal(new[] { 1, 2 }, list.Items.Cast<Model.Diary>().Select(d => d.DiaryId));

                FrmAbout about = null;
                Ui.Answering(() => Ui.Click(frm, "btnAbout"), dialog =>
                {
                    about = (FrmAbout)dialog;
                    Ui.Click(dialog, "btnClose");
                });
                Assert.NotNull(about.BackgroundImage);
                // btnClose leaves the About box with DialogResult.Cancel.
                Assert.Equal(DialogResult.Cancel, about.DialogResult);
            }
        }

        [Fact]
        public void NewDiaryFromTheMainWindowIsListedWhenTheEditorCloses()
        {
            ClearDiaries();
            using (var frm = new FrmSoft())
            {
                frm.Show();
                Ui.Answering(() => Ui.Click(frm, "btnNewDiary"), editor =>
                {
                    Ui.Field<TextBox>(editor, "txtDiaryTitle").Text = "from main";
                    // Saving raises two dialogs in turn, and each one is answered with OK.
                    Ui.Answering(() => Ui.Click(editor, "btnSaveDiary"), Ui.Press("OK"), Ui.Press("OK"));
                });
                // Single fails unless the cleared store now holds exactly this one diary.
                Assert.Equal("from main", Ui.Field<ListBox>(frm, "lstDiary").Items.Cast<Model.Diary>().Single().DiaryTitle);
            }
        }
    }
}
