/*
 * Drives the diary editor FrmDiaryModify through its controls. It checks that a diary survives
 * saving and reopening through BLL.Diary, and it covers the save and cancel questions, the word
 * count, the formatting toolbar, the size box and printing. The tests depend on the editor's
 * control names (rtbInfo, btnSaveDiary, combFontSize and others), so renaming one breaks them.
 * Tests that read stored diaries first empty the store with StartTests.ClearDiaries.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FundsManagement.Tests
{
    public class DiaryEditorTests
    {
        static RichTextBox Box(Form frm) { return Ui.Field<RichTextBox>(frm, "rtbInfo"); }

        /// <summary>
        /// Opens a new, empty editor, puts in the text and selects its first five characters, so
        /// that toolbar clicks act on them. For "Hello world", that selects "Hello".
        /// </summary>
        static FrmDiaryModify NewEditor(string text)
        {
            var frm = new FrmDiaryModify();
            frm.Show();
            Box(frm).Text = text;
            Box(frm).Select(0, 5);
            return frm;
        }

        [Fact]
        public void DiaryIsSavedThenReopenedChangedAndSavedUnderTheSameId()
        {
            // Starts from an empty store, so Single() below finds exactly the diary saved here.
            StartTests.ClearDiaries();
            var frm = NewEditor("Dear diary, a calm day.");
            Ui.Field<TextBox>(frm, "txtDiaryTitle").Text = "Monday";
            // Bold goes on "Dear ", the five characters NewEditor selected. Then, since "Dear
            // diary, " is 12 characters long, Select(12, 11) takes "a calm day." for size 24.
            Ui.Click(frm, "btnBold");
            Box(frm).Select(12, 11);
            Ui.Field<ComboBox>(frm, "combFontSize").SelectedItem = "24";
            Ui.Answering(() => Ui.Click(frm, "btnSaveDiary"), Ui.Press("OK"), Ui.Press("OK"));
            Assert.True(frm.IsDisposed);

            // The content is stored as RTF text, so formatting survives the file. Here \b marks
            // the bold "Dear ".
            Model.Diary saved = BLL.Diary.GetAll().Single();
            Assert.Equal("Monday", saved.DiaryTitle);
            Assert.Equal(DateTime.Today, saved.DiaryCreateTime.Value.Date);
            Assert.StartsWith("{\\rtf", saved.DiaryContent);
            Assert.Contains("\\b", saved.DiaryContent);

            // Opening an existing diary puts the editor in edit mode: the save button reads 修改日记,
            // and text and formats come back from the stored RTF.
            var edit = new FrmDiaryModify(saved);
            edit.Show();
            // Mono's Rtf setter ends the text with a new line.
            Assert.Equal("Dear diary, a calm day.", Box(edit).Text.TrimEnd('\n'));
            Assert.Equal("修改日记", Ui.Field<Button>(edit, "btnSaveDiary").Text);
            Assert.Equal("12", Ui.Field<Label>(edit, "lblZiShu").Text);
            // "Dear" (0, 4) must still be bold. "calm" (14, 4) lies inside the 24-point range,
            // characters 12 to 22, so it must still be 24 point.
            Box(edit).Select(0, 4);
            Assert.True(Box(edit).SelectionFont.Bold);
            Box(edit).Select(14, 4);
            Assert.Equal(24f, Box(edit).SelectionFont.Size);
            Box(edit).Text = "Dear diary, a stormy day.";
            Ui.Answering(() => Ui.Click(edit, "btnSaveDiary"), Ui.Press("OK"), Ui.Press("OK"));

            // The second save must change the stored diary, not add one. Had it been added, Create
            // would give it id 2 and Single() would throw on two diaries.
            Model.Diary changed = BLL.Diary.GetAll().Single();
            Assert.Equal(saved.DiaryId, changed.DiaryId);
            Assert.Equal("Monday", changed.DiaryTitle);
            Assert.Contains("stormy", changed.DiaryContent);
        }

        [Fact]
        public void CancelAtTheSaveQuestionSavesNothingAndKeepsTheEditorOpen()
        {
            StartTests.ClearDiaries();
            using (var frm = NewEditor("Not yet"))
            {
                Ui.Answering(() => Ui.Click(frm, "btnSaveDiary"), Ui.Press("Cancel"));
                Assert.Empty(BLL.Diary.GetAll());
                Assert.True(frm.Visible);
            }
            // Made through BLL.Diary directly, this diary gets id 1 in the emptied store. The
            // editor then reopens it for the second half.
            Assert.True(BLL.Diary.Create(new Model.Diary() { DiaryTitle = "Kept", DiaryContent = "{\\rtf1 kept\\par}", DiaryCreateTime = DateTime.Today }));
            using (var edit = new FrmDiaryModify(BLL.Diary.GetAll().Single()))
            {
                edit.Show();
                Box(edit).Text = "changed";
                Ui.Answering(() => Ui.Click(edit, "btnSaveDiary"), Ui.Press("Cancel"));
                Assert.True(edit.Visible);
                Assert.Contains("kept", BLL.Diary.GetAll().Single().DiaryContent);

                // With the store emptied, no diary has this id, so BLL.Diary.Update returns false.
                // The editor must then stay open with the changed text kept.
                StartTests.ClearDiaries();
                Ui.Answering(() => Ui.Click(edit, "btnSaveDiary"), Ui.Press("OK"), Ui.Press("OK"));
                Assert.True(edit.Visible);
                Assert.Equal("changed", Box(edit).Text);
            }
        }

        [Fact]
        public void CancelAsksBeforeClosing()
        {
            using (var frm = NewEditor("draft"))
            {
                // The cancel button must ask first. Declining leaves the editor visible, and
                // confirming disposes it.
                Ui.Answering(() => Ui.Click(frm, "btnCancel"), Ui.Press("Cancel"));
                Assert.True(frm.Visible);
                Ui.Answering(() => Ui.Click(frm, "btnCancel"), Ui.Press("OK"));
                Assert.True(frm.IsDisposed);
            }
        }

        [Fact]
        public void CountsEachChineseCharacterAsOneWord()
        {
            // Each of the six Chinese characters counts as one, and "ok" counts as one word,
            // giving 7.
            using (var frm = NewEditor("今天天气很好ok"))
            {
                Assert.Equal("7", Ui.Field<Label>(frm, "lblZiShu").Text);
            }
        }

        [Fact]
        public void ToolbarTogglesStylesOnTheSelection()
        {
            using (var frm = NewEditor("Hello world"))
            {
                // Active toolbar buttons show this blue. Inactive ones go back to Transparent.
                var on = Color.FromArgb(94, 181, 230);
                foreach (var button in new[] { "btnBold", "btnItalic", "btnUnderLine", "btnStrikeLine" })
                {
                    // Each click adds its style to the selected "Hello", so after four clicks all
                    // four styles are set at once.
                    Ui.Click(frm, button);
                    Assert.Equal(on, Ui.Field<Button>(frm, button).BackColor);
                }
                Font font = Box(frm).SelectionFont;
                Assert.True(font.Bold && font.Italic && font.Underline && font.Strikeout);

                // A second click removes only that style, leaving italic and underline in place.
                Ui.Click(frm, "btnBold");
                Ui.Click(frm, "btnStrikeLine");
                font = Box(frm).SelectionFont;
                Assert.False(font.Bold || font.Strikeout);
                Assert.True(font.Italic && font.Underline);
                Assert.Equal(Color.Transparent, Ui.Field<Button>(frm, "btnBold").BackColor);
            }
        }

        [Fact]
        public void ToolbarStylesASelectionOfMixedFonts()
        {
            using (var frm = NewEditor("Hello big world"))
            {
                // Builds "Hello big world" with "big" in a 20-point serif font, then selects
                // "Hello big". SelectionFont is null because the selection mixes two fonts.
                Action mixed = () =>
                {
                    Box(frm).Text = "Hello big world";
                    Box(frm).Select(6, 3);
                    Box(frm).SelectionFont = new Font(FontFamily.GenericSerif, 20);
                    Box(frm).Select(0, 9);
                    Assert.Null(Box(frm).SelectionFont);
                };
                var buttons = new[] { "btnBold", "btnItalic", "btnUnderLine", "btnStrikeLine" };
                var styles = new[] { FontStyle.Bold, FontStyle.Italic, FontStyle.Underline, FontStyle.Strikeout };
                for (int i = 0; i < buttons.Length; i++)
                {
                    mixed();
                    Ui.Click(frm, buttons[i]);
                    // On a mixed selection, a style button must apply a font with just its own
                    // style. After bold, for example, Style is exactly Bold and nothing combined
                    // with it.
                    Assert.Equal(styles[i], Box(frm).SelectionFont.Style);
                }
                mixed();
                // The font dialog and the size box must also cope with a null SelectionFont.
                Ui.Answering(() => Ui.Click(frm, "btnFont"), Ui.Press("OK"));
                Assert.NotNull(Box(frm).SelectionFont);
                mixed();
                Ui.Field<ComboBox>(frm, "combFontSize").SelectedItem = "14";
                Assert.Equal(14f, Box(frm).SelectionFont.Size);
            }
        }

        [Fact]
        public void ToolbarColoursAlignsAndDeletes()
        {
            using (var frm = NewEditor("Hello world"))
            {
                // ToArgb compares the colour values, because a named Color such as Red does not
                // equal an unnamed one with the same value.
                Ui.Answering(() => Ui.Click(frm, "btnForeColor"), Ui.PickColor(Color.Red));
                Assert.Equal(Color.Red.ToArgb(), Box(frm).SelectionColor.ToArgb());
                Ui.Answering(() => Ui.Click(frm, "btnBackgroundColor"), Ui.PickColor(Color.Yellow));
                Assert.Equal(Color.Yellow.ToArgb(), Box(frm).SelectionBackColor.ToArgb());
                // Cancelling the colour dialog must leave the red in place.
                Ui.Answering(() => Ui.Click(frm, "btnForeColor"), Ui.Press("Cancel"));
                Assert.Equal(Color.Red.ToArgb(), Box(frm).SelectionColor.ToArgb());

                Ui.Click(frm, "btnCenter");
                Assert.Equal(HorizontalAlignment.Center, Box(frm).SelectionAlignment);
                // The alignment buttons toggle: a second Right click goes back to Left, and Left
                // after Center gives Left.
                Ui.Click(frm, "btnRight");
                Assert.Equal(HorizontalAlignment.Right, Box(frm).SelectionAlignment);
                Ui.Click(frm, "btnRight");
                Assert.Equal(HorizontalAlignment.Left, Box(frm).SelectionAlignment);
                Ui.Click(frm, "btnCenter");
                Ui.Click(frm, "btnLeft");
                Assert.Equal(HorizontalAlignment.Left, Box(frm).SelectionAlignment);

                // The delete button removes the selection "Hello" and leaves " world" with its
                // leading space.
                Ui.Click(frm, "btnDel");
                Assert.Equal(" world", Box(frm).Text);
            }
        }

        [Fact]
        public void SizeBoxChangesTheSelectionSize()
        {
            using (var frm = NewEditor("Hello world"))
            {
                var sizes = Ui.Field<ComboBox>(frm, "combFontSize");
                sizes.SelectedItem = "18";
                Assert.Equal(18f, Box(frm).SelectionFont.Size);
                // "world" (6, 5) gets 20 typed into the size box. The private handler
                // combFontSize_KeyDown is invoked through reflection with Enter, so the form must
                // keep that name and signature.
                Box(frm).Select(6, 5);
                sizes.Text = "20";
                var keyDown = typeof(FrmDiaryModify).GetMethod("combFontSize_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                keyDown.Invoke(frm, new object[] { sizes, new KeyEventArgs(Keys.Enter) });
                Assert.Equal(20f, Box(frm).SelectionFont.Size);
                Box(frm).Select(0, 5);
                Assert.Equal(18f, Box(frm).SelectionFont.Size);
                // Choosing a size keeps the selection's font family: the serif 18-point "Hello"
                // becomes serif 36.
                Box(frm).SelectionFont = new Font(FontFamily.GenericSerif, 18);
                sizes.SelectedItem = "36";
                Assert.Equal(FontFamily.GenericSerif.Name, Box(frm).SelectionFont.FontFamily.Name);
                Assert.Equal(36f, Box(frm).SelectionFont.Size);
            }
        }

        [Fact]
        public void PrintPutsTheTextIntoThePrintersFolder()
        {
            // The printed page is looked for as a PDF in the PDF folder of the user's home
            // directory, written no earlier than one second before the print.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            DateTime before = DateTime.Now.AddSeconds(-1);
            using (var frm = NewEditor("Printed diary page"))
            {
                // The print button is named bntPrint.
                Ui.Click(frm, "bntPrint");
            }
            // Picks the newest PDF written since then, or null while there is none.
            Func<FileInfo> pdf = () => Directory.Exists(folder) ? new DirectoryInfo(folder).GetFiles("*.pdf").Where(f => f.LastWriteTime >= before).OrderBy(f => f.LastWriteTime).LastOrDefault() : null;
            Ui.WaitFor(() => pdf() != null, 60);
            // Waits one more second after the file appears, since it may still be being written.
            System.Threading.Thread.Sleep(1000);
            // With "-" as its output, pdftotext writes the extracted text to standard output,
            // which is read and searched for the diary text.
            var text = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + pdf().FullName + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            Assert.Contains("Printed diary page", text.StandardOutput.ReadToEnd());
        }
    }
}
