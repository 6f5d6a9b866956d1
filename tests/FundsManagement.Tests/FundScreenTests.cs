/*
 * Drives the fund information form and its trend window through xUnit, naming private controls by
 * their field names for Ui.Field and calling private event handlers by reflection. Each test opens
 * the form with Open, so its assertions run after loading. The expected figures follow one history
 * for fund 000001: twenty daily records from twenty days ago to yesterday, listed newest first in
 * the table and oldest first in the chart, with yesterday at 1.2345 and a cumulative value of
 * 3.3845.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Model;
using NPOI.HSSF.UserModel;
using Xunit;

namespace FundsManagement.Tests
{
    /// <summary>The fund screen opened on funds of the stand-in server.</summary>
    public class FundScreenTests
    {
        /// <summary>
        /// Shows the form so its loading code runs, then waits for rtbJZBJ to hold text; that box
        /// is filled even when no estimate exists, so the wait also ends for an unknown code.
        /// </summary>
        static FrmFundsInfo Open(string code)
        {
            var frm = new FrmFundsInfo(code);
            frm.Show();
            Ui.WaitFor(() => Ui.Field<RichTextBox>(frm, "rtbJZBJ").Text != "");
            return frm;
        }

        static DataGridView Table(FrmFundsInfo frm) { return Ui.Field<DataGridView>(frm, "dataGridView1"); }
        /// <summary>
        /// Takes any Form so the same lookup serves Frm_均线, which also keeps its chart in chart1.
        /// </summary>
        static Chart Chart(Form frm) { return Ui.Field<Chart>(frm, "chart1"); }

        /// <summary>
        /// Format "N" gives 32 hex digits, so every export gets a fresh file name.
        /// </summary>
        static string Temp(string ext)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ext);
        }

        [Fact]
        public void ShowsDetailsTableChartAndEstimate()
        {
            using (var frm = Open("000001"))
            {
                Assert.Contains("华夏成长混合", frm.Text);
                Assert.Contains("单位净值：1.2345", Ui.Field<RichTextBox>(frm, "rtbfundsinfo").Text);
                Assert.Equal(20, Table(frm).Rows.Count);
                // Row 0 is the newest record, while the chart's first point, 1.1890, is the
                // oldest.
                Assert.Equal(DateTime.Today.AddDays(-1).ToShortDateString(), Table(frm).Rows[0].Cells[0].Value);
                Assert.Equal("1.2345", Table(frm).Rows[0].Cells[1].Value);
                Assert.Equal(new[] { 20, 20 }, Chart(frm).Series.Select(s => s.Points.Count));
                Assert.Equal(1.1890, Chart(frm).Series[0].Points[0].YValues[0]);
                Assert.False(Ui.Field<Label>(frm, "label3").Visible);
                Assert.True(Ui.Field<Button>(frm, "btnLSJZJX").Visible);

                string compare = Ui.Field<RichTextBox>(frm, "rtbJZBJ").Text;
                Assert.Contains("1.2450（0.85%", compare);
                Assert.Contains("1.2345（" + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), compare);
                // Estimate 1.2450 minus yesterday's 1.2345 gives 0.0105, and 0.0105 / 1.2345 ≈
                // 0.8505%, shown as 0.85%.
                Assert.Contains("0.0105", compare);

                Ui.Click(frm, "btnShowLSJZ");
                string stats = Ui.Field<RichTextBox>(frm, "rtbLSJZ").Text;
                Assert.Contains("记录数：20", stats);
                Assert.Contains("最高单位净值：1.2345（" + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), stats);
                Assert.Contains("最低单位净值：1.1861", stats);
                Assert.Contains("最高累计净值：3.3845", stats);
            }
        }

        [Fact]
        public void PeriodsNarrowTheRecords()
        {
            using (var frm = Open("000001"))
            {
                Ui.Field<RadioButton>(frm, "rdbThreeM").Checked = true;
                // Choosing a period only empties the table; records return when btnSee is pressed,
                // and a three-month window still holds all twenty.
                Assert.Equal(0, Table(frm).Rows.Count);
                Ui.Click(frm, "btnSee");
                Assert.Equal(20, Table(frm).Rows.Count);

                Ui.Field<RadioButton>(frm, "rdbZDY").Checked = true;
                Assert.True(Ui.Field<DateTimePicker>(frm, "dtIn").Enabled);
                Ui.Field<DateTimePicker>(frm, "dtIn").Value = DateTime.Today.AddDays(-5);
                Ui.Field<DateTimePicker>(frm, "dtOut").Value = DateTime.Today.AddDays(-2);
                Ui.Click(frm, "btnSee");
                // Both ends count: days -5, -4, -3 and -2 give 4 rows, and the chart and the
                // statistics follow the same filter.
                Assert.Equal(4, Table(frm).Rows.Count);
                Assert.Equal(4, Chart(frm).Series[0].Points.Count);
                Ui.Click(frm, "btnShowLSJZ");
                Assert.Contains("记录数：4", Ui.Field<RichTextBox>(frm, "rtbLSJZ").Text);

                Ui.Field<DateTimePicker>(frm, "dtIn").Value = DateTime.Today.AddDays(-400);
                Ui.Field<DateTimePicker>(frm, "dtOut").Value = DateTime.Today.AddDays(-300);
                Ui.Click(frm, "btnSee");
                // A range with no records shows label3 and removes every chart series instead of
                // keeping the previous lines.
                Assert.True(Ui.Field<Label>(frm, "label3").Visible);
                Assert.Empty(Chart(frm).Series);
            }
        }

        [Fact]
        public void UnknownCodeShowsTheNoDataLabel()
        {
            using (var frm = Open("999999"))
            {
                Assert.True(Ui.Field<Label>(frm, "label3").Visible);
                Assert.Equal(0, Table(frm).Rows.Count);
                Assert.False(Ui.Field<Button>(frm, "btnLSJZJX").Visible);
                Assert.Equal("没有取得今日估值", Ui.Field<RichTextBox>(frm, "rtbJZBJ").Text);
            }
        }

        [Fact]
        public void ControlsScaleWithTheWindowAfterAResize()
        {
            using (var frm = Open("000001"))
            {
                var box = Ui.Field<GroupBox>(frm, "groupBox4");
                int width = box.Width, formWidth = frm.Width;
                frm.Width = formWidth * 5 / 4;
                // Setting Width in code does not raise ResizeEnd, which follows a user's drag, so
                // the private handler is invoked directly.
                typeof(FrmFundsInfo).GetMethod("FrmFundsInfo_ResizeEnd", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, new object[] { frm, EventArgs.Empty });
                // The expected width scales by the form's ratio with integer division, ±2 for
                // rounding: a 200-pixel box in a form widened from 800 to 1000 pixels lands in
                // 248–252.
                Assert.InRange(box.Width, width * frm.Width / formWidth - 2, width * frm.Width / formWidth + 2);
                // A narrow box could pass unchanged: a 4-pixel box in the same case gets the band
                // 3–7, which contains 4.
                Assert.NotEqual(width, box.Width);
            }
        }

        [Fact]
        public void TypedNetValueAddsTodaysPoint()
        {
            using (var frm = Open("000001"))
            {
                Ui.Field<TextBox>(frm, "txtAddJZ").Text = "1.2592";
                // A typed value becomes today's record at the top of the table, giving 21 rows;
                // its growth of 2.00 is (1.2592 − 1.2345) / 1.2345 ≈ 2.0008%.
                Ui.Click(frm, "btnShowJZ");
                Assert.Equal(21, Table(frm).Rows.Count);
                Assert.Equal(DateTime.Today.ToShortDateString(), Table(frm).Rows[0].Cells[0].Value);
                Assert.Equal(2.00m, Table(frm).Rows[0].Cells[2].Value);
                // The cumulative series rises by the same step of 0.0247: 3.3845 + 0.0247 =
                // 3.4092.
                Assert.Equal(new[] { 1.2592, 3.4092 }, Chart(frm).Series.Select(s => s.Points.Last().YValues[0]));

                Ui.Field<TextBox>(frm, "txtAddJZ").Text = "abc";
                Ui.Click(frm, "btnShowJZ");
                // Text that is not a number adds no point, and the row from the earlier entry is
                // gone too, so the table is back to the twenty stored records.
                Assert.Equal(20, Table(frm).Rows.Count);
            }
        }

        [Fact]
        public void TooltipShowsThePointUnderTheMouse()
        {
            using (var frm = Open("000001"))
            {
                Chart chart = Chart(frm);
                var move = typeof(FrmFundsInfo).GetMethod("chart1_MouseMove", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // Scans pixel columns from the left for a data point, then rows within that
                // column, so the mouse lands on the leftmost point, the record from twenty days
                // ago.
                int x = Enumerable.Range(0, chart.Width).First(i => Enumerable.Range(0, chart.Height).Any(j => chart.HitTest(i, j).ChartElementType == ChartElementType.DataPoint));
                int y = Enumerable.Range(0, chart.Height).First(j => chart.HitTest(x, j).ChartElementType == ChartElementType.DataPoint);
                move.Invoke(frm, new object[] { chart, new MouseEventArgs(MouseButtons.None, 0, x, y, 0) });
                string tip = Ui.Field<ToolTip>(frm, "toolTip1").GetToolTip(chart);
                Assert.Contains(DateTime.Today.AddDays(-20).ToShortDateString(), tip);
                Assert.Contains(chart.HitTest(x, y).Series.Points[0].YValues[0].ToString("f4"), tip);
            }
        }

        [Fact]
        public void GrowthIsRedAboveZeroAndGreenBelow()
        {
            using (var frm = Open("000001"))
            {
                var handler = typeof(FrmFundsInfo).GetMethod("dataGridView1_CellFormatting", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                Func<object, System.Drawing.Color> colour = value =>
                {
                    // Each call formats column 2 of row 0 with a fresh style, so a colour the
                    // handler leaves unset reads as empty.
                    var args = new DataGridViewCellFormattingEventArgs(2, 0, value, typeof(string), new DataGridViewCellStyle());
                    handler.Invoke(frm, new object[] { Table(frm), args });
                    return args.CellStyle.ForeColor;
                };
                Assert.Equal(System.Drawing.Color.Red, colour(0.28m));
                Assert.Equal(System.Drawing.Color.Green, colour(-0.27m));
                Assert.True(colour(0m).IsEmpty);
            }
        }

        [Fact]
        public void ExportsTheChartAsJpegAndTheTableAsXls()
        {
            using (var frm = Open("000001"))
            {
                string jpg = Temp(".jpg"), xls = Temp(".xls");
                Ui.Answering(() => Ui.Click(frm, "btnExportChart"), Ui.SaveAs(jpg));
                // Every JPEG file begins with the start-of-image marker FF D8.
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(jpg).Take(2));

                // The first dialog gets the xls path, and the one after it is answered with the 取消
                // button.
                Ui.Answering(() => Ui.Click(frm, "btnExportAll"), Ui.SaveAs(xls), Ui.Press("取消"));
                using (var stream = File.OpenRead(xls))
                {
                    var sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                    // LastRowNum is zero-based, so 20 means a header row plus the twenty records;
                    // row 1 holds the newest record, with its values stored as text.
                    Assert.Equal(20, sheet.LastRowNum);
                    Assert.Equal(new[] { "时间", "净值", "净值增长率" }, sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
                    Assert.Equal("1.2345", sheet.GetRow(1).GetCell(1).StringCellValue);
                    Assert.Equal("0.28", sheet.GetRow(1).GetCell(2).StringCellValue);
                }
            }
        }

        [Fact]
        public void TrendWindowOpensFromTheScreenAndRedrawsByPeriod()
        {
            using (var frm = Open("000001"))
            {
                Ui.Click(frm, "btnLSJZJX");
                // Single also fails if the button opened no trend window or more than one.
                using (var trend = Application.OpenForms.OfType<Frm_均线>().Single())
                {
                    Assert.Equal(20, Ui.Field<DataGridView>(trend, "dataGridView1").Rows.Count);
                    Assert.Equal(new[] { "累计价值", "单位净值" }, Chart(trend).Series.Select(s => s.LegendText));
                    // The window opens on six months, and three years still gives 20 points a
                    // series, because every record already falls inside six months.
                    Assert.True(Ui.Field<RadioButton>(trend, "rdbSixM").Checked);
                    Assert.Equal(new[] { 20, 20 }, Chart(trend).Series.Select(s => s.Points.Count));
                    Ui.Field<RadioButton>(trend, "rdbThreeYear").Checked = true;
                    Assert.Equal(new[] { 20, 20 }, Chart(trend).Series.Select(s => s.Points.Count));
                    Assert.Equal(3.3845, Chart(trend).Series[0].Points.Last().YValues[0]);
                }
            }
        }

        [Fact]
        public void OperationOnAHistoryDateDrawsThroughTheUndoList()
        {
            IList<LSJZ> history = GetLSJZ.GetilistLSJZ("110022");
            var records = new List<OperationRecord>
            {
                new OperationRecord() { OperationDate = history[3].gztime.Value.AddHours(10) },
                new OperationRecord() { OperationDate = DateTime.Today.AddYears(-5) }
            };
            using (var trend = new Frm_均线(history, records, "110022"))
            {
                Assert.Equal(new[] { 20, 20 }, Chart(trend).Series.Select(s => s.Points.Count));
                // Only one point carries a label: the highest value of the first series.
                Assert.Equal(new[] { "最高点:3.5120" }, Chart(trend).Series[0].Points.Where(p => p.Label != null).Select(p => p.Label));
                Assert.Equal(3.5120, Chart(trend).Series[0].Points.Single(p => p.Label != null).YValues[0]);
            }
            using (var trend = new Frm_均线(history, new List<OperationRecord>(), "110022"))
            {
                trend.Show();
                Assert.Equal(new[] { 20, 20 }, Chart(trend).Series.Select(s => s.Points.Count));
            }
        }
    }
}
