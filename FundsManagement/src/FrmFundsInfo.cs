/*
 * Shows one fund's details, its net value history as a table and a line chart, and a background
 * comparison of today's estimate with the last net value. The constructor stores the fund code.
 * Load records the form size, fills the info text and history through GetInfo, draws the full
 * history, then starts the worker. The radio buttons and btnSee narrow the history through
 * PeriodLSJZ and redraw it, and btnShowJZ adds a typed value for today before drawing. dataDraw
 * writes listIndex, drawflag and the extreme values, and btnShowLSJZ_Click reads them back, so its
 * statistics always describe the last draw.
 */
using BLL;
using Model;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Newtonsoft.Json.Linq;
using RichTextDll;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace FundsManagement
{
    public class FrmFundsInfo : Form
    {
        public FrmFundsInfo()
        {
            InitializeComponent();
        }
        public FrmFundsInfo(string fundscode)
        {
            InitializeComponent();
            // fdcode must be set before Load, which passes it to GetInfo, and the background
            // worker reads it as well; the parameterless constructor leaves it null.
            this.fdcode = fundscode;
        }
        /// <summary>
        /// Both sizing helpers forward this form's control tree to the static methods of Frm_均线.
        /// </summary>
        private void setTag(Control cons)
        {
            Frm_均线.setTag(cons);
        }
        private void setControls(float newx, float newy, Control cons)
        {
            Frm_均线.setControls(newx, newy, cons);
        }
        /// <summary>
        /// This handler is wired to ResizeEnd, not Resize, so it runs once after a drag ends
        /// instead of on every intermediate size. ResizeEnd is not raised when the window is
        /// maximized or restored.
        /// </summary>
        private void FrmFundsInfo_ResizeEnd(object sender, EventArgs e)
        {
            // x and y are set only at Load, so the ratios are always relative to that first size:
            // a width going from 1122 to 1683 gives 1.5. The guard skips the call before Load has
            // run and when a drag ends at the starting size.
            if (x == 0 || y == 0 || (x == Width && Height == y))
                return;
            // Width is an int and x is a float, so the ratio is computed in floating point, not
            // truncated.
            setControls(this.Width / x, this.Height / y, this);
        }
        private void GetInfo(string fundscode)
        {
            // InfoByfundscode is expected to return a record here, because its fields are
            // concatenated without a null check.
            PositionFunds info = GetFundsInfoSever.InfoByfundscode(fundscode);
            this.Text = "基金信息 - " + info.NAME + "(" + fundscode + ")";
            rtbfundsinfo.Text = "基金代码：" + info.FCODE + "\n基金名称：" + info.NAME + "\n基金简称：" + info.SHORTNAME
                + "\n基金类型：" + info.TTYPE + "\n单位净值：" + info.DWJZ + "（" + info.FSRQ + "）\n日增长率：" + info.FGROWTH
                + "%\n估算净值：" + info.GSZ + "（" + info.GSZZL + "%）\n估值时间：" + info.GZTIME
                + "\n起购金额：" + info.MINRG + "\n手续费：" + info.SXFL;
            // A failed history fetch is logged and replaced by an empty list, so the form still
            // opens; dataDraw then shows label3 and the analysis button stays hidden.
            try
            {
                ilistLSJZ = GetLSJZ.GetilistLSJZ(fundscode);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                ilistLSJZ = new List<LSJZ>();
            }
            btnLSJZJX.Visible = ilistLSJZ.Count > 0;
        }
        /// <summary>
        /// Holds the full history as fetched; period views filter it into new lists, and
        /// btnLSJZJX_Click passes it whole.
        /// </summary>
        private IList<LSJZ> ilistLSJZ;  //历史净值
        /// <summary>
        /// Interval extremes are held as strings rather than numbers, so any comparison or
        /// arithmetic on them needs parsing first.
        /// </summary>
        private string MaxLSJZ;//历史净值区间内最大 的值
        private string MaxJZ;//净值区间内最大 的值
        private string MinJZ;  //净值区间内最小 的值

        /// <summary>
        /// Holds every trade for this fund code, not just those in the displayed period.
        /// </summary>
        private IList<OperationRecord> ilistAllOperationRecord;  //这个基金代码的所有交易记录
        private string fdcode;//基金代码

        private string bjPZGZ;  //比较配置公公
        /// <summary>
        /// The form size at Load; both stay 0 before then, which FrmFundsInfo_ResizeEnd checks.
        /// </summary>
        private float x;
        private float y;
        /// <summary>
        /// The designer checks rdbFromCL by default and disables both date pickers, so the form
        /// opens on the since-inception period with the custom dates inactive.
        /// </summary>
        private void FrmFundsInfo_Load(object sender, EventArgs e)
        {
            // The size must be captured before anything resizes, and GetInfo must run before
            // dataDraw, which reads ilistLSJZ. The worker starts last, and its completion handler
            // runs only after Load returns.
            x = this.Width;
            y = this.Height;
            setTag(this);
            DgvInit.SetDataGridView(dataGridView1);
            GetInfo(fdcode);
            dataDraw(ilistLSJZ);
            // RunWorkerAsync throws InvalidOperationException if the worker is busy; this is the
            // only call that starts it.
            bgwCompareJZ.RunWorkerAsync();
        }

        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DgvInit.dataGridView_AutoID(sender, e, dataGridView1);
        }

        #region 画折线图
        private void dataDraw(IList<LSJZ> ilistLSJZ)
        {
            // Both are cleared first, so input with no dated records leaves the table and chart
            // empty, while MaxJZ, MinJZ and MaxLSJZ keep their values from the last successful
            // draw.
            dataGridView1.Rows.Clear();
            chart1.Series.Clear();
            // Only records with a gztime are used, and ToList fixes the set so btnShowLSJZ_Click
            // later sees these same records.
            listIndex = ilistLSJZ.Where(p => p.gztime.HasValue).ToList();
            drawflag = listIndex.Any();
            label3.Visible = !drawflag;
            if (!drawflag)
                return;
            // Table rows follow the input order, but the chart below sorts by gztime ascending, so
            // the two can run in opposite directions.
            foreach (LSJZ item in listIndex)
            {
                dataGridView1.Rows.Add(item.gztime.Value.ToShortDateString(), string.Format("{0:f4}", item.dwjz), item.jzzsl);
            }
            Series s = new Series() { ChartType = SeriesChartType.Line, Color = Color.Blue, LegendText = "单位净值" };
            Series s2 = new Series() { ChartType = SeriesChartType.Line, Color = Color.Gray, LegendText = "累计净值" };
            foreach (LSJZ item in listIndex.OrderBy(p => p.gztime))
            {
                // With a string X value, the chart uses the date as the point's axis label, which
                // chart1_MouseMove reads back for the tooltip.
                s.Points.AddXY(item.gztime.Value.ToShortDateString(), item.dwjz);
                s2.Points.AddXY(item.gztime.Value.ToShortDateString(), item.ljjz);
            }
            chart1.Series.Add(s);
            chart1.Series.Add(s2);
            // The extremes are stored as strings in the current culture's number format.
            MaxJZ = listIndex.Max(p => p.dwjz).ToString();
            MinJZ = listIndex.Min(p => p.dwjz).ToString();
            MaxLSJZ = listIndex.Max(p => p.ljjz).ToString();
        }
        //显示数据点的值
        private void chart1_MouseMove(object sender, MouseEventArgs e)
        {
            HitTestResult result = chart1.HitTest(e.X, e.Y);
            if (result.ChartElementType == ChartElementType.DataPoint)
            {
                DataPoint point = result.Series.Points[result.PointIndex];
                // The tooltip is set only over a data point and is not reset when the cursor moves
                // off it, so the last text stays assigned.
                toolTip1.SetToolTip(chart1, point.AxisLabel + "\n" + result.Series.LegendText + "：" + point.YValues[0].ToString("f4"));
            }
        }

        #endregion


        #region 基金信息查询

        /// <summary>
        /// Written only by dataDraw and read by btnShowLSJZ_Click; listIndex stays null until the
        /// first draw, which Load performs.
        /// </summary>
        bool drawflag = false;
        IEnumerable<LSJZ> listIndex;
        private void rdbZDY_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when this button is checked and when it is unchecked, so
            // the date pickers stay enabled only while the custom period is the selected option.
            if (rdbZDY.Checked)
            {
                this.dtIn.Enabled = true;
                this.dtOut.Enabled = true;
            }
            else
            {
                this.dtIn.Enabled = false;
                this.dtOut.Enabled = false;
            }
            // Clearing runs on both transitions, so the table and the holdings text are also
            // emptied when the user leaves the custom period. Rows from the old period never stay
            // next to a new selection.
            this.dataGridView1.Rows.Clear();
            this.rtxtCC.Text = "";
        }

        private void rdbThreeM_CheckedChanged(object sender, EventArgs e)
        {
            // Switching within the group raises CheckedChanged twice: once for the old button
            // going off and once for the new one going on. The Checked test makes sure the table
            // is cleared only once, by the button being selected.
            if (rdbThreeM.Checked)
                this.dataGridView1.Rows.Clear();

        }

        private void rdbSixM_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbSixM.Checked)
                this.dataGridView1.Rows.Clear();

        }

        private void rdbOneY_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbOneY.Checked)
                this.dataGridView1.Rows.Clear();

        }
        /// <summary>
        /// Holds the last estimate comparison text, set only when the worker result parses.
        /// </summary>
        private string comparejzbj;
        private void btnSee_Click(object sender, EventArgs e)
        {
            // The radio buttons only clear the table. The chart is redrawn only here or through
            // btnShowJZ.
            dataDraw(PeriodLSJZ());
        }

        /// <summary>
        /// The records of the checked period; the custom one runs from dtIn to dtOut, both days
        /// included.
        /// </summary>
        private IList<LSJZ> PeriodLSJZ()
        {
            // The preset periods count from DateTime.Now, time of day included, so under three
            // months a record stamped exactly three months back at an earlier hour drops out. When
            // no other button is checked, the lower bound is MinValue and every dated record
            // passes.
            DateTime from = rdbThreeM.Checked ? DateTime.Now.AddMonths(-3) : rdbSixM.Checked ? DateTime.Now.AddMonths(-6)
                : rdbOneY.Checked ? DateTime.Now.AddYears(-1) : rdbZDY.Checked ? dtIn.Value.Date : DateTime.MinValue;
            // The end bound is exclusive at midnight after the dtOut day, so a record stamped at
            // any hour of that day is kept. If dtIn is later than dtOut, nothing matches and
            // dataDraw shows label3.
            DateTime to = rdbZDY.Checked ? dtOut.Value.Date.AddDays(1) : DateTime.MaxValue;
            return ilistLSJZ.Where(p => p.gztime.HasValue && p.gztime.Value >= from && p.gztime.Value < to).ToList();
        }

        private void rdbFromCL_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbFromCL.Checked)
                this.dataGridView1.Rows.Clear();
        }

        private void chart1_MouseLeave(object sender, EventArgs e)
        {
        }

        private void chart1_MouseEnter(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// saveFileDialog1 offers .jpg or any file, so the chosen extension may not match the saved
        /// image format.
        /// </summary>
        private void btnExportChart_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "图片文件（*.jpg）|*.jpg|所有文件|*.*";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // A cancelled dialog writes nothing.
                chart1.SaveImage(saveFileDialog1.FileName, ChartImageFormat.Jpeg);
            }
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }
        private void btnExportAll_Click(object sender, EventArgs e)
        {
            // The dialog is shared with the chart export, whose handler sets Filter again before
            // each showing.
            ExportDataToExcel.ExportToExcel(dataGridView1, saveFileDialog1);
        }

        /// <summary>
        /// DoWork runs on a pool thread, so it must not touch controls. Results should travel
        /// through e.Result to RunWorkerCompleted, which runs back on the UI thread when the worker
        /// was started from it.
        /// </summary>
        private void bgwCompareJZ_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = GetFundsTSData.GetData(fdcode);
        }

        /// <summary>
        /// The worker allows cancellation, so e.Cancelled and e.Error should be checked before
        /// reading e.Result. Reading Result after a failure rethrows the error.
        /// </summary>
        private void bgwCompareJZ_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancelled and Error are tested before e.Result is read, so a failed fetch never
            // rethrows here; an empty string also gets the fallback text.
            if (e.Cancelled || e.Error != null || string.IsNullOrEmpty((string)e.Result))
            {
                rtbJZBJ.Text = "没有取得今日估值";
                return;
            }
            // The result is wrapped in braces before parsing, so GetData is expected to return the
            // body of a JSON object. The decimal casts parse string tokens with the invariant
            // culture: gsz "1.2345" and dwjz "1.2000" give a gap of 0.0345. They throw if either
            // field is missing.
            JObject gz = JObject.Parse("{" + e.Result + "}");
            comparejzbj = string.Format("今日估值：{0}（{1}%，{2}）\n上一净值：{3}（{4}）\n估值差额：{5:f4}",
                gz["gsz"], gz["gszzl"], gz["gztime"], gz["dwjz"], gz["jzrq"], (decimal)gz["gsz"] - (decimal)gz["dwjz"]);
            rtbJZBJ.Text = comparejzbj;
        }

        private void dgvCCGP_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void btnCCT_Click(object sender, EventArgs e)
        {
        }

        private void dgvCCGP_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void btnZDZF_Click(object sender, EventArgs e)
        {
        }

        private void btnZDHC_Click(object sender, EventArgs e)
        {
        }

        private void btnZTJJ_Click(object sender, EventArgs e)
        {
        }

        private System.ComponentModel.IContainer components;

        /** 
         * 清理所有正在使用的资源。
         */
        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1; it stays null only if InitializeComponent never ran, hence
            // the check.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

		#region 窗体设计器生成的代码
		
		// 注意: 以下过程是 Windows Form 设计器所必需的
        // 可以使用 Windows Form 设计器修改它，不要使用代码编辑器修改它。
		//
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rtbJZBJ = new System.Windows.Forms.RichTextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dgvCCGP = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GPDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GPName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZDF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtxtCC = new System.Windows.Forms.RichTextBox();
            this.btnCCT = new System.Windows.Forms.Button();
            this.btnZDZF = new System.Windows.Forms.Button();
            this.btnZDHC = new System.Windows.Forms.Button();
            this.btnJJJL = new System.Windows.Forms.Button();
            this.btnZTJJ = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rtbfundsinfo = new System.Windows.Forms.RichTextBox();
            this.rtbLSJZ = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JZZDL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnShowLSJZ = new System.Windows.Forms.Button();
            this.btnSee = new System.Windows.Forms.Button();
            this.dtOut = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtIn = new System.Windows.Forms.DateTimePicker();
            this.rdbZDY = new System.Windows.Forms.RadioButton();
            this.rdbOneY = new System.Windows.Forms.RadioButton();
            this.rdbSixM = new System.Windows.Forms.RadioButton();
            this.rdbThreeM = new System.Windows.Forms.RadioButton();
            this.rdbFromCL = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnLSJZJX = new System.Windows.Forms.Button();
            this.txtAddJZ = new System.Windows.Forms.TextBox();
            this.btnShowJZ = new System.Windows.Forms.Button();
            this.btnExportChart = new System.Windows.Forms.Button();
            this.btnExportAll = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.bgwCompareJZ = new System.ComponentModel.BackgroundWorker();
            this.groupbox6 = new System.Windows.Forms.GroupBox();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCCGP)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupbox6.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox1
            //
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Size = new System.Drawing.Size(1122, 58);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基金基本信息";
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.rtbJZBJ);
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.btnCCT);
            this.groupBox2.Controls.Add(this.btnZDZF);
            this.groupBox2.Controls.Add(this.btnZDHC);
            this.groupBox2.Controls.Add(this.btnJJJL);
            this.groupBox2.Controls.Add(this.btnZTJJ);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.chart1);
            this.groupBox2.Location = new System.Drawing.Point(368, 61);
            this.groupBox2.Size = new System.Drawing.Size(665, 456);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "基金财务状况图  (拖动区域  可放大缩小)";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            //
            // rtbJZBJ
            //
            this.rtbJZBJ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbJZBJ.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtbJZBJ.ForeColor = System.Drawing.Color.Blue;
            this.rtbJZBJ.Location = new System.Drawing.Point(3, 325);
            this.rtbJZBJ.Size = new System.Drawing.Size(659, 128);
            this.rtbJZBJ.TabIndex = 7;
            this.rtbJZBJ.Text = "";
            //
            // groupBox5
            //
            this.groupBox5.Controls.Add(this.dgvCCGP);
            this.groupBox5.Controls.Add(this.rtxtCC);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox5.Location = new System.Drawing.Point(432, 17);
            this.groupBox5.Size = new System.Drawing.Size(230, 308);
            this.groupBox5.TabIndex = 14;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "基金重仓公司 和 财务信息";
            //
            // dgvCCGP
            //
            this.dgvCCGP.AllowUserToAddRows = false;
            this.dgvCCGP.AllowUserToDeleteRows = false;
            this.dgvCCGP.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCCGP.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvCCGP.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvCCGP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCCGP.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvCCGP.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Raised;
            this.dgvCCGP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCCGP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.GPDM,
            this.GPName,
            this.NewPrice,
            this.ZDF});
            this.dgvCCGP.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvCCGP.Location = new System.Drawing.Point(3, 17);
            this.dgvCCGP.RowHeadersVisible = false;
            this.dgvCCGP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvCCGP.Size = new System.Drawing.Size(224, 130);
            this.dgvCCGP.TabIndex = 1;
            this.dgvCCGP.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCCGP_CellDoubleClick);
            this.dgvCCGP.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvCCGP_CellFormatting);
            //
            // ID
            //
            this.ID.HeaderText = "";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ID.Width = 20;
            //
            // GPDM
            //
            this.GPDM.HeaderText = "代码";
            this.GPDM.Name = "GPDM";
            this.GPDM.ReadOnly = true;
            this.GPDM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GPDM.Width = 40;
            //
            // GPName
            //
            this.GPName.HeaderText = "名称";
            this.GPName.Name = "GPName";
            this.GPName.ReadOnly = true;
            this.GPName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GPName.Width = 60;
            //
            // NewPrice
            //
            this.NewPrice.HeaderText = "现价";
            this.NewPrice.Name = "NewPrice";
            this.NewPrice.ReadOnly = true;
            this.NewPrice.Width = 60;
            //
            // ZDF
            //
            this.ZDF.HeaderText = "涨跌";
            this.ZDF.Name = "ZDF";
            this.ZDF.ReadOnly = true;
            this.ZDF.Width = 50;
            //
            // rtxtCC
            //
            this.rtxtCC.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rtxtCC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtxtCC.Location = new System.Drawing.Point(3, 147);
            this.rtxtCC.Size = new System.Drawing.Size(224, 158);
            this.rtxtCC.TabIndex = 0;
            this.rtxtCC.Text = "";
            //
            // btnCCT
            //
            this.btnCCT.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCCT.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCCT.ForeColor = System.Drawing.Color.Red;
            this.btnCCT.Location = new System.Drawing.Point(389, 17);
            this.btnCCT.Size = new System.Drawing.Size(43, 308);
            this.btnCCT.TabIndex = 13;
            this.btnCCT.Text = "CCT";
            this.btnCCT.UseVisualStyleBackColor = false;
            this.btnCCT.Visible = false;
            this.btnCCT.Click += new System.EventHandler(this.btnCCT_Click);
            //
            // btnZDZF
            //
            this.btnZDZF.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnZDZF.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnZDZF.ForeColor = System.Drawing.Color.Red;
            this.btnZDZF.Location = new System.Drawing.Point(3, 433);
            this.btnZDZF.Size = new System.Drawing.Size(659, 20);
            this.btnZDZF.TabIndex = 11;
            this.btnZDZF.Text = "正在显示 每日的 涨幅";
            this.btnZDZF.Visible = false;
            this.btnZDZF.Click += new System.EventHandler(this.btnZDZF_Click);
            //
            // btnZDHC
            //
            this.btnZDHC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnZDHC.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnZDHC.ForeColor = System.Drawing.Color.Red;
            this.btnZDHC.Location = new System.Drawing.Point(3, 413);
            this.btnZDHC.Size = new System.Drawing.Size(659, 20);
            this.btnZDHC.TabIndex = 10;
            this.btnZDHC.Text = "正在显示 每日的 购买额";
            this.btnZDHC.Visible = false;
            this.btnZDHC.Click += new System.EventHandler(this.btnZDHC_Click);
            //
            // btnJJJL
            //
            this.btnJJJL.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnJJJL.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnJJJL.ForeColor = System.Drawing.Color.Red;
            this.btnJJJL.Location = new System.Drawing.Point(3, 393);
            this.btnJJJL.Size = new System.Drawing.Size(659, 20);
            this.btnJJJL.TabIndex = 9;
            this.btnJJJL.Text = "正在显示 已投金额 市值和绩效全图";
            this.btnJJJL.Visible = false;
            //
            // btnZTJJ
            //
            this.btnZTJJ.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnZTJJ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnZTJJ.ForeColor = System.Drawing.Color.Red;
            this.btnZTJJ.Location = new System.Drawing.Point(3, 373);
            this.btnZTJJ.Size = new System.Drawing.Size(659, 20);
            this.btnZTJJ.TabIndex = 8;
            this.btnZTJJ.Text = "正在显示 总体绩效图";
            this.btnZTJJ.Visible = false;
            this.btnZTJJ.Click += new System.EventHandler(this.btnZTJJ_Click);
            //
            // label3
            //
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(3, 453);
            this.label3.Size = new System.Drawing.Size(659, 25);
            this.label3.TabIndex = 1;
            this.label3.Text = "缺少净值或金额信息，不能绘图";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Visible = false;
            //
            // chart1
            //
            chartArea1.AxisX.IsStartedFromZero = false;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            chartArea1.AxisX.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Left;
            this.chart1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chart1.BackSecondaryColor = System.Drawing.Color.White;
            this.chart1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.HorizontalCenter;
            this.chart1.Location = new System.Drawing.Point(3, 17);
            this.chart1.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Bright;
            series1.ChartArea = "ChartArea1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(429, 308);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            this.chart1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseMove);
            this.chart1.MouseLeave += new System.EventHandler(this.chart1_MouseLeave);
            this.chart1.MouseEnter += new System.EventHandler(this.chart1_MouseEnter);
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.rtbfundsinfo);
            this.groupBox3.Location = new System.Drawing.Point(2, 60);
            this.groupBox3.Size = new System.Drawing.Size(230, 462);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "基金基本信息";
            //
            // rtbfundsinfo
            //
            this.rtbfundsinfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.rtbfundsinfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbfundsinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbfundsinfo.Enabled = false;
            this.rtbfundsinfo.Location = new System.Drawing.Point(3, 17);
            this.rtbfundsinfo.Size = new System.Drawing.Size(224, 442);
            this.rtbfundsinfo.TabIndex = 0;
            this.rtbfundsinfo.Text = "";
            //
            // rtbLSJZ
            //
            this.rtbLSJZ.BackColor = System.Drawing.Color.Azure;
            this.rtbLSJZ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbLSJZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbLSJZ.Enabled = false;
            this.rtbLSJZ.Location = new System.Drawing.Point(3, 169);
            this.rtbLSJZ.Size = new System.Drawing.Size(229, 291);
            this.rtbLSJZ.TabIndex = 8;
            this.rtbLSJZ.Text = "历史净值统计";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Cross;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(3, 152);
            this.label2.Size = new System.Drawing.Size(124, 17);
            this.label2.TabIndex = 7;
            this.label2.Text = "历史净值统计";
            this.toolTip1.SetToolTip(this.label2, "收集起来的所有基金历史净值的集合");
            //
            // dataGridView1
            //
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllHeaders;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Raised;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Time,
            this.JZ,
            this.JZZDL});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Right;
            this.dataGridView1.Location = new System.Drawing.Point(224, 169);
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(137, 291);
            this.dataGridView1.TabIndex = 6;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            //
            // Time
            //
            this.Time.HeaderText = "时间";
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            this.Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // JZ
            //
            this.JZ.HeaderText = "净值";
            this.JZ.Name = "JZ";
            this.JZ.ReadOnly = true;
            this.JZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // JZZDL
            //
            this.JZZDL.HeaderText = "净值增长率";
            this.JZZDL.Name = "JZZDL";
            this.JZZDL.ReadOnly = true;
            this.JZZDL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // btnShowLSJZ
            //
            this.btnShowLSJZ.BackColor = System.Drawing.Color.Lime;
            this.btnShowLSJZ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnShowLSJZ.ForeColor = System.Drawing.Color.Red;
            this.btnShowLSJZ.Location = new System.Drawing.Point(72, 6);
            this.btnShowLSJZ.Size = new System.Drawing.Size(95, 23);
            this.btnShowLSJZ.TabIndex = 23;
            this.btnShowLSJZ.Text = "点击显示";
            this.btnShowLSJZ.UseVisualStyleBackColor = false;
            this.btnShowLSJZ.Click += new System.EventHandler(this.btnShowLSJZ_Click);
            //
            // btnSee
            //
            this.btnSee.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSee.Location = new System.Drawing.Point(909, 33);
            this.btnSee.Size = new System.Drawing.Size(182, 23);
            this.btnSee.TabIndex = 22;
            this.btnSee.Text = "显示从成立以来的净值变化图";
            this.btnSee.UseVisualStyleBackColor = true;
            this.btnSee.Click += new System.EventHandler(this.btnSee_Click);
            //
            // dtOut
            //
            this.dtOut.Enabled = false;
            this.dtOut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtOut.Location = new System.Drawing.Point(749, 14);
            this.dtOut.Size = new System.Drawing.Size(89, 21);
            this.dtOut.TabIndex = 21;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(728, 21);
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "至";
            //
            // dtIn
            //
            this.dtIn.Enabled = false;
            this.dtIn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtIn.Location = new System.Drawing.Point(642, 14);
            this.dtIn.Size = new System.Drawing.Size(82, 21);
            this.dtIn.TabIndex = 19;
            //
            // rdbZDY
            //
            this.rdbZDY.AutoSize = true;
            this.rdbZDY.Location = new System.Drawing.Point(519, 20);
            this.rdbZDY.Size = new System.Drawing.Size(119, 16);
            this.rdbZDY.TabIndex = 18;
            this.rdbZDY.TabStop = true;
            this.rdbZDY.Text = "自定义时段(日期)";
            this.rdbZDY.UseVisualStyleBackColor = true;
            this.rdbZDY.CheckedChanged += new System.EventHandler(this.rdbZDY_CheckedChanged);
            //
            // rdbOneY
            //
            this.rdbOneY.AutoSize = true;
            this.rdbOneY.Location = new System.Drawing.Point(301, 20);
            this.rdbOneY.Size = new System.Drawing.Size(71, 16);
            this.rdbOneY.TabIndex = 17;
            this.rdbOneY.TabStop = true;
            this.rdbOneY.Text = "最近一年";
            this.rdbOneY.UseVisualStyleBackColor = true;
            this.rdbOneY.CheckedChanged += new System.EventHandler(this.rdbOneY_CheckedChanged);
            //
            // rdbSixM
            //
            this.rdbSixM.AutoSize = true;
            this.rdbSixM.Location = new System.Drawing.Point(229, 20);
            this.rdbSixM.Size = new System.Drawing.Size(71, 16);
            this.rdbSixM.TabIndex = 16;
            this.rdbSixM.TabStop = true;
            this.rdbSixM.Text = "最近半年";
            this.rdbSixM.UseVisualStyleBackColor = true;
            this.rdbSixM.CheckedChanged += new System.EventHandler(this.rdbSixM_CheckedChanged);
            //
            // rdbThreeM
            //
            this.rdbThreeM.AutoSize = true;
            this.rdbThreeM.Location = new System.Drawing.Point(157, 20);
            this.rdbThreeM.Size = new System.Drawing.Size(71, 16);
            this.rdbThreeM.TabIndex = 15;
            this.rdbThreeM.TabStop = true;
            this.rdbThreeM.Text = "最近三月";
            this.rdbThreeM.UseVisualStyleBackColor = true;
            this.rdbThreeM.CheckedChanged += new System.EventHandler(this.rdbThreeM_CheckedChanged);
            //
            // rdbFromCL
            //
            this.rdbFromCL.AutoSize = true;
            this.rdbFromCL.Checked = true;
            this.rdbFromCL.Location = new System.Drawing.Point(66, 20);
            this.rdbFromCL.Size = new System.Drawing.Size(83, 16);
            this.rdbFromCL.TabIndex = 14;
            this.rdbFromCL.TabStop = true;
            this.rdbFromCL.Text = "从成立以来";
            this.rdbFromCL.UseVisualStyleBackColor = true;
            this.rdbFromCL.CheckedChanged += new System.EventHandler(this.rdbFromCL_CheckedChanged);
            //
            // groupBox4
            //
            this.groupBox4.Controls.Add(this.btnLSJZJX);
            this.groupBox4.Controls.Add(this.txtAddJZ);
            this.groupBox4.Controls.Add(this.btnShowJZ);
            this.groupBox4.Controls.Add(this.btnExportChart);
            this.groupBox4.Controls.Add(this.btnExportAll);
            this.groupBox4.Controls.Add(this.btnShowLSJZ);
            this.groupBox4.Controls.Add(this.btnSee);
            this.groupBox4.Controls.Add(this.dtOut);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.dtIn);
            this.groupBox4.Controls.Add(this.rdbZDY);
            this.groupBox4.Controls.Add(this.rdbOneY);
            this.groupBox4.Controls.Add(this.rdbSixM);
            this.groupBox4.Controls.Add(this.rdbThreeM);
            this.groupBox4.Controls.Add(this.rdbFromCL);
            this.groupBox4.Location = new System.Drawing.Point(2, 520);
            this.groupBox4.Size = new System.Drawing.Size(1099, 66);
            this.groupBox4.TabIndex = 24;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "选择历史净值信息";
            //
            // btnLSJZJX
            //
            this.btnLSJZJX.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnLSJZJX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLSJZJX.ForeColor = System.Drawing.Color.Red;
            this.btnLSJZJX.Location = new System.Drawing.Point(1006, 8);
            this.btnLSJZJX.Size = new System.Drawing.Size(85, 23);
            this.btnLSJZJX.TabIndex = 28;
            this.btnLSJZJX.Text = "数据点分析";
            this.btnLSJZJX.UseVisualStyleBackColor = false;
            this.btnLSJZJX.Visible = false;
            this.btnLSJZJX.Click += new System.EventHandler(this.btnLSJZJX_Click);
            //
            // txtAddJZ
            //
            this.txtAddJZ.BackColor = System.Drawing.Color.Honeydew;
            this.txtAddJZ.Location = new System.Drawing.Point(237, 38);
            this.txtAddJZ.Size = new System.Drawing.Size(83, 21);
            this.txtAddJZ.TabIndex = 26;
            this.txtAddJZ.Text = "1.0000";
            this.txtAddJZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtAddJZ, "输入一个净值以便自动更新其净值及曲线图");
            //
            // btnShowJZ
            //
            this.btnShowJZ.BackColor = System.Drawing.Color.OrangeRed;
            this.btnShowJZ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnShowJZ.ForeColor = System.Drawing.Color.Red;
            this.btnShowJZ.Location = new System.Drawing.Point(154, 36);
            this.btnShowJZ.Size = new System.Drawing.Size(83, 23);
            this.btnShowJZ.TabIndex = 25;
            this.btnShowJZ.Text = "净值=";
            this.btnShowJZ.UseVisualStyleBackColor = false;
            this.btnShowJZ.Click += new System.EventHandler(this.btnShowJZ_Click);
            //
            // btnExportChart
            //
            this.btnExportChart.BackColor = System.Drawing.Color.DarkOrange;
            this.btnExportChart.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExportChart.ForeColor = System.Drawing.Color.Red;
            this.btnExportChart.Location = new System.Drawing.Point(324, 36);
            this.btnExportChart.Size = new System.Drawing.Size(95, 23);
            this.btnExportChart.TabIndex = 23;
            this.btnExportChart.Text = "导出净值图";
            this.btnExportChart.UseVisualStyleBackColor = false;
            this.btnExportChart.Click += new System.EventHandler(this.btnExportChart_Click);
            //
            // btnExportAll
            //
            this.btnExportAll.BackColor = System.Drawing.Color.DarkOrange;
            this.btnExportAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExportAll.ForeColor = System.Drawing.Color.Red;
            this.btnExportAll.Location = new System.Drawing.Point(426, 36);
            this.btnExportAll.Size = new System.Drawing.Size(95, 23);
            this.btnExportAll.TabIndex = 23;
            this.btnExportAll.Text = "导出详细数据";
            this.btnExportAll.UseVisualStyleBackColor = false;
            this.btnExportAll.Click += new System.EventHandler(this.btnExportAll_Click);
            //
            // pictureBox1
            //
            this.pictureBox1.Location = new System.Drawing.Point(64, 13);
            this.pictureBox1.Size = new System.Drawing.Size(35, 39);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            //
            // saveFileDialog1
            //
            this.saveFileDialog1.Filter = "图片文件（*.jpg）|*.jpg|所有文件|*.*";
            this.saveFileDialog1.Title = "保存基金净值表";
            //
            // bgwCompareJZ
            //
            this.bgwCompareJZ.WorkerReportsProgress = true;
            this.bgwCompareJZ.WorkerSupportsCancellation = true;
            this.bgwCompareJZ.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCompareJZ_DoWork);
            this.bgwCompareJZ.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCompareJZ_RunWorkerCompleted);
            //
            // groupbox6
            //
            this.groupbox6.Controls.Add(this.dataGridView1);
            this.groupbox6.Controls.Add(this.rtbLSJZ);
            this.groupbox6.Controls.Add(this.groupBox3);
            this.groupbox6.Controls.Add(this.label2);
            this.groupbox6.Location = new System.Drawing.Point(2, 60);
            this.groupbox6.Size = new System.Drawing.Size(365, 462);
            this.groupbox6.TabIndex = 25;
            this.groupbox6.TabStop = false;
            this.groupbox6.Text = "基金更多信息";
            //
            // frmFundsInfo
            //
            this.ClientSize = new System.Drawing.Size(1122, 588);
            this.Controls.Add(this.groupbox6);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MinimumSize = new System.Drawing.Size(1040, 484);
            this.Text = "基金信息";
            this.Load += new System.EventHandler(this.FrmFundsInfo_Load);
            this.ResizeEnd += new System.EventHandler(this.FrmFundsInfo_ResizeEnd);
            this.groupBox2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCCGP)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupbox6.ResumeLayout(false);
            this.groupbox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RichTextBox rtxtCC;
        private System.Windows.Forms.RichTextBox rtbfundsinfo;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnSee;
        private System.Windows.Forms.DateTimePicker dtOut;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtIn;
        private System.Windows.Forms.RadioButton rdbZDY;
        private System.Windows.Forms.RadioButton rdbOneY;
        private System.Windows.Forms.RadioButton rdbSixM;
        private System.Windows.Forms.RadioButton rdbThreeM;
        private System.Windows.Forms.RadioButton rdbFromCL;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.RichTextBox rtbLSJZ;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.Button btnExportChart;
        public System.Windows.Forms.Button btnExportAll;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// Shows either the estimate comparison or the fallback text set by
        /// bgwCompareJZ_RunWorkerCompleted.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtbJZBJ;
        private System.ComponentModel.BackgroundWorker bgwCompareJZ;
        private System.Windows.Forms.DataGridView dgvCCGP;
        private System.Windows.Forms.GroupBox groupbox6;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GPDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn GPName;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZDF;
        private System.Windows.Forms.Button btnCCT;
        public System.Windows.Forms.Button btnZDZF;
        public System.Windows.Forms.Button btnZDHC;
        public System.Windows.Forms.Button btnJJJL;
        private System.Windows.Forms.Button btnZTJJ;
        /// <summary>
        /// dataDraw shows this label whenever no record in its input has a gztime.
        /// </summary>
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Button btnShowLSJZ;
        private System.Windows.Forms.Button btnShowJZ;
        /// <summary>
        /// Read by btnShowJZ_Click and parsed with the invariant culture, so the decimal point must
        /// be '.'.
        /// </summary>
        private System.Windows.Forms.TextBox txtAddJZ;
        /// <summary>
        /// GetInfo shows this button only when the history fetch returned records.
        /// </summary>
        public System.Windows.Forms.Button btnLSJZJX;
        private System.Windows.Forms.PictureBox pictureBox1;

        private void btnShowLSJZ_Click(object sender, EventArgs e)
        {
            // Without a successful draw there are no records to summarize, and listIndex may still
            // be null.
            if (!drawflag)
                return;
            // OrderBy is stable, so when several records share the highest or lowest dwjz, the one
            // that comes first in listIndex supplies the date shown.
            LSJZ max = listIndex.OrderByDescending(p => p.dwjz).First();
            LSJZ min = listIndex.OrderBy(p => p.dwjz).First();
            rtbLSJZ.Text = "历史净值统计\n记录数：" + listIndex.Count() + "\n最高单位净值：" + MaxJZ + "（" + max.FSRQ + "）"
                + "\n最低单位净值：" + MinJZ + "（" + min.FSRQ + "）\n最高累计净值：" + MaxLSJZ;
        }
       
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only decimal values are colored: positive values red, negative green, and zero keeps
            // the default color.
            if (e.ColumnIndex == JZZDL.Index && e.Value is decimal)
            {
                if ((decimal)e.Value > 0)
                    e.CellStyle.ForeColor = Color.Red;
                else if ((decimal)e.Value < 0)
                    e.CellStyle.ForeColor = Color.Green;
            }
        }
        private void btnShowJZ_Click(object sender, EventArgs e)
        {
            // Uses the same period as btnSee, with the typed value added as an extra point.
            dataDraw(PeriodLSJZ(), txtAddJZ.Text.Trim());
        }
        /// <summary>
        /// This overload takes an extra net value string, the one typed into txtAddJZ, which
        /// defaults to "1.0000".
        /// </summary>
        private void dataDraw(IList<LSJZ> ilistLSJZ,string jz)
        {
            // Copying keeps the inserted point out of ilistLSJZ and out of the caller's list.
            List<LSJZ> list = new List<LSJZ>(ilistLSJZ);
            decimal value;
            // The reference is the list's first record, and the new point is placed ahead of it.
            LSJZ last = list.FirstOrDefault();
            // Example: a typed 1.1, with a first record of dwjz 1.0 and ljjz 1.5, gives LJJZ 1.6
            // and JZZZL 10.00. If the text does not parse or the period is empty, the list is
            // drawn unchanged.
            if (last != null && decimal.TryParse(jz, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
            {
                // Today's point keeps the last record's gap between cumulative and unit value.
                list.Insert(0, new LSJZ()
                {
                    FSRQ = DateTime.Today.ToString("yyyy-MM-dd"),
                    DWJZ = value.ToString(CultureInfo.InvariantCulture),
                    LJJZ = string.Format(CultureInfo.InvariantCulture, "{0}", value + last.ljjz - last.dwjz),
                    JZZZL = string.Format(CultureInfo.InvariantCulture, "{0:f2}", (value / last.dwjz - 1) * 100)
                });
            }
            // dataDraw draws only records with a gztime, and the new record sets just the four
            // string fields above.
            dataDraw(list);
        }

        private void btnLSJZJX_Click(object sender, EventArgs e)
        {
            // Passes the full history, not the selected period; Show is modeless, so each click
            // opens another window.
            new Frm_均线(ilistLSJZ, ilistAllOperationRecord, fdcode).Show();
        }

        private void chart1_Click(object sender, EventArgs e)
        {

        }
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn JZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn JZZDL;
    }
}
