/*
 * Inserts a picture chosen by the user at the caret by way of the clipboard. The file is loaded
 * into a Bitmap, put on the clipboard and pasted as bitmap data. Load or paste errors are shown in
 * a message box instead of being thrown, and focus returns to the box.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RichTextDll
{
    public class PicRichFormat : BaseRichFormat
    {
        public override void SetFormat(System.Windows.Forms.RichTextBox rtbInfo)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            ofd.Title = "请选择图片";
            ofd.Filter = "jpeg|*.jpeg|jpg|*.jpg|png|*.png|gif|*.gif";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string imgFilePath = ofd.FileName;
                try
                {
                    Image img;
                    // The clipboard gets a copy, so the file is released at once.
                    using (Image file = System.Drawing.Image.FromFile(imgFilePath)) img = new Bitmap(file);
                    // This replaces whatever the user had on the clipboard before.
                    System.Windows.Forms.Clipboard.SetDataObject(img);
                    DataFormats.Format myFormat = DataFormats.GetFormat(DataFormats.Bitmap);
                    // If the box cannot take bitmap data, nothing is inserted and no message is
                    // shown.
                    if (rtbInfo.CanPaste(myFormat))
                    {
                        rtbInfo.Paste(myFormat);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("图片插入失败。" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            rtbInfo.Focus();
        }
    }
}
