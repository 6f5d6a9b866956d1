/*
 * Displays one fund's value records in a read-only grid and as two line series on a chart, with
 * radio buttons choosing how far back the chart reaches. The data constructor hands the full
 * record list and the operation records to dataDraw. dataDraw fills the grid, keeps both lists in
 * fields and builds a redraw action that replaces the chart's series with a cumulative line and a
 * unit line over the last three months, marking each line's highest point. That action is passed
 * to UndoRedoList once per operation falling on a value date, or run directly when none does. On
 * Load the form's size and each control's geometry are saved in Tags and the six-month button is
 * checked; each period handler clears both series and refills them from the stored list by date
 * range, while Resize scales every control from the saved geometry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Model;
using BLL;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace FundsManagement
{
    /// <summary>
    /// Shows one fund's value history: a table of every record and a chart of cumulative and unit
    /// value over a chosen period.
    /// </summary>
    public class Frm_均线 : Form
    {
        string MaxLSJZ;
        string MaxJZ;
        string MinJZ;
        string fundcode;
        /// <summary>
        /// Full record list kept by dataDraw; each period handler filters and reorders it afresh,
        /// so the chart can reach back further than the three months first drawn.
        /// </summary>
        IList<LSJZ> ilistAllLSJZ;
        IList<OperationRecord> ilistAllOperationRecord;
        string gdate=string.Empty;

        /// <summary>
        /// Leaves the data lists null. Load then checks the six-month button, whose handler orders
        /// ilistAllLSJZ, so this form needs the data constructor before it is shown.
        /// </summary>
        public Frm_均线()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The fund code and operation records are kept on the form, and the chart is first drawn
        /// with three months of data.
        /// </summary>
        public Frm_均线(IList<LSJZ> ilistLSJZ, IList<OperationRecord> ilistOperationRecord, string fdcode)
        {
            // The designer controls must exist before dataDraw fills the grid and chart.
            InitializeComponent();
            dataDraw(ilistLSJZ, ilistOperationRecord, fdcode);
        }
        /// <summary>
        /// x and y stay 0 until Load saves the form's outer size, and Resize returns while either
        /// is 0, so no scaling happens before the Tags exist.
        /// </summary>
        float x;// 定义当前窗体的宽度
        float y;// 定义当前窗体的高度
        /// <summary>
        /// Stores each control's width, height, left, top and font size in Tag as "w;h;l;t;size",
        /// recursing into child controls. setControls reads this format back by position, so both
        /// must keep the same order.
        /// </summary>
        internal static void setTag(Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                // The font size is saved in the font's own unit, and setControls rebuilds the font
                // with that same unit, so the stored number keeps its meaning.
                con.Tag = con.Width + ";" + con.Height + ";" + con.Left + ";" + con.Top + ";" + con.Font.Size;
                if (con.Controls.Count > 0)
                    setTag(con);
            }
        }
        // 遍历窗体中的控件，重新设置控件的值
        internal static void setControls(float newx, float newy, Control cons)
        {
            // 遍历窗体中的控件，重新设置控件的值
            foreach (Control con in cons.Controls)
            {
                // Every control under the form needs a Tag set by setTag first; a control added
                // after Load has a null Tag and throws here.
                string[] mytag = con.Tag.ToString().Split(new char[] { ';' });// 获取控件的Tag属性值，并分割后存储字符串数组
                // 根据窗体缩放的比例确定控件的值，宽度，高度，左边距和顶边距，和字体大小
                con.Width = Convert.ToInt32(Convert.ToSingle(mytag[0]) * newx);
                con.Height = Convert.ToInt32(Convert.ToSingle(mytag[1]) * newy);
                con.Left = Convert.ToInt32(Convert.ToSingle(mytag[2]) * newx);
                con.Top = Convert.ToInt32(Convert.ToSingle(mytag[3]) * newy);
                // Font size scales by height alone. For example, a 9pt font in a form grown from
                // 612 to 918 high (1.5) becomes 13.5pt.
                Single currentSize = Convert.ToSingle(mytag[4]) * newy;
                // A new Font is made on each resize, keeping name, style and unit so only the size
                // changes.
                con.Font = new System.Drawing.Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);
                if (con.Controls.Count > 0)
                {
                    // Child positions are relative to their parent, which was just scaled, so the
                    // same ratios apply at every depth.
                    setControls(newx, newy, con);
                }
            }
        }
        /// <summary>
        /// Sizes are always scaled from the sizes saved at Load, not from the last resize, so
        /// repeated resizes don't compound rounding error.
        /// </summary>
        private void Frm_均线_Resize(object sender, EventArgs e)
        {
            //窗体没有变化则退出
            if (x == 0 || y == 0 || (x == Width && Height == y))
                return;

            // For example, a form saved at 800 wide and now 1200 wide gives newx 1.5, so a control
            // saved at left 12 lands at 18.
            float newx = (this.Width) / x;   // 窗体宽度缩放比例
            // Width and height scale apart, so a form widened but not heightened stretches
            // controls sideways while fonts keep their size.
            float newy = (this.Height) / y;  // 窗体高度缩放比例
            setControls(newx, newy, this);//随窗体改变控件大小
        }
        //根据时间绘图
        IList<LSJZ> ilistFilterDateLSJZ;
        /// <summary>
        /// Fills the grid and builds the chart; it is called from the data constructor and stores
        /// the lists that the period handlers read later.
        /// </summary>
        private void dataDraw(IList<LSJZ> ilistLSJZ, IList<OperationRecord> ilistAllOperationRecord, string fdcode)
        {
            this.ilistAllLSJZ = ilistLSJZ;
            this.ilistAllOperationRecord = ilistAllOperationRecord;
            this.fundcode = fdcode;
            // Only points dated in the last three months, before now, are kept, ordered by gztime;
            // both chart series are built from this list. A gztime without a value throws here.
            ilistFilterDateLSJZ = ilistLSJZ.Where(s => s.gztime.Value < DateTime.Now && s.gztime.Value >= DateTime.Now.AddMonths(-3)).OrderBy(p => p.gztime).ToList();
            //绘制表格            
            dataGridView1.Rows.Clear();
            // The table lists every record in the order the caller passed them, not just the chart
            // window. Unit value is shown with four decimals.
            foreach (LSJZ item in ilistLSJZ)
            {
                // Cells follow the column order date, unit value, cumulative value, growth rate;
                // ljjz and jzzsl are added as given, without formatting. A record whose dwjz has
                // no value throws.
                dataGridView1.Rows.Add(item.gztime.Value.ToShortDateString(), string.Format("{0:f4}", item.dwjz.Value), item.ljjz, item.jzzsl);
            }
            //绘制线路图
            //更新事件 action
            Action<Line> action = (l) => {
                // Clearing Series also drops the designer's Series1, so afterwards the cumulative
                // line is Series[0] and the unit line Series[1], which the period handlers index
                // by position.
                chart1.Controls.Clear();
                chart1.Series.Clear();

                //最高点标签
                Func<LSJZ, Func<LSJZ, decimal?>, string> getMax = (t, value) => t.gztime == ilistFilterDateLSJZ.OrderByDescending(value).First().gztime ? string.Format("最高点:{0:f4}", Convert.ToDecimal(value(t))) : null;
                //添加折线1
                Series s = new Series();
                s.ChartType = SeriesChartType.Line;
                s.Color = Color.Blue;
                s.LegendText = "累计价值";
                s.LabelForeColor = Color.Blue;
                s.MarkerSize = 6;//标记点大小
                s.MarkerStyle = MarkerStyle.Square;//标记点样式=方型

                s.Font = new System.Drawing.Font("System", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
                // Points go in window order, oldest first, with the short date string as a text X
                // value.
                Array.ForEach<LSJZ>(ilistFilterDateLSJZ.ToArray(), item =>
                {
                    s.Points.AddXY(item.gztime.Value.ToShortDateString(), item.ljjz);
                    // getMax is called twice for each point, and each call sorts the whole window
                    // again.
                    if (getMax(item, p => p.ljjz) != null)
                    {
                        s.Points.Last().Label = getMax(item, p => p.ljjz);
                    }
                });
                chart1.Series.Add(s);
                //折线2
                Series s2 = new Series();
                s2.ChartType = SeriesChartType.Line;
                s2.Color = Color.Gray;
                s2.LegendText = "单位净值";
                s2.LabelForeColor = Color.Gray;
                s2.MarkerSize = 8;
                s2.MarkerStyle = MarkerStyle.Star5;
              
                s2.Font = new System.Drawing.Font("System", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
                Array.ForEach<LSJZ>(ilistFilterDateLSJZ.ToArray(), item =>
                {
                    // The unit line is built from the same list and dates as the cumulative line,
                    // so both share one X axis.
                    s2.Points.AddXY(item.gztime.Value.ToShortDateString(), item.dwjz);
                    if (getMax(item, p => p.dwjz) != null)
                    {
                        s2.Points.Last().Label = getMax(item, p => p.dwjz);
                    }
                });
                chart1.Series.Add(s2);
            };

            //是否存在同日操作
            bool drawn = false;
            // A null operation list is accepted and leads straight to the direct draw below.
            if (ilistAllOperationRecord != null)
            {
                foreach (OperationRecord item in ilistAllOperationRecord)
                {
                    // Records are matched by short date string, so times within the day are
                    // ignored. SingleOrDefault throws when two records share one date.
                    LSJZ j = ilistLSJZ.SingleOrDefault(p => p.gztime.Value.ToShortDateString() == item.OperationDate.ToShortDateString());
                    // An operation on a day with no value record adds nothing.
                    if (j == null) continue;
                    // One save is made for each matched operation, each passing the same redraw
                    // action.
                    UndoRedoList<Line>.save(new Line() { gztime = j.gztime.Value.ToString(), 净值 = j.dwjz.Value.ToString() }, false, action);
                    drawn = true;
                }
            }
            if (!drawn)
            {
                // With no operation record on a value date, the chart is drawn once straight away.
                action(null);
            }
        }
        //最近3月
        private void rdbThreeM_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both on the button losing its check and on the one gaining it;
            // this guard lets only the newly checked button refill the chart.
            if (!rdbThreeM.Checked) return;
            // Each period handler empties the existing series and refills them by index; Series[0]
            // must be the cumulative line and Series[1] the unit line, as the draw action adds
            // them.
            foreach (Series s in chart1.Series)
            {
                // Points are cleared but the series stay, so colours, markers and legend text from
                // the draw action carry over; refilled points get no 最高点 label.
                s.Points.Clear();
                s.IsVisibleInLegend = true;
            }
            // The range is [now minus 3 months, now). Records dated later than the current moment
            // are never drawn.
            Array.ForEach<LSJZ>(ilistAllLSJZ.OrderBy(p => p.gztime).Where(s => s.gztime.Value < DateTime.Now && s.gztime.Value >= DateTime.Now.AddMonths(-3)).ToArray<LSJZ>(), item =>
                {
                    // Series[0] takes ljjz and Series[1] takes dwjz, matching the legend texts set
                    // in the draw action.
                    chart1.Series[0].Points.AddXY(item.gztime.Value.ToShortDateString(), item.ljjz);
                    chart1.Series[1].Points.AddXY(item.gztime.Value.ToShortDateString(), item.dwjz);
                });
        }
        //最近1年
        private void rdbOneY_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdbOneY.Checked) return;
            foreach (Series s in chart1.Series)
            {
                s.Points.Clear();
                s.IsVisibleInLegend = true;
            }
            // AddMonths(-12) lands on the same start date as AddYears(-1), so this one-year window
            // counts calendar years like the two- and three-year handlers.
            Array.ForEach<LSJZ>(ilistAllLSJZ.OrderBy(p => p.gztime).Where(s => s.gztime.Value < DateTime.Now && s.gztime.Value >= DateTime.Now.AddMonths(-12)).ToArray<LSJZ>(), item =>
            {
                chart1.Series[0].Points.AddXY(item.gztime.Value.ToShortDateString(), item.ljjz);
                chart1.Series[1].Points.AddXY(item.gztime.Value.ToShortDateString(), item.dwjz);
            });
        }
        //成立以来
        private void rdbFromCL_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdbFromCL.Checked) return;
            foreach (Series s in chart1.Series)
            {
                s.Points.Clear();
                s.IsVisibleInLegend = true;
            }
            // Since launch means every record before now, with no lower bound.
            Array.ForEach<LSJZ>(ilistAllLSJZ.OrderBy(p => p.gztime).Where(s => s.gztime.Value < DateTime.Now).ToArray<LSJZ>(), item =>
            {
                chart1.Series[0].Points.AddXY(item.gztime.Value.ToShortDateString(), item.ljjz);
                chart1.Series[1].Points.AddXY(item.gztime.Value.ToShortDateString(), item.dwjz);
            });            
        }
        /// <summary>
        /// The original size and control tags must be captured before anything resizes the form.
        /// </summary>
        private void Frm_均线_Load(object sender, EventArgs e)
        {
            // Width and Height include the border, and Resize compares against the same outer
            // size.
            x = this.Width;
            y = this.Height;
            setTag(this);
            // Setting the default after the tags are saved triggers rdbSixM_CheckedChanged, so the
            // chart opens on six months, not the three months drawn in the constructor.
            rdbSixM.Checked = true;
        }
        //最近6月
        private void rdbSixM_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdbSixM.Checked) return;
            foreach (Series s in chart1.Series)
            {
                s.Points.Clear();
                s.IsVisibleInLegend = true;
            }
            // This is the window shown when the form first opens, set by Load.
            Array.ForEach<LSJZ>(ilistAllLSJZ.OrderBy(p => p.gztime).Where(s => s.gztime.Value < DateTime.Now && s.gztime.Value >= DateTime.Now.AddMonths(-6)).ToArray<LSJZ>(), item =>
            {
                chart1.Series[0].Points.AddXY(item.gztime.Value.ToShortDateString(), item.ljjz);
                chart1.Series[1].Points.AddXY(item.gztime.Value.ToShortDateString(), item.dwjz);
            });            
        }
        private void rdbSixM_Click(object sender, EventArgs e)
        {
        }

        private void rdbThreeM_Click(object sender, EventArgs e)
        {

        }

        private void rdbOneY_Click(object sender, EventArgs e)
        {

        }

        private void rdbFromCL_Click(object sender, EventArgs e)
        {

        }

        private void rdbTwoYear_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdbTwoYear.Checked) return;
            foreach (Series s in chart1.Series)
            {
                s.Points.Clear();
                s.IsVisibleInLegend = true;
            }
            // AddYears(-2) counts calendar years, so a leap day maps to 28 February.
            Array.ForEach<LSJZ>(ilistAllLSJZ.OrderBy(p => p.gztime).Where(s => s.gztime.Value < DateTime.Now && s.gztime.Value >= DateTime.Now.AddYears(-2)).ToArray<LSJZ>(), item =>
            {
                chart1.Series[0].Points.AddXY(item.gztime.Value.ToShortDateString(), item.ljjz);
                chart1.Series[1].Points.AddXY(item.gztime.Value.ToShortDateString(), item.dwjz);
            });            
        }

        private void rdbThreeYear_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdbThreeYear.Checked) return;
            foreach (Series s in chart1.Series)
            {
                s.Points.Clear();
                s.IsVisibleInLegend = true;
            }
            // As in every period handler, records dated at or after the current moment are left
            // out.
            Array.ForEach<LSJZ>(ilistAllLSJZ.OrderBy(p => p.gztime).Where(s => s.gztime.Value < DateTime.Now && s.gztime.Value >= DateTime.Now.AddYears(-3)).ToArray<LSJZ>(), item =>
            {
                chart1.Series[0].Points.AddXY(item.gztime.Value.ToShortDateString(), item.ljjz);
                chart1.Series[1].Points.AddXY(item.gztime.Value.ToShortDateString(), item.dwjz);
            });

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer's component container when disposing; the form's controls are
        /// disposed by the base Form.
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
        /// Lays out the chart above a group box holding the grid and wires the radio buttons, Load
        /// and Resize. The chart starts with one placeholder series, Series1, which the draw action
        /// removes. rdbTwoYear and rdbThreeYear get only CheckedChanged handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LJJZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JZZDL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rdbFromCL = new System.Windows.Forms.RadioButton();
            this.rdbOneY = new System.Windows.Forms.RadioButton();
            this.rdbSixM = new System.Windows.Forms.RadioButton();
            this.rdbThreeM = new System.Windows.Forms.RadioButton();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.rdbThreeYear = new System.Windows.Forms.RadioButton();
            this.rdbTwoYear = new System.Windows.Forms.RadioButton();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridView1);
            this.groupBox2.Location = new System.Drawing.Point(12, 384);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(760, 216);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "历史净值";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Time,
            this.JZ,
            this.LJJZ,
            this.JZZDL});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 17);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(754, 196);
            this.dataGridView1.TabIndex = 0;
            // 
            // Time
            // 
            this.Time.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Time.HeaderText = "日期";
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            // 
            // JZ
            // 
            this.JZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.JZ.HeaderText = "单位净值";
            this.JZ.Name = "JZ";
            this.JZ.ReadOnly = true;
            // 
            // LJJZ
            // 
            this.LJJZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.LJJZ.HeaderText = "累计净值";
            this.LJJZ.Name = "LJJZ";
            this.LJJZ.ReadOnly = true;
            // 
            // JZZDL
            // 
            this.JZZDL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.JZZDL.HeaderText = "日增长率";
            this.JZZDL.Name = "JZZDL";
            this.JZZDL.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label3.Location = new System.Drawing.Point(640, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "净值走势";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "时间范围：";
            // 
            // rdbThreeM
            // 
            this.rdbThreeM.AutoSize = true;
            this.rdbThreeM.Location = new System.Drawing.Point(84, 13);
            this.rdbThreeM.Name = "rdbThreeM";
            this.rdbThreeM.Size = new System.Drawing.Size(53, 16);
            this.rdbThreeM.TabIndex = 3;
            this.rdbThreeM.Text = "近3月";
            this.rdbThreeM.UseVisualStyleBackColor = true;
            this.rdbThreeM.CheckedChanged += new System.EventHandler(this.rdbThreeM_CheckedChanged);
            this.rdbThreeM.Click += new System.EventHandler(this.rdbThreeM_Click);
            // 
            // rdbSixM
            // 
            this.rdbSixM.AutoSize = true;
            this.rdbSixM.Location = new System.Drawing.Point(150, 13);
            this.rdbSixM.Name = "rdbSixM";
            this.rdbSixM.Size = new System.Drawing.Size(53, 16);
            this.rdbSixM.TabIndex = 4;
            this.rdbSixM.Text = "近6月";
            this.rdbSixM.UseVisualStyleBackColor = true;
            this.rdbSixM.CheckedChanged += new System.EventHandler(this.rdbSixM_CheckedChanged);
            this.rdbSixM.Click += new System.EventHandler(this.rdbSixM_Click);
            // 
            // rdbOneY
            // 
            this.rdbOneY.AutoSize = true;
            this.rdbOneY.Location = new System.Drawing.Point(216, 13);
            this.rdbOneY.Name = "rdbOneY";
            this.rdbOneY.Size = new System.Drawing.Size(53, 16);
            this.rdbOneY.TabIndex = 5;
            this.rdbOneY.Text = "近1年";
            this.rdbOneY.UseVisualStyleBackColor = true;
            this.rdbOneY.CheckedChanged += new System.EventHandler(this.rdbOneY_CheckedChanged);
            this.rdbOneY.Click += new System.EventHandler(this.rdbOneY_Click);
            // 
            // rdbTwoYear
            // 
            this.rdbTwoYear.AutoSize = true;
            this.rdbTwoYear.Location = new System.Drawing.Point(282, 13);
            this.rdbTwoYear.Name = "rdbTwoYear";
            this.rdbTwoYear.Size = new System.Drawing.Size(53, 16);
            this.rdbTwoYear.TabIndex = 6;
            this.rdbTwoYear.Text = "近2年";
            this.rdbTwoYear.UseVisualStyleBackColor = true;
            this.rdbTwoYear.CheckedChanged += new System.EventHandler(this.rdbTwoYear_CheckedChanged);
            // 
            // rdbThreeYear
            // 
            this.rdbThreeYear.AutoSize = true;
            this.rdbThreeYear.Location = new System.Drawing.Point(348, 13);
            this.rdbThreeYear.Name = "rdbThreeYear";
            this.rdbThreeYear.Size = new System.Drawing.Size(53, 16);
            this.rdbThreeYear.TabIndex = 7;
            this.rdbThreeYear.Text = "近3年";
            this.rdbThreeYear.UseVisualStyleBackColor = true;
            this.rdbThreeYear.CheckedChanged += new System.EventHandler(this.rdbThreeYear_CheckedChanged);
            // 
            // rdbFromCL
            // 
            this.rdbFromCL.AutoSize = true;
            this.rdbFromCL.Location = new System.Drawing.Point(414, 13);
            this.rdbFromCL.Name = "rdbFromCL";
            this.rdbFromCL.Size = new System.Drawing.Size(71, 16);
            this.rdbFromCL.TabIndex = 8;
            this.rdbFromCL.Text = "成立以来";
            this.rdbFromCL.UseVisualStyleBackColor = true;
            this.rdbFromCL.CheckedChanged += new System.EventHandler(this.rdbFromCL_CheckedChanged);
            this.rdbFromCL.Click += new System.EventHandler(this.rdbFromCL_Click);
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(12, 40);
            this.chart1.Name = "chart1";
            this.chart1.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Bright;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(760, 336);
            this.chart1.TabIndex = 9;
            this.chart1.Text = "chart1";
            // 
            // Frm_均线
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 612);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.rdbFromCL);
            this.Controls.Add(this.rdbThreeYear);
            this.Controls.Add(this.rdbTwoYear);
            this.Controls.Add(this.rdbOneY);
            this.Controls.Add(this.rdbSixM);
            this.Controls.Add(this.rdbThreeM);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox2);
            this.Name = "Frm_均线";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "净值走势";
            this.Load += new System.EventHandler(this.Frm_均线_Load);
            this.Resize += new System.EventHandler(this.Frm_均线_Resize);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn JZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn LJJZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn JZZDL;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rdbFromCL;
        private System.Windows.Forms.RadioButton rdbOneY;
        private System.Windows.Forms.RadioButton rdbSixM;
        private System.Windows.Forms.RadioButton rdbThreeM;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.RadioButton rdbThreeYear;
        private System.Windows.Forms.RadioButton rdbTwoYear;
    }
}
