/*
 * Gives the program's DataGridViews one shared look and draws row numbers. SetDataGridView is
 * called once per grid to lock adding, deleting and resizing and to set colors, fonts and header
 * sizes. dataGridView_AutoID is meant to run from that grid's RowPostPaint handler, with the grid
 * passed in, and draws into the row header whose width SetDataGridView fixes at 30.
 */
using System.Drawing;
using System.Windows.Forms;
namespace FundsManagement
{
	public class DgvInit
	{
		/// <summary>
		/// Only changes properties on the grid it is given and never touches columns or data, so it
		/// can run before or after binding. The row header width set here is also the space the row
		/// numbers get in dataGridView_AutoID.
		/// </summary>
		public static void SetDataGridView(DataGridView dataGridView)
		{
			dataGridView.AllowUserToAddRows = false;
			dataGridView.AllowUserToDeleteRows = false;
			dataGridView.AllowUserToResizeColumns = false;
			dataGridView.AllowUserToResizeRows = false;
			dataGridView.BackgroundColor = Color.FromArgb(171, 214, 240);
			dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridView.ColumnHeadersHeight = 30;
			dataGridView.RowHeadersWidth = 30;
			dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridView.EnableHeadersVisualStyles = false;
			dataGridView.ColumnHeadersHeight = 30;
			dataGridView.EnableHeadersVisualStyles = false;
			dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(171, 214, 249);
			dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
			dataGridView.RowsDefaultCellStyle = new DataGridViewCellStyle
			{
				ForeColor = Color.Black,
				SelectionForeColor = Color.White,
				SelectionBackColor = Color.SteelBlue,
				BackColor = Color.FromArgb(229, 243, 251)
			};
			dataGridView.Font = new Font("宋体", 10f);
			DataGridViewCellStyle defaultCellStyle = dataGridView.DefaultCellStyle;
			defaultCellStyle.SelectionForeColor = Color.White;
			defaultCellStyle.SelectionBackColor = Color.Blue;
			dataGridView.ColumnHeadersDefaultCellStyle.Font = new Font("宋体", 10f);
			dataGridView.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
			dataGridView.DefaultCellStyle.SelectionForeColor = Color.White;
			dataGridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		}
		public static void dataGridView_AutoID(object sender, DataGridViewRowPostPaintEventArgs e, DataGridView dataGridView)
		{
			// The number box spans the row header minus 4 pixels and the text is right-aligned.
			// With the 30-pixel header width from SetDataGridView, the box is 26 pixels wide and
			// each number ends 4 pixels short of the header's right edge.
			Rectangle rowBounds = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dataGridView.RowHeadersWidth - 4, e.RowBounds.Height);
			// RowIndex is zero-based, so the first row shows 1. The number is drawn after each row
			// paints, so it is only shown while this is wired to a grid's RowPostPaint event.
			// Mono leaves the inherited row style's font empty; the grid's own font stands in then.
			TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font ?? dataGridView.Font, rowBounds, dataGridView.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
		}
	}
}
