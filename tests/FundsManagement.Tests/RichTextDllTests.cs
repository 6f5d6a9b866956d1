/*
 * Checks RichFormatFactory's commands on a shown RichTextBox. A value outside the listed button
 * types yields DefaultRickFormat, which leaves the box's RTF unchanged, and the search command
 * colours every occurrence of the term held in the box's Tag.
 */
using System.Drawing;
using System.Windows.Forms;
using RichTextDll;
using Xunit;

namespace FundsManagement.Tests
{
    public class RichTextDllTests
    {
        [Fact]
        public void UnlistedTypeGivesTheNoOpCommand()
        {
            using (var frm = new Form())
            {
                var box = new RichTextBox() { Text = "unchanged" };
                frm.Controls.Add(box);
                frm.Show();
                box.SelectAll();
                string rtf = box.Rtf;
                // The out-of-range value reaches the factory's fallback.
                IRichFormat command = RichFormatFactory.CreateRichFormat((BTNType)99);
                Assert.IsType<DefaultRickFormat>(command);
                command.SetFormat(box);
                Assert.Equal(rtf, box.Rtf);
            }
        }

        [Fact]
        public void SearchColoursEveryMatch()
        {
            using (var frm = new Form())
            {
                var box = new RichTextBox() { Text = "ab x ab y ab" , Tag = "ab" };
                frm.Controls.Add(box);
                frm.Show();
                RichFormatFactory.CreateRichFormat(BTNType.Search).SetFormat(box);
                // "ab" occurs at offsets 0, 5 and 10, and each two-character span must be blue and
                // bold.
                foreach (int start in new[] { 0, 5, 10 })
                {
                    box.Select(start, 2);
                    Assert.Equal(Color.Blue.ToArgb(), box.SelectionColor.ToArgb());
                    Assert.True(box.SelectionFont.Bold);
                }
                // Offset 3 is the x between two matches, which keeps its own colour.
                box.Select(3, 1);
                Assert.NotEqual(Color.Blue.ToArgb(), box.SelectionColor.ToArgb());
            }
        }
    }
}
