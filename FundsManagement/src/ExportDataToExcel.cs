/*
 * Exports what a DataGridView shows to an .xls workbook at a path the user picks, then offers to
 * open it. ExportToExcel builds the whole sheet with NPOI in memory and writes the bytes to the
 * chosen path. Any error is reported through FrmMessage instead of being thrown to the caller.
 */
using System;
using System.Windows.Forms;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Linq;
namespace FundsManagement
{
	public class ExportDataToExcel
	{
		public static void ExportToExcel(DataGridView dgv, SaveFileDialog saveFileDialog1)
		{
			try
			{
				saveFileDialog1.DefaultExt = "xls";
				// Clearing the name keeps a path from an earlier export from being offered again
				// on the shared dialog.
				saveFileDialog1.FileName = "";
				saveFileDialog1.Filter = "Execl图片文件(*.xls)|*.xls";
				saveFileDialog1.FilterIndex = 1;
				MemoryStream memoryStream = new MemoryStream();
				if (DialogResult.OK == saveFileDialog1.ShowDialog())
				{
					HSSFWorkbook book = new HSSFWorkbook();
					ISheet sheet = book.CreateSheet("sheet1");
					IRow row = sheet.CreateRow(0);
					foreach (DataGridViewColumn dataGridViewColumn in dgv.Columns)
					{
						if (dataGridViewColumn.Visible)
						{
							// Cells go to DisplayIndex, so sheet columns follow the on-screen
							// order. A hidden column's position stays empty: with DisplayIndex 1
							// hidden, sheet column 1 is blank.
							row.CreateCell(dataGridViewColumn.DisplayIndex).SetCellValue(dataGridViewColumn.HeaderText);
						}
					}
					foreach (DataGridViewRow dataGridViewRow in dgv.Rows)
					{
						IRow row2 = sheet.CreateRow(dataGridViewRow.Index + 1);
						foreach (DataGridViewColumn dataGridViewColumn2 in dgv.Columns)
						{
							// Null values leave no cell, and every other value is written as its
							// ToString text.
							if (dataGridViewColumn2.Visible && dataGridViewRow.Cells[dataGridViewColumn2.Index].Value != null)
							{
								row2.CreateCell(dataGridViewColumn2.DisplayIndex).SetCellValue(dataGridViewRow.Cells[dataGridViewColumn2.Index].Value.ToString());
							}
						}
					}
					book.Write(memoryStream);
					memoryStream.Close();
					FileStream fileStream = new FileStream(saveFileDialog1.FileName, FileMode.Create, FileAccess.Write);
					byte[] array = memoryStream.ToArray();
					fileStream.Write(array, 0, array.Length);
					fileStream.Flush();
					fileStream.Close();
					DialogResult dialogResult = new FrmMessage("已经和您导出电子表格，确定要打开吗？").ShowDialog();
					if (DialogResult.OK == dialogResult)
					{
						try
						{
							System.Diagnostics.Process.Start(saveFileDialog1.FileName);
						}
						catch (Exception ex)
						{
							new FrmMessage(ex.Message).ShowDialog();
						}
					}
				}
			}
			catch (Exception ex)
			{
				new FrmMessage(ex.Message).ShowDialog();
			}
		}
	}
}
