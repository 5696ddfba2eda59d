namespace Torvono
{
    partial class BloodGlocose
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BloodGlocose));
            ChartFX.WinForms.CustomGridLine customGridLine1 = new ChartFX.WinForms.CustomGridLine();
            ChartFX.WinForms.CustomGridLine customGridLine2 = new ChartFX.WinForms.CustomGridLine();
            ChartFX.WinForms.Adornments.SolidBackground solidBackground1 = new ChartFX.WinForms.Adornments.SolidBackground();
            ChartFX.WinForms.CustomGridLine customGridLine3 = new ChartFX.WinForms.CustomGridLine();
            ChartFX.WinForms.CustomGridLine customGridLine4 = new ChartFX.WinForms.CustomGridLine();
            ChartFX.WinForms.Adornments.SolidBackground solidBackground2 = new ChartFX.WinForms.Adornments.SolidBackground();
            ChartFX.WinForms.CustomGridLine customGridLine5 = new ChartFX.WinForms.CustomGridLine();
            ChartFX.WinForms.CustomGridLine customGridLine6 = new ChartFX.WinForms.CustomGridLine();
            ChartFX.WinForms.Adornments.SolidBackground solidBackground3 = new ChartFX.WinForms.Adornments.SolidBackground();
            ChartFX.WinForms.Pane pane1 = new ChartFX.WinForms.Pane();
            ChartFX.WinForms.Adornments.SolidBackground solidBackground4 = new ChartFX.WinForms.Adornments.SolidBackground();
            ChartFX.WinForms.TitleDockable titleDockable1 = new ChartFX.WinForms.TitleDockable();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripEnd = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnShowBolus = new System.Windows.Forms.Button();
            this.btnShowMean = new System.Windows.Forms.Button();
            this.btnLine = new System.Windows.Forms.Button();
            this.btnWeekPlus = new System.Windows.Forms.Button();
            this.btnWeekMinus = new System.Windows.Forms.Button();
            this.btnDayPlus = new System.Windows.Forms.Button();
            this.btnDayMinus = new System.Windows.Forms.Button();
            this.btnToday = new System.Windows.Forms.Button();
            this.btnWeek1 = new System.Windows.Forms.Button();
            this.btnRetrive = new System.Windows.Forms.Button();
            this.dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chartGlucose = new ChartFX.WinForms.Chart();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chartStandardDay = new ChartFX.WinForms.Chart();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.chartCombination = new ChartFX.WinForms.Chart();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.chartPieGlucose = new ChartFX.WinForms.Chart();
            this.dataGridViewBG = new System.Windows.Forms.DataGridView();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.onDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onDownDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deviceNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceGlucose = new System.Windows.Forms.BindingSource(this.components);
            this.torvonoDataSet = new Torvono.torvonoDataSet();
            this.bloodGlucosesTableAdapter = new Torvono.torvonoDataSetTableAdapters.BloodGlucosesTableAdapter();
            this.bindingSourceBolus = new System.Windows.Forms.BindingSource(this.components);
            this.bolusTableAdapter = new Torvono.torvonoDataSetTableAdapters.BolusTableAdapter();
            this.bindingSourceCarbo = new System.Windows.Forms.BindingSource(this.components);
            this.carbohydratesTableAdapter = new Torvono.torvonoDataSetTableAdapters.CarbohydratesTableAdapter();
            this.bindingSourceBasalHour = new System.Windows.Forms.BindingSource(this.components);
            this.basalHourTableAdapter = new Torvono.torvonoDataSetTableAdapters.BasalHourTableAdapter();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartGlucose)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartStandardDay)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartCombination)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartPieGlucose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGlucose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvonoDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBolus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCarbo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBasalHour)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(0, 0);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1028, 41);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel1.Image")));
            this.toolStripLabel1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripLabel1.Size = new System.Drawing.Size(150, 38);
            this.toolStripLabel1.Text = "Blood Glocose";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(118, 38);
            this.toolStripLabel2.Text = "toolStripLabel2";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 38);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripEnd});
            this.toolStrip2.Location = new System.Drawing.Point(0, 533);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip2.Size = new System.Drawing.Size(1028, 45);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripEnd
            // 
            this.toolStripEnd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripEnd.Image")));
            this.toolStripEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripEnd.Name = "toolStripEnd";
            this.toolStripEnd.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripEnd.Size = new System.Drawing.Size(69, 42);
            this.toolStripEnd.Text = "End";
            this.toolStripEnd.Click += new System.EventHandler(this.toolStripEnd_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 41);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.checkBox1);
            this.splitContainer1.Panel1.Controls.Add(this.btnShowBolus);
            this.splitContainer1.Panel1.Controls.Add(this.btnShowMean);
            this.splitContainer1.Panel1.Controls.Add(this.btnLine);
            this.splitContainer1.Panel1.Controls.Add(this.btnWeekPlus);
            this.splitContainer1.Panel1.Controls.Add(this.btnWeekMinus);
            this.splitContainer1.Panel1.Controls.Add(this.btnDayPlus);
            this.splitContainer1.Panel1.Controls.Add(this.btnDayMinus);
            this.splitContainer1.Panel1.Controls.Add(this.btnToday);
            this.splitContainer1.Panel1.Controls.Add(this.btnWeek1);
            this.splitContainer1.Panel1.Controls.Add(this.btnRetrive);
            this.splitContainer1.Panel1.Controls.Add(this.dateTimePickerTo);
            this.splitContainer1.Panel1.Controls.Add(this.dateTimePickerFrom);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1028, 492);
            this.splitContainer1.SplitterDistance = 64;
            this.splitContainer1.TabIndex = 2;
            // 
            // btnShowBolus
            // 
            this.btnShowBolus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnShowBolus.Location = new System.Drawing.Point(646, 35);
            this.btnShowBolus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnShowBolus.Name = "btnShowBolus";
            this.btnShowBolus.Size = new System.Drawing.Size(126, 24);
            this.btnShowBolus.TabIndex = 51;
            this.btnShowBolus.Text = "hide bolus";
            this.btnShowBolus.UseVisualStyleBackColor = true;
            this.btnShowBolus.Click += new System.EventHandler(this.btnShowBolus_Click);
            // 
            // btnShowMean
            // 
            this.btnShowMean.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnShowMean.Location = new System.Drawing.Point(789, 35);
            this.btnShowMean.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnShowMean.Name = "btnShowMean";
            this.btnShowMean.Size = new System.Drawing.Size(174, 24);
            this.btnShowMean.TabIndex = 50;
            this.btnShowMean.Text = "show mean value";
            this.btnShowMean.UseVisualStyleBackColor = true;
            this.btnShowMean.Click += new System.EventHandler(this.btnShowMean_Click);
            // 
            // btnLine
            // 
            this.btnLine.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLine.Location = new System.Drawing.Point(518, 35);
            this.btnLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLine.Name = "btnLine";
            this.btnLine.Size = new System.Drawing.Size(109, 24);
            this.btnLine.TabIndex = 41;
            this.btnLine.Text = "hide line";
            this.btnLine.UseVisualStyleBackColor = true;
            this.btnLine.Click += new System.EventHandler(this.btnLine_Click);
            // 
            // btnWeekPlus
            // 
            this.btnWeekPlus.AutoSize = true;
            this.btnWeekPlus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnWeekPlus.Location = new System.Drawing.Point(930, 8);
            this.btnWeekPlus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWeekPlus.Name = "btnWeekPlus";
            this.btnWeekPlus.Size = new System.Drawing.Size(26, 24);
            this.btnWeekPlus.TabIndex = 40;
            this.btnWeekPlus.Text = ">";
            this.btnWeekPlus.UseVisualStyleBackColor = true;
            this.btnWeekPlus.Click += new System.EventHandler(this.btnWeekPlus_Click);
            // 
            // btnWeekMinus
            // 
            this.btnWeekMinus.AutoSize = true;
            this.btnWeekMinus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnWeekMinus.Location = new System.Drawing.Point(768, 8);
            this.btnWeekMinus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWeekMinus.Name = "btnWeekMinus";
            this.btnWeekMinus.Size = new System.Drawing.Size(26, 24);
            this.btnWeekMinus.TabIndex = 39;
            this.btnWeekMinus.Text = "<";
            this.btnWeekMinus.UseVisualStyleBackColor = true;
            this.btnWeekMinus.Click += new System.EventHandler(this.btnWeekMinus_Click);
            // 
            // btnDayPlus
            // 
            this.btnDayPlus.AutoSize = true;
            this.btnDayPlus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDayPlus.Location = new System.Drawing.Point(733, 8);
            this.btnDayPlus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDayPlus.Name = "btnDayPlus";
            this.btnDayPlus.Size = new System.Drawing.Size(26, 24);
            this.btnDayPlus.TabIndex = 38;
            this.btnDayPlus.Text = ">";
            this.btnDayPlus.UseVisualStyleBackColor = true;
            this.btnDayPlus.Click += new System.EventHandler(this.btnDayPlus_Click);
            // 
            // btnDayMinus
            // 
            this.btnDayMinus.AutoSize = true;
            this.btnDayMinus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDayMinus.Location = new System.Drawing.Point(609, 8);
            this.btnDayMinus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDayMinus.Name = "btnDayMinus";
            this.btnDayMinus.Size = new System.Drawing.Size(26, 24);
            this.btnDayMinus.TabIndex = 37;
            this.btnDayMinus.Text = "<";
            this.btnDayMinus.UseVisualStyleBackColor = true;
            this.btnDayMinus.Click += new System.EventHandler(this.btnDayMinus_Click);
            // 
            // btnToday
            // 
            this.btnToday.Location = new System.Drawing.Point(634, 8);
            this.btnToday.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(100, 24);
            this.btnToday.TabIndex = 36;
            this.btnToday.Text = "Today";
            this.btnToday.UseVisualStyleBackColor = true;
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // btnWeek1
            // 
            this.btnWeek1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnWeek1.Location = new System.Drawing.Point(794, 8);
            this.btnWeek1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWeek1.Name = "btnWeek1";
            this.btnWeek1.Size = new System.Drawing.Size(137, 24);
            this.btnWeek1.TabIndex = 29;
            this.btnWeek1.Text = "Latest 1 Week";
            this.btnWeek1.UseVisualStyleBackColor = true;
            this.btnWeek1.Click += new System.EventHandler(this.btnWeek1_Click);
            // 
            // btnRetrive
            // 
            this.btnRetrive.Location = new System.Drawing.Point(518, 8);
            this.btnRetrive.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRetrive.Name = "btnRetrive";
            this.btnRetrive.Size = new System.Drawing.Size(86, 24);
            this.btnRetrive.TabIndex = 28;
            this.btnRetrive.Text = "Retrieve";
            this.btnRetrive.UseVisualStyleBackColor = true;
            this.btnRetrive.Click += new System.EventHandler(this.btnRetrive_Click);
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.Location = new System.Drawing.Point(268, 9);
            this.dateTimePickerTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Size = new System.Drawing.Size(244, 22);
            this.dateTimePickerTo.TabIndex = 27;
            this.dateTimePickerTo.ValueChanged += new System.EventHandler(this.dateTimePickerFrom_ValueChanged);
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.Location = new System.Drawing.Point(18, 9);
            this.dateTimePickerFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new System.Drawing.Size(244, 22);
            this.dateTimePickerFrom.TabIndex = 26;
            this.dateTimePickerFrom.ValueChanged += new System.EventHandler(this.dateTimePickerFrom_ValueChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1028, 424);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chartGlucose);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Size = new System.Drawing.Size(1020, 397);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Blood Glucose";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage1_Paint);
            // 
            // chartGlucose
            // 
            this.chartGlucose.AxisX.Grids.Major.Style = System.Drawing.Drawing2D.DashStyle.Solid;
            this.chartGlucose.AxisX.Title.Text = "Date";
            customGridLine1.Color = System.Drawing.Color.FromArgb(255, 128, 0);
            customGridLine1.Text = "70";
            customGridLine1.TextColor = System.Drawing.Color.FromArgb(255, 128, 0);
            customGridLine1.Value = 70D;
            customGridLine1.Width = 2;
            customGridLine2.Color = System.Drawing.Color.FromArgb(255, 0, 0);
            customGridLine2.Text = "160";
            customGridLine2.TextColor = System.Drawing.Color.Red;
            customGridLine2.Value = 160D;
            customGridLine2.Width = 2;
            this.chartGlucose.AxisY.CustomGridLines.AddRange(new ChartFX.WinForms.CustomGridLine[] {
            customGridLine1,
            customGridLine2});
            this.chartGlucose.AxisY.Grids.Major.Color = System.Drawing.Color.FromArgb(128, 128, 128);
            this.chartGlucose.AxisY.Grids.Minor.Color = System.Drawing.Color.FromArgb(224, 224, 224);
            this.chartGlucose.AxisY.Grids.Minor.TickMark = ChartFX.WinForms.TickMark.Inside;
            this.chartGlucose.AxisY.Grids.Minor.Visible = true;
            this.chartGlucose.AxisY.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
            this.chartGlucose.AxisY.Title.Text = "Y Axis";
            solidBackground1.AssemblyName = "ChartFX.WinForms.Adornments";
            this.chartGlucose.Background = solidBackground1;
            this.chartGlucose.Border = new ChartFX.WinForms.Adornments.SimpleBorder(ChartFX.WinForms.Adornments.SimpleBorderType.Color, System.Drawing.Color.FromArgb(109, 125, 138));
            this.chartGlucose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartGlucose.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chartGlucose.LegendBox.ContentLayout = ChartFX.WinForms.ContentLayout.Spread;
            this.chartGlucose.LegendBox.Dock = ChartFX.WinForms.DockArea.Top;
            this.chartGlucose.Location = new System.Drawing.Point(3, 4);
            this.chartGlucose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chartGlucose.Name = "chartGlucose";
            this.chartGlucose.Size = new System.Drawing.Size(1014, 389);
            this.chartGlucose.TabIndex = 4;
            this.chartGlucose.ToolBar.Visible = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chartStandardDay);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Size = new System.Drawing.Size(1020, 397);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Standard Day";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage2_Paint);
            // 
            // chartStandardDay
            // 
            this.chartStandardDay.AxisX.Title.Text = "";
            customGridLine3.Color = System.Drawing.Color.FromArgb(255, 128, 0);
            customGridLine3.TextColor = System.Drawing.Color.FromArgb(255, 128, 0);
            customGridLine3.Value = 70D;
            customGridLine3.Width = 2;
            customGridLine4.Color = System.Drawing.Color.Red;
            customGridLine4.TextColor = System.Drawing.Color.Red;
            customGridLine4.Value = 160D;
            customGridLine4.Width = 2;
            this.chartStandardDay.AxisY.CustomGridLines.AddRange(new ChartFX.WinForms.CustomGridLine[] {
            customGridLine3,
            customGridLine4});
            this.chartStandardDay.AxisY.Grids.Major.Color = System.Drawing.Color.Gray;
            this.chartStandardDay.AxisY.Grids.Minor.Color = System.Drawing.Color.FromArgb(224, 224, 224);
            this.chartStandardDay.AxisY.Grids.Minor.Visible = true;
            this.chartStandardDay.AxisY.LabelsFormat.Decimals = 1;
            this.chartStandardDay.AxisY.Title.Text = "Y Axis";
            solidBackground2.AssemblyName = "ChartFX.WinForms.Adornments";
            this.chartStandardDay.Background = solidBackground2;
            this.chartStandardDay.Border = new ChartFX.WinForms.Adornments.SimpleBorder(ChartFX.WinForms.Adornments.SimpleBorderType.Color, System.Drawing.Color.FromArgb(109, 125, 138));
            this.chartStandardDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartStandardDay.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.chartStandardDay.LegendBox.ContentLayout = ChartFX.WinForms.ContentLayout.Spread;
            this.chartStandardDay.LegendBox.Dock = ChartFX.WinForms.DockArea.Top;
            this.chartStandardDay.Location = new System.Drawing.Point(3, 4);
            this.chartStandardDay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chartStandardDay.Name = "chartStandardDay";
            this.chartStandardDay.Size = new System.Drawing.Size(1014, 389);
            this.chartStandardDay.TabIndex = 1;
            this.chartStandardDay.ToolBar.Visible = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.chartCombination);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage3.Size = new System.Drawing.Size(1020, 397);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Combination";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage3_Paint);
            // 
            // chartCombination
            // 
            customGridLine5.Color = System.Drawing.Color.FromArgb(255, 128, 0);
            customGridLine5.TextColor = System.Drawing.Color.FromArgb(255, 128, 0);
            customGridLine5.Value = 70D;
            customGridLine5.Width = 2;
            customGridLine6.Color = System.Drawing.Color.Red;
            customGridLine6.TextColor = System.Drawing.Color.Red;
            customGridLine6.Value = 160D;
            customGridLine6.Width = 2;
            this.chartCombination.AxisY.CustomGridLines.AddRange(new ChartFX.WinForms.CustomGridLine[] {
            customGridLine5,
            customGridLine6});
            this.chartCombination.AxisY.Grids.Major.Color = System.Drawing.Color.Gray;
            this.chartCombination.AxisY.Grids.Minor.Color = System.Drawing.Color.FromArgb(224, 224, 224);
            this.chartCombination.AxisY.Grids.Minor.Visible = true;
            this.chartCombination.AxisY2.Grids.Major.Color = System.Drawing.Color.Gray;
            solidBackground3.AssemblyName = "ChartFX.WinForms.Adornments";
            this.chartCombination.Background = solidBackground3;
            this.chartCombination.Border = new ChartFX.WinForms.Adornments.SimpleBorder(ChartFX.WinForms.Adornments.SimpleBorderType.Color, System.Drawing.Color.FromArgb(109, 125, 138));
            this.chartCombination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartCombination.LegendBox.ContentLayout = ChartFX.WinForms.ContentLayout.Spread;
            this.chartCombination.LegendBox.Dock = ChartFX.WinForms.DockArea.Top;
            this.chartCombination.Location = new System.Drawing.Point(3, 4);
            this.chartCombination.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chartCombination.Name = "chartCombination";
            this.chartCombination.Panes.AddRange(new ChartFX.WinForms.Pane[] {
            this.chartCombination.MainPane,
            pane1});
            this.chartCombination.RandomData.Series = 6;
            this.chartCombination.Size = new System.Drawing.Size(1014, 389);
            this.chartCombination.TabIndex = 1;
            this.chartCombination.ToolBar.Visible = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.splitContainer4);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1020, 397);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Blood Glucose (Pie)";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage4_Paint);
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer4.Location = new System.Drawing.Point(3, 3);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Panel1.Controls.Add(this.chartPieGlucose);
            this.splitContainer4.Panel2.Controls.Add(this.dataGridViewBG);
            this.splitContainer4.Size = new System.Drawing.Size(1014, 391);
            this.splitContainer4.SplitterDistance = 771;
            this.splitContainer4.TabIndex = 0;
            // 
            // chartPieGlucose
            // 
            this.chartPieGlucose.AllSeries.Gallery = ChartFX.WinForms.Gallery.Pie;
            this.chartPieGlucose.AllSeries.PointLabels.BackColor = System.Drawing.Color.Transparent;
            this.chartPieGlucose.AllSeries.PointLabels.BorderColor = System.Drawing.Color.Transparent;
            this.chartPieGlucose.AllSeries.PointLabels.LineAlignment = System.Drawing.StringAlignment.Center;
            this.chartPieGlucose.AllSeries.PointLabels.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.chartPieGlucose.AllSeries.PointLabels.Visible = true;
            solidBackground4.AssemblyName = "ChartFX.WinForms.Adornments";
            this.chartPieGlucose.Background = solidBackground4;
            this.chartPieGlucose.Border = new ChartFX.WinForms.Adornments.SimpleBorder(ChartFX.WinForms.Adornments.SimpleBorderType.Color, System.Drawing.Color.FromArgb(109, 125, 138));
            this.chartPieGlucose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartPieGlucose.Font = new System.Drawing.Font("Verdana", 9F);
            this.chartPieGlucose.LegendBox.Dock = ChartFX.WinForms.DockArea.Bottom;
            this.chartPieGlucose.Location = new System.Drawing.Point(0, 0);
            this.chartPieGlucose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chartPieGlucose.Name = "chartPieGlucose";
            this.chartPieGlucose.Palette = "ChartFX6.ChartFX6";
            this.chartPieGlucose.RandomData.Series = 1;
            this.chartPieGlucose.Size = new System.Drawing.Size(771, 391);
            this.chartPieGlucose.TabIndex = 1;
            this.chartPieGlucose.Titles.AddRange(new ChartFX.WinForms.TitleDockable[] {
            titleDockable1});
            this.chartPieGlucose.ToolBar.Visible = true;
            // 
            // dataGridViewBG
            // 
            this.dataGridViewBG.AllowUserToResizeColumns = false;
            this.dataGridViewBG.AllowUserToResizeRows = false;
            this.dataGridViewBG.AutoGenerateColumns = false;
            this.dataGridViewBG.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewBG.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewBG.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewBG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.onDateDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn,
            this.onDownDataGridViewTextBoxColumn,
            this.patientIDDataGridViewTextBoxColumn,
            this.deviceNoDataGridViewTextBoxColumn,
            this.iDDataGridViewTextBoxColumn});
            this.dataGridViewBG.DataSource = this.bindingSourceGlucose;
            this.dataGridViewBG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewBG.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewBG.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewBG.Name = "dataGridViewBG";
            this.dataGridViewBG.RowHeadersVisible = false;
            this.dataGridViewBG.RowTemplate.Height = 23;
            this.dataGridViewBG.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewBG.Size = new System.Drawing.Size(239, 391);
            this.dataGridViewBG.TabIndex = 2;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(18, 38);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(77, 18);
            this.checkBox1.TabIndex = 52;
            this.checkBox1.Text = "Tool Bar";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // onDateDataGridViewTextBoxColumn
            // 
            this.onDateDataGridViewTextBoxColumn.DataPropertyName = "onDate";
            this.onDateDataGridViewTextBoxColumn.FillWeight = 150F;
            this.onDateDataGridViewTextBoxColumn.HeaderText = "DateTime";
            this.onDateDataGridViewTextBoxColumn.Name = "onDateDataGridViewTextBoxColumn";
            this.onDateDataGridViewTextBoxColumn.Width = 160;
            // 
            // amountDataGridViewTextBoxColumn
            // 
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "amount";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.amountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.amountDataGridViewTextBoxColumn.FillWeight = 70F;
            this.amountDataGridViewTextBoxColumn.HeaderText = "glucose";
            this.amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
            this.amountDataGridViewTextBoxColumn.Width = 75;
            // 
            // onDownDataGridViewTextBoxColumn
            // 
            this.onDownDataGridViewTextBoxColumn.DataPropertyName = "onDown";
            this.onDownDataGridViewTextBoxColumn.HeaderText = "onDown";
            this.onDownDataGridViewTextBoxColumn.Name = "onDownDataGridViewTextBoxColumn";
            this.onDownDataGridViewTextBoxColumn.Visible = false;
            // 
            // patientIDDataGridViewTextBoxColumn
            // 
            this.patientIDDataGridViewTextBoxColumn.DataPropertyName = "patientID";
            this.patientIDDataGridViewTextBoxColumn.HeaderText = "patientID";
            this.patientIDDataGridViewTextBoxColumn.Name = "patientIDDataGridViewTextBoxColumn";
            this.patientIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // deviceNoDataGridViewTextBoxColumn
            // 
            this.deviceNoDataGridViewTextBoxColumn.DataPropertyName = "deviceNo";
            this.deviceNoDataGridViewTextBoxColumn.HeaderText = "deviceNo";
            this.deviceNoDataGridViewTextBoxColumn.Name = "deviceNoDataGridViewTextBoxColumn";
            this.deviceNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Visible = false;
            // 
            // bindingSourceGlucose
            // 
            this.bindingSourceGlucose.AllowNew = true;
            this.bindingSourceGlucose.DataMember = "BloodGlucoses";
            this.bindingSourceGlucose.DataSource = this.torvonoDataSet;
            // 
            // torvonoDataSet
            // 
            this.torvonoDataSet.DataSetName = "torvonoDataSet";
            this.torvonoDataSet.Locale = new System.Globalization.CultureInfo("ko-KR");
            this.torvonoDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bloodGlucosesTableAdapter
            // 
            this.bloodGlucosesTableAdapter.ClearBeforeFill = true;
            // 
            // bindingSourceBolus
            // 
            this.bindingSourceBolus.DataMember = "Bolus";
            this.bindingSourceBolus.DataSource = this.torvonoDataSet;
            // 
            // bolusTableAdapter
            // 
            this.bolusTableAdapter.ClearBeforeFill = true;
            // 
            // bindingSourceCarbo
            // 
            this.bindingSourceCarbo.DataMember = "Carbohydrates";
            this.bindingSourceCarbo.DataSource = this.torvonoDataSet;
            // 
            // carbohydratesTableAdapter
            // 
            this.carbohydratesTableAdapter.ClearBeforeFill = true;
            // 
            // bindingSourceBasalHour
            // 
            this.bindingSourceBasalHour.AllowNew = false;
            this.bindingSourceBasalHour.DataMember = "BasalHour";
            this.bindingSourceBasalHour.DataSource = this.torvonoDataSet;
            // 
            // basalHourTableAdapter
            // 
            this.basalHourTableAdapter.ClearBeforeFill = true;
            // 
            // BloodGlocose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 578);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BloodGlocose";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Blood Glocose";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BloodGlocose_FormClosing);
            this.Load += new System.EventHandler(this.BloodGlocose_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartGlucose)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartStandardDay)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartCombination)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartPieGlucose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGlucose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvonoDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBolus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCarbo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBasalHour)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripEnd;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnWeek1;
        private System.Windows.Forms.Button btnRetrive;
        private System.Windows.Forms.BindingSource bindingSourceGlucose;
        private torvonoDataSet torvonoDataSet;
        private Torvono.torvonoDataSetTableAdapters.BloodGlucosesTableAdapter bloodGlucosesTableAdapter;
        private System.Windows.Forms.Button btnToday;
        private System.Windows.Forms.Button btnLine;
        private System.Windows.Forms.Button btnWeekPlus;
        private System.Windows.Forms.Button btnWeekMinus;
        private System.Windows.Forms.Button btnDayPlus;
        private System.Windows.Forms.Button btnDayMinus;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private ChartFX.WinForms.Chart chartStandardDay;
        private ChartFX.WinForms.Chart chartCombination;
        private System.Windows.Forms.Button btnShowMean;
        private System.Windows.Forms.BindingSource bindingSourceBolus;
        private Torvono.torvonoDataSetTableAdapters.BolusTableAdapter bolusTableAdapter;
        private System.Windows.Forms.BindingSource bindingSourceCarbo;
        private Torvono.torvonoDataSetTableAdapters.CarbohydratesTableAdapter carbohydratesTableAdapter;
        private System.Windows.Forms.Button btnShowBolus;
        public System.Windows.Forms.DateTimePicker dateTimePickerTo;
        public System.Windows.Forms.DateTimePicker dateTimePickerFrom;
        private ChartFX.WinForms.Chart chartGlucose;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private ChartFX.WinForms.Chart chartPieGlucose;
        private System.Windows.Forms.DataGridView dataGridViewBG;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.BindingSource bindingSourceBasalHour;
        private Torvono.torvonoDataSetTableAdapters.BasalHourTableAdapter basalHourTableAdapter;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn onDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn onDownDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn deviceNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.CheckBox checkBox1;
    }
}
