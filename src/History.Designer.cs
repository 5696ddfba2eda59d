namespace Torvono
{
    partial class History
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(History));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripEnd = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnExcelExport = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnWeekPlus = new System.Windows.Forms.Button();
            this.btnWeekMinus = new System.Windows.Forms.Button();
            this.btnWeek = new System.Windows.Forms.Button();
            this.btnRetrive = new System.Windows.Forms.Button();
            this.dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpAlarmType = new System.Windows.Forms.GroupBox();
            this.radioShutdown = new System.Windows.Forms.RadioButton();
            this.radioLowBattery = new System.Windows.Forms.RadioButton();
            this.radioOcclusion = new System.Windows.Forms.RadioButton();
            this.radioCheck = new System.Windows.Forms.RadioButton();
            this.radioAll = new System.Windows.Forms.RadioButton();
            this.grpOrderBy = new System.Windows.Forms.GroupBox();
            this.radioDateTimeDesc = new System.Windows.Forms.RadioButton();
            this.radioDateTime = new System.Windows.Forms.RadioButton();
            this.dataGridViewAlarm = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridViewBG = new System.Windows.Forms.DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataGridViewBolus = new System.Windows.Forms.DataGridView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dataGridViewBasal = new System.Windows.Forms.DataGridView();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dataGridViewCarbo = new System.Windows.Forms.DataGridView();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.dataGridViewDailyOverview = new System.Windows.Forms.DataGridView();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.dataGridViewRefill = new System.Windows.Forms.DataGridView();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.lblNight = new System.Windows.Forms.Label();
            this.labelNight = new System.Windows.Forms.Label();
            this.lblBreakfast = new System.Windows.Forms.Label();
            this.labelBreakfast = new System.Windows.Forms.Label();
            this.lblLunch = new System.Windows.Forms.Label();
            this.labelLunch = new System.Windows.Forms.Label();
            this.lblDinner = new System.Windows.Forms.Label();
            this.labelDinner = new System.Windows.Forms.Label();
            this.lblEvening = new System.Windows.Forms.Label();
            this.labelEvening = new System.Windows.Forms.Label();
            this.dataGridView5 = new System.Windows.Forms.DataGridView();
            this.dataGridView6 = new System.Windows.Forms.DataGridView();
            this.onDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onDownDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deviceNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alarmDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onDateDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.durationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onDateDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onDateDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onDateDataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.basalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onDateDataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_gluco_avg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_gluco_close = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_gluco_low = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_gluco_high = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_gluco_cnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_gluco_control = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_insulin_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_insulin_bolus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_insulin_bolus_cnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_insulin_basal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_carbo_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_carbo_cnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onDateDataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg_dawn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carb_dawn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolus_dawn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg_morning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carb_morning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolus_morning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg_afternoon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carb_afternoon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolus_afternoon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg_evening = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carb_evening = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolus_evening = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg_night = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carb_night = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolus_night = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Statistics = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg_dawn_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carb_dawn_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolus_dawn_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg_morning_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carb_morning_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolus_morning_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg_afternoon_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carb_afternoon_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolus_afternoon_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg_evening_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carb_evening_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolus_evening_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg_night_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carb_night_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolus_night_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceAlarms = new System.Windows.Forms.BindingSource(this.components);
            this.torvonoDataSet = new Torvono.torvonoDataSet();
            this.bindingSourceGlucose = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceDaily = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceSuspends = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceRefills = new System.Windows.Forms.BindingSource(this.components);
            this.alarmsTableAdapter = new Torvono.torvonoDataSetTableAdapters.AlarmsTableAdapter();
            this.refillsTableAdapter = new Torvono.torvonoDataSetTableAdapters.RefillsTableAdapter();
            this.bloodGlucosesTableAdapter = new Torvono.torvonoDataSetTableAdapters.BloodGlucosesTableAdapter();
            this.bolusTableAdapter = new Torvono.torvonoDataSetTableAdapters.BolusTableAdapter();
            this.basalHourTableAdapter = new Torvono.torvonoDataSetTableAdapters.BasalHourTableAdapter();
            this.carbohydratesTableAdapter = new Torvono.torvonoDataSetTableAdapters.CarbohydratesTableAdapter();
            this.dailyTableAdapter = new Torvono.torvonoDataSetTableAdapters.DailyTableAdapter();
            this.suspendsTableAdapter = new Torvono.torvonoDataSetTableAdapters.SuspendsTableAdapter();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpAlarmType.SuspendLayout();
            this.grpOrderBy.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBolus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBasal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCarbo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDailyOverview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRefill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAlarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGlucose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDaily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSuspends)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRefills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvonoDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewCellStyle1 to 5: grid headers, amounts, glucose, bolus, dates
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "#0.0";
            dataGridViewCellStyle5.Format = "yyyy-MM-dd";
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel2});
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
            this.toolStripLabel1.Text = "History";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(118, 38);
            this.toolStripLabel2.Text = "toolStripLabel2";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.splitContainer1.Panel1.Controls.Add(this.btnExcelExport);
            this.splitContainer1.Panel1.Controls.Add(this.btnPrint);
            this.splitContainer1.Panel1.Controls.Add(this.btnWeekPlus);
            this.splitContainer1.Panel1.Controls.Add(this.btnWeekMinus);
            this.splitContainer1.Panel1.Controls.Add(this.btnWeek);
            this.splitContainer1.Panel1.Controls.Add(this.btnRetrive);
            this.splitContainer1.Panel1.Controls.Add(this.dateTimePickerTo);
            this.splitContainer1.Panel1.Controls.Add(this.dateTimePickerFrom);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1028, 492);
            this.splitContainer1.SplitterDistance = 64;
            this.splitContainer1.TabIndex = 2;
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Location = new System.Drawing.Point(624, 35);
            this.btnExcelExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new System.Drawing.Size(120, 24);
            this.btnExcelExport.TabIndex = 35;
            this.btnExcelExport.Text = "Excel Export";
            this.btnExcelExport.UseVisualStyleBackColor = true;
            this.btnExcelExport.Click += new System.EventHandler(this.btnExcelExport_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(518, 35);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 24);
            this.btnPrint.TabIndex = 34;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnWeekPlus
            // 
            this.btnWeekPlus.AutoSize = true;
            this.btnWeekPlus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnWeekPlus.Location = new System.Drawing.Point(773, 8);
            this.btnWeekPlus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWeekPlus.Name = "btnWeekPlus";
            this.btnWeekPlus.Size = new System.Drawing.Size(26, 24);
            this.btnWeekPlus.TabIndex = 33;
            this.btnWeekPlus.Text = ">";
            this.btnWeekPlus.UseVisualStyleBackColor = true;
            this.btnWeekPlus.Click += new System.EventHandler(this.btnWeekPlus_Click);
            // 
            // btnWeekMinus
            // 
            this.btnWeekMinus.AutoSize = true;
            this.btnWeekMinus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnWeekMinus.Location = new System.Drawing.Point(610, 8);
            this.btnWeekMinus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWeekMinus.Name = "btnWeekMinus";
            this.btnWeekMinus.Size = new System.Drawing.Size(26, 24);
            this.btnWeekMinus.TabIndex = 31;
            this.btnWeekMinus.Text = "<";
            this.btnWeekMinus.UseVisualStyleBackColor = true;
            this.btnWeekMinus.Click += new System.EventHandler(this.btnWeekMinus_Click);
            // 
            // btnWeek
            // 
            this.btnWeek.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnWeek.Location = new System.Drawing.Point(636, 8);
            this.btnWeek.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWeek.Name = "btnWeek";
            this.btnWeek.Size = new System.Drawing.Size(137, 24);
            this.btnWeek.TabIndex = 32;
            this.btnWeek.Text = "Latest 1 Week";
            this.btnWeek.UseVisualStyleBackColor = true;
            this.btnWeek.Click += new System.EventHandler(this.btnWeek_Click);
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
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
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
            this.tabPage1.Controls.Add(this.dataGridViewAlarm);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Size = new System.Drawing.Size(1020, 397);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Alarms";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grpAlarmType);
            this.panel1.Controls.Add(this.grpOrderBy);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1014, 58);
            this.panel1.TabIndex = 1;
            // 
            // grpAlarmType
            // 
            this.grpAlarmType.Controls.Add(this.radioShutdown);
            this.grpAlarmType.Controls.Add(this.radioLowBattery);
            this.grpAlarmType.Controls.Add(this.radioOcclusion);
            this.grpAlarmType.Controls.Add(this.radioCheck);
            this.grpAlarmType.Controls.Add(this.radioAll);
            this.grpAlarmType.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpAlarmType.Location = new System.Drawing.Point(300, 3);
            this.grpAlarmType.Name = "grpAlarmType";
            this.grpAlarmType.Size = new System.Drawing.Size(600, 50);
            this.grpAlarmType.TabIndex = 1;
            this.grpAlarmType.TabStop = false;
            this.grpAlarmType.Text = "Alarm Type";
            // 
            // radioShutdown
            // 
            this.radioShutdown.AutoSize = true;
            this.radioShutdown.Location = new System.Drawing.Point(470, 21);
            this.radioShutdown.Name = "radioShutdown";
            this.radioShutdown.Size = new System.Drawing.Size(88, 18);
            this.radioShutdown.TabIndex = 4;
            this.radioShutdown.Text = "Shutdown";
            this.radioShutdown.UseVisualStyleBackColor = true;
            this.radioShutdown.Click += new System.EventHandler(this.radioShutdown_Click);
            // 
            // radioLowBattery
            // 
            this.radioLowBattery.AutoSize = true;
            this.radioLowBattery.Location = new System.Drawing.Point(340, 21);
            this.radioLowBattery.Name = "radioLowBattery";
            this.radioLowBattery.Size = new System.Drawing.Size(112, 18);
            this.radioLowBattery.TabIndex = 3;
            this.radioLowBattery.Text = "Low Battery";
            this.radioLowBattery.UseVisualStyleBackColor = true;
            this.radioLowBattery.Click += new System.EventHandler(this.radioLowBattery_Click);
            // 
            // radioOcclusion
            // 
            this.radioOcclusion.AutoSize = true;
            this.radioOcclusion.Location = new System.Drawing.Point(210, 21);
            this.radioOcclusion.Name = "radioOcclusion";
            this.radioOcclusion.Size = new System.Drawing.Size(96, 18);
            this.radioOcclusion.TabIndex = 2;
            this.radioOcclusion.Text = "Occlusion";
            this.radioOcclusion.UseVisualStyleBackColor = true;
            this.radioOcclusion.Click += new System.EventHandler(this.radioOcclusion_Click);
            // 
            // radioCheck
            // 
            this.radioCheck.AutoSize = true;
            this.radioCheck.Location = new System.Drawing.Point(100, 21);
            this.radioCheck.Name = "radioCheck";
            this.radioCheck.Size = new System.Drawing.Size(64, 18);
            this.radioCheck.TabIndex = 1;
            this.radioCheck.Text = "Check";
            this.radioCheck.UseVisualStyleBackColor = true;
            this.radioCheck.Click += new System.EventHandler(this.radioCheck_Click);
            // 
            // radioAll
            // 
            this.radioAll.AutoSize = true;
            this.radioAll.Checked = true;
            this.radioAll.Location = new System.Drawing.Point(15, 21);
            this.radioAll.Name = "radioAll";
            this.radioAll.Size = new System.Drawing.Size(48, 18);
            this.radioAll.TabIndex = 0;
            this.radioAll.TabStop = true;
            this.radioAll.Text = "All";
            this.radioAll.UseVisualStyleBackColor = true;
            this.radioAll.Click += new System.EventHandler(this.radioAll_Click);
            // 
            // grpOrderBy
            // 
            this.grpOrderBy.Controls.Add(this.radioDateTimeDesc);
            this.grpOrderBy.Controls.Add(this.radioDateTime);
            this.grpOrderBy.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpOrderBy.Location = new System.Drawing.Point(6, 3);
            this.grpOrderBy.Name = "grpOrderBy";
            this.grpOrderBy.Size = new System.Drawing.Size(288, 50);
            this.grpOrderBy.TabIndex = 0;
            this.grpOrderBy.TabStop = false;
            this.grpOrderBy.Text = "Order By";
            // 
            // radioDateTimeDesc
            // 
            this.radioDateTimeDesc.AutoSize = true;
            this.radioDateTimeDesc.Checked = true;
            this.radioDateTimeDesc.Location = new System.Drawing.Point(125, 21);
            this.radioDateTimeDesc.Name = "radioDateTimeDesc";
            this.radioDateTimeDesc.Size = new System.Drawing.Size(136, 18);
            this.radioDateTimeDesc.TabIndex = 1;
            this.radioDateTimeDesc.TabStop = true;
            this.radioDateTimeDesc.Text = "Date Time Desc";
            this.radioDateTimeDesc.UseVisualStyleBackColor = true;
            this.radioDateTimeDesc.Click += new System.EventHandler(this.radioDateTimeDesc_Click);
            // 
            // radioDateTime
            // 
            this.radioDateTime.AutoSize = true;
            this.radioDateTime.Location = new System.Drawing.Point(15, 21);
            this.radioDateTime.Name = "radioDateTime";
            this.radioDateTime.Size = new System.Drawing.Size(96, 18);
            this.radioDateTime.TabIndex = 0;
            this.radioDateTime.Text = "Date Time";
            this.radioDateTime.UseVisualStyleBackColor = true;
            this.radioDateTime.Click += new System.EventHandler(this.radioDateTime_Click);
            // 
            // dataGridViewAlarm
            // 
            this.dataGridViewAlarm.AllowUserToAddRows = false;
            this.dataGridViewAlarm.AllowUserToDeleteRows = false;
            this.dataGridViewAlarm.AllowUserToResizeColumns = false;
            this.dataGridViewAlarm.AllowUserToResizeRows = false;
            this.dataGridViewAlarm.AutoGenerateColumns = false;
            this.dataGridViewAlarm.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewAlarm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewAlarm.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewAlarm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAlarm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.onDateDataGridViewTextBoxColumn,
            this.onDownDataGridViewTextBoxColumn,
            this.patientIDDataGridViewTextBoxColumn,
            this.deviceNoDataGridViewTextBoxColumn,
            this.iDDataGridViewTextBoxColumn,
            this.alarmDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn});
            this.dataGridViewAlarm.DataSource = this.bindingSourceAlarms;
            this.dataGridViewAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewAlarm.Location = new System.Drawing.Point(3, 4);
            this.dataGridViewAlarm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewAlarm.Name = "dataGridViewAlarm";
            this.dataGridViewAlarm.ReadOnly = true;
            this.dataGridViewAlarm.RowHeadersVisible = false;
            this.dataGridViewAlarm.RowTemplate.Height = 23;
            this.dataGridViewAlarm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAlarm.Size = new System.Drawing.Size(1014, 326);
            this.dataGridViewAlarm.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridViewBG);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Size = new System.Drawing.Size(1020, 397);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Blood Glucose";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridViewBG
            // 
            this.dataGridViewBG.AllowUserToAddRows = false;
            this.dataGridViewBG.AllowUserToDeleteRows = false;
            this.dataGridViewBG.AllowUserToResizeColumns = false;
            this.dataGridViewBG.AllowUserToResizeRows = false;
            this.dataGridViewBG.AutoGenerateColumns = false;
            this.dataGridViewBG.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewBG.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewBG.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewBG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.onDateDataGridViewTextBoxColumn1,
            this.amountDataGridViewTextBoxColumn1});
            this.dataGridViewBG.DataSource = this.bindingSourceGlucose;
            this.dataGridViewBG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewBG.Location = new System.Drawing.Point(3, 4);
            this.dataGridViewBG.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewBG.Name = "dataGridViewBG";
            this.dataGridViewBG.ReadOnly = true;
            this.dataGridViewBG.RowHeadersVisible = false;
            this.dataGridViewBG.RowTemplate.Height = 23;
            this.dataGridViewBG.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewBG.Size = new System.Drawing.Size(1014, 389);
            this.dataGridViewBG.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridViewBolus);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage3.Size = new System.Drawing.Size(1020, 397);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Bolus";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dataGridViewBolus
            // 
            this.dataGridViewBolus.AllowUserToAddRows = false;
            this.dataGridViewBolus.AllowUserToDeleteRows = false;
            this.dataGridViewBolus.AllowUserToResizeColumns = false;
            this.dataGridViewBolus.AllowUserToResizeRows = false;
            this.dataGridViewBolus.AutoGenerateColumns = false;
            this.dataGridViewBolus.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewBolus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewBolus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewBolus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBolus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.onDateDataGridViewTextBoxColumn2,
            this.typeDataGridViewTextBoxColumn,
            this.durationDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn2});
            this.dataGridViewBolus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewBolus.Location = new System.Drawing.Point(3, 4);
            this.dataGridViewBolus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewBolus.Name = "dataGridViewBolus";
            this.dataGridViewBolus.ReadOnly = true;
            this.dataGridViewBolus.RowHeadersVisible = false;
            this.dataGridViewBolus.RowTemplate.Height = 23;
            this.dataGridViewBolus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewBolus.Size = new System.Drawing.Size(1014, 389);
            this.dataGridViewBolus.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dataGridViewBasal);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage4.Size = new System.Drawing.Size(1020, 397);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Basal";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dataGridViewBasal
            // 
            this.dataGridViewBasal.AllowUserToAddRows = false;
            this.dataGridViewBasal.AllowUserToDeleteRows = false;
            this.dataGridViewBasal.AllowUserToResizeColumns = false;
            this.dataGridViewBasal.AllowUserToResizeRows = false;
            this.dataGridViewBasal.AutoGenerateColumns = false;
            this.dataGridViewBasal.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewBasal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewBasal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewBasal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBasal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.onDateDataGridViewTextBoxColumn3,
            this.amountDataGridViewTextBoxColumn3});
            this.dataGridViewBasal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewBasal.Location = new System.Drawing.Point(3, 4);
            this.dataGridViewBasal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewBasal.Name = "dataGridViewBasal";
            this.dataGridViewBasal.ReadOnly = true;
            this.dataGridViewBasal.RowHeadersVisible = false;
            this.dataGridViewBasal.RowTemplate.Height = 23;
            this.dataGridViewBasal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewBasal.Size = new System.Drawing.Size(1014, 389);
            this.dataGridViewBasal.TabIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dataGridViewCarbo);
            this.tabPage5.Location = new System.Drawing.Point(4, 23);
            this.tabPage5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage5.Size = new System.Drawing.Size(1020, 397);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Carbohydrate";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dataGridViewCarbo
            // 
            this.dataGridViewCarbo.AllowUserToAddRows = false;
            this.dataGridViewCarbo.AllowUserToDeleteRows = false;
            this.dataGridViewCarbo.AllowUserToResizeColumns = false;
            this.dataGridViewCarbo.AllowUserToResizeRows = false;
            this.dataGridViewCarbo.AutoGenerateColumns = false;
            this.dataGridViewCarbo.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewCarbo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewCarbo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewCarbo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCarbo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.onDateDataGridViewTextBoxColumn4,
            this.amountDataGridViewTextBoxColumn4});
            this.dataGridViewCarbo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewCarbo.Location = new System.Drawing.Point(3, 4);
            this.dataGridViewCarbo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewCarbo.Name = "dataGridViewCarbo";
            this.dataGridViewCarbo.ReadOnly = true;
            this.dataGridViewCarbo.RowHeadersVisible = false;
            this.dataGridViewCarbo.RowTemplate.Height = 23;
            this.dataGridViewCarbo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCarbo.Size = new System.Drawing.Size(1014, 389);
            this.dataGridViewCarbo.TabIndex = 0;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dataGridView3);
            this.tabPage6.Location = new System.Drawing.Point(4, 23);
            this.tabPage6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage6.Size = new System.Drawing.Size(1020, 397);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Daily Total";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.AllowUserToResizeColumns = false;
            this.dataGridView3.AllowUserToResizeRows = false;
            this.dataGridView3.AutoGenerateColumns = false;
            this.dataGridView3.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.onDateDataGridViewTextBoxColumn5,
            this.basalDataGridViewTextBoxColumn,
            this.bolusDataGridViewTextBoxColumn,
            this.totalDataGridViewTextBoxColumn});
            this.dataGridView3.DataSource = this.bindingSourceDaily;
            this.dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView3.Location = new System.Drawing.Point(3, 4);
            this.dataGridView3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.RowHeadersVisible = false;
            this.dataGridView3.RowTemplate.Height = 23;
            this.dataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView3.Size = new System.Drawing.Size(1014, 389);
            this.dataGridView3.TabIndex = 0;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.dataGridView4);
            this.tabPage7.Location = new System.Drawing.Point(4, 23);
            this.tabPage7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage7.Size = new System.Drawing.Size(1020, 397);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Suspended";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.AllowUserToResizeColumns = false;
            this.dataGridView4.AllowUserToResizeRows = false;
            this.dataGridView4.AutoGenerateColumns = false;
            this.dataGridView4.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.onDateDataGridViewTextBoxColumn6,
            this.codeDataGridViewTextBoxColumn});
            this.dataGridView4.DataSource = this.bindingSourceSuspends;
            this.dataGridView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView4.Location = new System.Drawing.Point(3, 4);
            this.dataGridView4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.ReadOnly = true;
            this.dataGridView4.RowHeadersVisible = false;
            this.dataGridView4.RowTemplate.Height = 23;
            this.dataGridView4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView4.Size = new System.Drawing.Size(1014, 389);
            this.dataGridView4.TabIndex = 0;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.dataGridViewDailyOverview);
            this.tabPage8.Location = new System.Drawing.Point(4, 23);
            this.tabPage8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage8.Size = new System.Drawing.Size(1020, 397);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Daily Overview";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // dataGridViewDailyOverview
            // 
            this.dataGridViewDailyOverview.AllowUserToAddRows = false;
            this.dataGridViewDailyOverview.AllowUserToDeleteRows = false;
            this.dataGridViewDailyOverview.AllowUserToResizeColumns = false;
            this.dataGridViewDailyOverview.AllowUserToResizeRows = false;
            this.dataGridViewDailyOverview.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewDailyOverview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewDailyOverview.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewDailyOverview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDailyOverview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.record_date,
            this.record_gluco_avg,
            this.record_gluco_close,
            this.record_gluco_low,
            this.record_gluco_high,
            this.record_gluco_cnt,
            this.record_gluco_control,
            this.record_insulin_total,
            this.record_insulin_bolus,
            this.record_insulin_bolus_cnt,
            this.record_insulin_basal,
            this.record_carbo_total,
            this.record_carbo_cnt});
            this.dataGridViewDailyOverview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDailyOverview.Location = new System.Drawing.Point(3, 4);
            this.dataGridViewDailyOverview.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewDailyOverview.Name = "dataGridViewDailyOverview";
            this.dataGridViewDailyOverview.ReadOnly = true;
            this.dataGridViewDailyOverview.RowHeadersVisible = false;
            this.dataGridViewDailyOverview.RowTemplate.Height = 23;
            this.dataGridViewDailyOverview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDailyOverview.Size = new System.Drawing.Size(1014, 389);
            this.dataGridViewDailyOverview.TabIndex = 0;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.dataGridViewRefill);
            this.tabPage9.Location = new System.Drawing.Point(4, 23);
            this.tabPage9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage9.Size = new System.Drawing.Size(1020, 397);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "Refill";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // dataGridViewRefill
            // 
            this.dataGridViewRefill.AllowUserToAddRows = false;
            this.dataGridViewRefill.AllowUserToDeleteRows = false;
            this.dataGridViewRefill.AllowUserToResizeColumns = false;
            this.dataGridViewRefill.AllowUserToResizeRows = false;
            this.dataGridViewRefill.AutoGenerateColumns = false;
            this.dataGridViewRefill.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewRefill.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewRefill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewRefill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRefill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.onDateDataGridViewTextBoxColumn7,
            this.amountDataGridViewTextBoxColumn5});
            this.dataGridViewRefill.DataSource = this.bindingSourceRefills;
            this.dataGridViewRefill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewRefill.Location = new System.Drawing.Point(3, 4);
            this.dataGridViewRefill.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewRefill.Name = "dataGridViewRefill";
            this.dataGridViewRefill.ReadOnly = true;
            this.dataGridViewRefill.RowHeadersVisible = false;
            this.dataGridViewRefill.RowTemplate.Height = 23;
            this.dataGridViewRefill.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewRefill.Size = new System.Drawing.Size(1014, 389);
            this.dataGridViewRefill.TabIndex = 0;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.dataGridView5);
            this.tabPage10.Controls.Add(this.dataGridView6);
            this.tabPage10.Controls.Add(this.panel2);
            this.tabPage10.Location = new System.Drawing.Point(4, 23);
            this.tabPage10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage10.Size = new System.Drawing.Size(1020, 397);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "Log Book";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.lblNight);
            this.panel2.Controls.Add(this.labelNight);
            this.panel2.Controls.Add(this.lblBreakfast);
            this.panel2.Controls.Add(this.labelBreakfast);
            this.panel2.Controls.Add(this.lblLunch);
            this.panel2.Controls.Add(this.labelLunch);
            this.panel2.Controls.Add(this.lblDinner);
            this.panel2.Controls.Add(this.labelDinner);
            this.panel2.Controls.Add(this.lblEvening);
            this.panel2.Controls.Add(this.labelEvening);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1014, 44);
            this.panel2.TabIndex = 2;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(0, 2);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 40);
            this.label20.TabIndex = 0;
            this.label20.Text = "BG (mg/dL)";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNight
            // 
            this.lblNight.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNight.Location = new System.Drawing.Point(100, 2);
            this.lblNight.Name = "lblNight";
            this.lblNight.Size = new System.Drawing.Size(180, 20);
            this.lblNight.TabIndex = 1;
            this.lblNight.Text = "Night";
            this.lblNight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNight
            // 
            this.labelNight.Location = new System.Drawing.Point(100, 22);
            this.labelNight.Name = "labelNight";
            this.labelNight.Size = new System.Drawing.Size(180, 20);
            this.labelNight.TabIndex = 2;
            this.labelNight.Text = "";
            this.labelNight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBreakfast
            // 
            this.lblBreakfast.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBreakfast.Location = new System.Drawing.Point(280, 2);
            this.lblBreakfast.Name = "lblBreakfast";
            this.lblBreakfast.Size = new System.Drawing.Size(180, 20);
            this.lblBreakfast.TabIndex = 3;
            this.lblBreakfast.Text = "Breakfast";
            this.lblBreakfast.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBreakfast
            // 
            this.labelBreakfast.Location = new System.Drawing.Point(280, 22);
            this.labelBreakfast.Name = "labelBreakfast";
            this.labelBreakfast.Size = new System.Drawing.Size(180, 20);
            this.labelBreakfast.TabIndex = 4;
            this.labelBreakfast.Text = "";
            this.labelBreakfast.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLunch
            // 
            this.lblLunch.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLunch.Location = new System.Drawing.Point(460, 2);
            this.lblLunch.Name = "lblLunch";
            this.lblLunch.Size = new System.Drawing.Size(180, 20);
            this.lblLunch.TabIndex = 5;
            this.lblLunch.Text = "Lunch";
            this.lblLunch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelLunch
            // 
            this.labelLunch.Location = new System.Drawing.Point(460, 22);
            this.labelLunch.Name = "labelLunch";
            this.labelLunch.Size = new System.Drawing.Size(180, 20);
            this.labelLunch.TabIndex = 6;
            this.labelLunch.Text = "";
            this.labelLunch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDinner
            // 
            this.lblDinner.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDinner.Location = new System.Drawing.Point(640, 2);
            this.lblDinner.Name = "lblDinner";
            this.lblDinner.Size = new System.Drawing.Size(180, 20);
            this.lblDinner.TabIndex = 7;
            this.lblDinner.Text = "Dinner";
            this.lblDinner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDinner
            // 
            this.labelDinner.Location = new System.Drawing.Point(640, 22);
            this.labelDinner.Name = "labelDinner";
            this.labelDinner.Size = new System.Drawing.Size(180, 20);
            this.labelDinner.TabIndex = 8;
            this.labelDinner.Text = "";
            this.labelDinner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEvening
            // 
            this.lblEvening.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEvening.Location = new System.Drawing.Point(820, 2);
            this.lblEvening.Name = "lblEvening";
            this.lblEvening.Size = new System.Drawing.Size(180, 20);
            this.lblEvening.TabIndex = 9;
            this.lblEvening.Text = "Evening";
            this.lblEvening.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEvening
            // 
            this.labelEvening.Location = new System.Drawing.Point(820, 22);
            this.labelEvening.Name = "labelEvening";
            this.labelEvening.Size = new System.Drawing.Size(180, 20);
            this.labelEvening.TabIndex = 10;
            this.labelEvening.Text = "";
            this.labelEvening.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView5
            // 
            this.dataGridView5.AllowUserToAddRows = false;
            this.dataGridView5.AllowUserToDeleteRows = false;
            this.dataGridView5.AllowUserToResizeColumns = false;
            this.dataGridView5.AllowUserToResizeRows = false;
            this.dataGridView5.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView5.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Date,
            this.bg_dawn,
            this.carb_dawn,
            this.bolus_dawn,
            this.bg_morning,
            this.carb_morning,
            this.bolus_morning,
            this.bg_afternoon,
            this.carb_afternoon,
            this.bolus_afternoon,
            this.bg_evening,
            this.carb_evening,
            this.bolus_evening,
            this.bg_night,
            this.carb_night,
            this.bolus_night});
            this.dataGridView5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView5.Location = new System.Drawing.Point(3, 4);
            this.dataGridView5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.ReadOnly = true;
            this.dataGridView5.RowHeadersVisible = false;
            this.dataGridView5.RowTemplate.Height = 23;
            this.dataGridView5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView5.Size = new System.Drawing.Size(1014, 326);
            this.dataGridView5.TabIndex = 0;
            // 
            // dataGridView6
            // 
            this.dataGridView6.AllowUserToAddRows = false;
            this.dataGridView6.AllowUserToDeleteRows = false;
            this.dataGridView6.AllowUserToResizeColumns = false;
            this.dataGridView6.AllowUserToResizeRows = false;
            this.dataGridView6.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView6.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView6.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Statistics,
            this.bg_dawn_s,
            this.carb_dawn_s,
            this.bolus_dawn_s,
            this.bg_morning_s,
            this.carb_morning_s,
            this.bolus_morning_s,
            this.bg_afternoon_s,
            this.carb_afternoon_s,
            this.bolus_afternoon_s,
            this.bg_evening_s,
            this.carb_evening_s,
            this.bolus_evening_s,
            this.bg_night_s,
            this.carb_night_s,
            this.bolus_night_s});
            this.dataGridView6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridView6.Location = new System.Drawing.Point(3, 262);
            this.dataGridView6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridView6.Name = "dataGridView6";
            this.dataGridView6.ReadOnly = true;
            this.dataGridView6.RowHeadersVisible = false;
            this.dataGridView6.RowTemplate.Height = 23;
            this.dataGridView6.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView6.Size = new System.Drawing.Size(1014, 135);
            this.dataGridView6.TabIndex = 1;
            // 
            // onDateDataGridViewTextBoxColumn
            // 
            this.onDateDataGridViewTextBoxColumn.DataPropertyName = "onDate";
            this.onDateDataGridViewTextBoxColumn.HeaderText = "DateTime";
            this.onDateDataGridViewTextBoxColumn.Name = "onDateDataGridViewTextBoxColumn";
            this.onDateDataGridViewTextBoxColumn.Width = 160;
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
            // alarmDataGridViewTextBoxColumn
            // 
            this.alarmDataGridViewTextBoxColumn.DataPropertyName = "alarm";
            this.alarmDataGridViewTextBoxColumn.HeaderText = "Alarm Type";
            this.alarmDataGridViewTextBoxColumn.Name = "alarmDataGridViewTextBoxColumn";
            this.alarmDataGridViewTextBoxColumn.Width = 120;
            // 
            // amountDataGridViewTextBoxColumn
            // 
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "amount";
            this.amountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.amountDataGridViewTextBoxColumn.HeaderText = "Remained";
            this.amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
            this.amountDataGridViewTextBoxColumn.Width = 100;
            // 
            // onDateDataGridViewTextBoxColumn1
            // 
            this.onDateDataGridViewTextBoxColumn1.DataPropertyName = "onDate";
            this.onDateDataGridViewTextBoxColumn1.HeaderText = "DateTime";
            this.onDateDataGridViewTextBoxColumn1.Name = "onDateDataGridViewTextBoxColumn1";
            this.onDateDataGridViewTextBoxColumn1.Width = 160;
            // 
            // amountDataGridViewTextBoxColumn1
            // 
            this.amountDataGridViewTextBoxColumn1.DataPropertyName = "amount";
            this.amountDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.amountDataGridViewTextBoxColumn1.HeaderText = "Value";
            this.amountDataGridViewTextBoxColumn1.Name = "amountDataGridViewTextBoxColumn1";
            this.amountDataGridViewTextBoxColumn1.Width = 120;
            // 
            // onDateDataGridViewTextBoxColumn2
            // 
            this.onDateDataGridViewTextBoxColumn2.DataPropertyName = "onDate";
            this.onDateDataGridViewTextBoxColumn2.HeaderText = "DateTime";
            this.onDateDataGridViewTextBoxColumn2.Name = "onDateDataGridViewTextBoxColumn2";
            this.onDateDataGridViewTextBoxColumn2.Width = 160;
            // 
            // typeDataGridViewTextBoxColumn
            // 
            this.typeDataGridViewTextBoxColumn.DataPropertyName = "type";
            this.typeDataGridViewTextBoxColumn.HeaderText = "Type";
            this.typeDataGridViewTextBoxColumn.Name = "typeDataGridViewTextBoxColumn";
            this.typeDataGridViewTextBoxColumn.Width = 75;
            // 
            // durationDataGridViewTextBoxColumn
            // 
            this.durationDataGridViewTextBoxColumn.DataPropertyName = "duration";
            this.durationDataGridViewTextBoxColumn.HeaderText = "Duration";
            this.durationDataGridViewTextBoxColumn.Name = "durationDataGridViewTextBoxColumn";
            this.durationDataGridViewTextBoxColumn.Width = 100;
            // 
            // amountDataGridViewTextBoxColumn2
            // 
            this.amountDataGridViewTextBoxColumn2.DataPropertyName = "amount";
            this.amountDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle4;
            this.amountDataGridViewTextBoxColumn2.HeaderText = "Bolus";
            this.amountDataGridViewTextBoxColumn2.Name = "amountDataGridViewTextBoxColumn2";
            this.amountDataGridViewTextBoxColumn2.Width = 100;
            // 
            // onDateDataGridViewTextBoxColumn3
            // 
            this.onDateDataGridViewTextBoxColumn3.DataPropertyName = "onDate";
            this.onDateDataGridViewTextBoxColumn3.HeaderText = "DateTime";
            this.onDateDataGridViewTextBoxColumn3.Name = "onDateDataGridViewTextBoxColumn3";
            this.onDateDataGridViewTextBoxColumn3.Width = 160;
            // 
            // amountDataGridViewTextBoxColumn3
            // 
            this.amountDataGridViewTextBoxColumn3.DataPropertyName = "amount";
            this.amountDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle2;
            this.amountDataGridViewTextBoxColumn3.HeaderText = "Value";
            this.amountDataGridViewTextBoxColumn3.Name = "amountDataGridViewTextBoxColumn3";
            this.amountDataGridViewTextBoxColumn3.Width = 100;
            // 
            // onDateDataGridViewTextBoxColumn4
            // 
            this.onDateDataGridViewTextBoxColumn4.DataPropertyName = "onDate";
            this.onDateDataGridViewTextBoxColumn4.HeaderText = "DateTime";
            this.onDateDataGridViewTextBoxColumn4.Name = "onDateDataGridViewTextBoxColumn4";
            this.onDateDataGridViewTextBoxColumn4.Width = 160;
            // 
            // amountDataGridViewTextBoxColumn4
            // 
            this.amountDataGridViewTextBoxColumn4.DataPropertyName = "amount";
            this.amountDataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle2;
            this.amountDataGridViewTextBoxColumn4.HeaderText = "Carbo(g)";
            this.amountDataGridViewTextBoxColumn4.Name = "amountDataGridViewTextBoxColumn4";
            this.amountDataGridViewTextBoxColumn4.Width = 100;
            // 
            // onDateDataGridViewTextBoxColumn5
            // 
            this.onDateDataGridViewTextBoxColumn5.DataPropertyName = "onDate";
            this.onDateDataGridViewTextBoxColumn5.HeaderText = "Date";
            this.onDateDataGridViewTextBoxColumn5.Name = "onDateDataGridViewTextBoxColumn5";
            this.onDateDataGridViewTextBoxColumn5.Width = 160;
            // 
            // basalDataGridViewTextBoxColumn
            // 
            this.basalDataGridViewTextBoxColumn.DataPropertyName = "basal";
            this.basalDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.basalDataGridViewTextBoxColumn.HeaderText = "Basal(u)";
            this.basalDataGridViewTextBoxColumn.Name = "basalDataGridViewTextBoxColumn";
            this.basalDataGridViewTextBoxColumn.Width = 100;
            // 
            // bolusDataGridViewTextBoxColumn
            // 
            this.bolusDataGridViewTextBoxColumn.DataPropertyName = "bolus";
            this.bolusDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.bolusDataGridViewTextBoxColumn.HeaderText = "Bolus(u)";
            this.bolusDataGridViewTextBoxColumn.Name = "bolusDataGridViewTextBoxColumn";
            this.bolusDataGridViewTextBoxColumn.Width = 100;
            // 
            // totalDataGridViewTextBoxColumn
            // 
            this.totalDataGridViewTextBoxColumn.DataPropertyName = "total";
            this.totalDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.totalDataGridViewTextBoxColumn.HeaderText = "Total";
            this.totalDataGridViewTextBoxColumn.Name = "totalDataGridViewTextBoxColumn";
            this.totalDataGridViewTextBoxColumn.Width = 100;
            // 
            // onDateDataGridViewTextBoxColumn6
            // 
            this.onDateDataGridViewTextBoxColumn6.DataPropertyName = "onDate";
            this.onDateDataGridViewTextBoxColumn6.HeaderText = "DateTime";
            this.onDateDataGridViewTextBoxColumn6.Name = "onDateDataGridViewTextBoxColumn6";
            this.onDateDataGridViewTextBoxColumn6.Width = 160;
            // 
            // codeDataGridViewTextBoxColumn
            // 
            this.codeDataGridViewTextBoxColumn.DataPropertyName = "code";
            this.codeDataGridViewTextBoxColumn.HeaderText = "Suspended";
            this.codeDataGridViewTextBoxColumn.Name = "codeDataGridViewTextBoxColumn";
            this.codeDataGridViewTextBoxColumn.Width = 100;
            // 
            // record_date
            // 
            this.record_date.DefaultCellStyle = dataGridViewCellStyle5;
            this.record_date.HeaderText = "Date";
            this.record_date.Name = "record_date";
            this.record_date.Width = 100;
            // 
            // record_gluco_avg
            // 
            this.record_gluco_avg.DefaultCellStyle = dataGridViewCellStyle2;
            this.record_gluco_avg.HeaderText = "Avg BG";
            this.record_gluco_avg.Name = "record_gluco_avg";
            this.record_gluco_avg.Width = 75;
            // 
            // record_gluco_close
            // 
            this.record_gluco_close.DefaultCellStyle = dataGridViewCellStyle2;
            this.record_gluco_close.HeaderText = "Std BG";
            this.record_gluco_close.Name = "record_gluco_close";
            this.record_gluco_close.Width = 75;
            // 
            // record_gluco_low
            // 
            this.record_gluco_low.DefaultCellStyle = dataGridViewCellStyle2;
            this.record_gluco_low.HeaderText = "Min BG";
            this.record_gluco_low.Name = "record_gluco_low";
            this.record_gluco_low.Width = 75;
            // 
            // record_gluco_high
            // 
            this.record_gluco_high.DefaultCellStyle = dataGridViewCellStyle2;
            this.record_gluco_high.HeaderText = "Max BG";
            this.record_gluco_high.Name = "record_gluco_high";
            this.record_gluco_high.Width = 75;
            // 
            // record_gluco_cnt
            // 
            this.record_gluco_cnt.DefaultCellStyle = dataGridViewCellStyle2;
            this.record_gluco_cnt.HeaderText = "Reading";
            this.record_gluco_cnt.Name = "record_gluco_cnt";
            this.record_gluco_cnt.Width = 75;
            // 
            // record_gluco_control
            // 
            this.record_gluco_control.DefaultCellStyle = dataGridViewCellStyle2;
            this.record_gluco_control.HeaderText = "Normal BG";
            this.record_gluco_control.Name = "record_gluco_control";
            this.record_gluco_control.Width = 75;
            // 
            // record_insulin_total
            // 
            this.record_insulin_total.DefaultCellStyle = dataGridViewCellStyle2;
            this.record_insulin_total.HeaderText = "TDD";
            this.record_insulin_total.Name = "record_insulin_total";
            this.record_insulin_total.Width = 75;
            // 
            // record_insulin_bolus
            // 
            this.record_insulin_bolus.DefaultCellStyle = dataGridViewCellStyle2;
            this.record_insulin_bolus.HeaderText = "Bolus";
            this.record_insulin_bolus.Name = "record_insulin_bolus";
            this.record_insulin_bolus.Width = 75;
            // 
            // record_insulin_bolus_cnt
            // 
            this.record_insulin_bolus_cnt.DefaultCellStyle = dataGridViewCellStyle2;
            this.record_insulin_bolus_cnt.HeaderText = "Bolus Calculation";
            this.record_insulin_bolus_cnt.Name = "record_insulin_bolus_cnt";
            this.record_insulin_bolus_cnt.Width = 75;
            // 
            // record_insulin_basal
            // 
            this.record_insulin_basal.DefaultCellStyle = dataGridViewCellStyle2;
            this.record_insulin_basal.HeaderText = "Basal(u)";
            this.record_insulin_basal.Name = "record_insulin_basal";
            this.record_insulin_basal.Width = 75;
            // 
            // record_carbo_total
            // 
            this.record_carbo_total.DefaultCellStyle = dataGridViewCellStyle2;
            this.record_carbo_total.HeaderText = "Carbo(g)";
            this.record_carbo_total.Name = "record_carbo_total";
            this.record_carbo_total.Width = 75;
            // 
            // record_carbo_cnt
            // 
            this.record_carbo_cnt.DefaultCellStyle = dataGridViewCellStyle2;
            this.record_carbo_cnt.HeaderText = "Carbo Counting";
            this.record_carbo_cnt.Name = "record_carbo_cnt";
            this.record_carbo_cnt.Width = 75;
            // 
            // onDateDataGridViewTextBoxColumn7
            // 
            this.onDateDataGridViewTextBoxColumn7.DataPropertyName = "onDate";
            this.onDateDataGridViewTextBoxColumn7.HeaderText = "DateTime";
            this.onDateDataGridViewTextBoxColumn7.Name = "onDateDataGridViewTextBoxColumn7";
            this.onDateDataGridViewTextBoxColumn7.Width = 160;
            // 
            // amountDataGridViewTextBoxColumn5
            // 
            this.amountDataGridViewTextBoxColumn5.DataPropertyName = "amount";
            this.amountDataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle2;
            this.amountDataGridViewTextBoxColumn5.HeaderText = "Value";
            this.amountDataGridViewTextBoxColumn5.Name = "amountDataGridViewTextBoxColumn5";
            this.amountDataGridViewTextBoxColumn5.Width = 100;
            // 
            // Date
            // 
            this.Date.DefaultCellStyle = dataGridViewCellStyle5;
            this.Date.HeaderText = "Date";
            this.Date.Name = "Date";
            this.Date.Width = 100;
            // 
            // bg_dawn
            // 
            this.bg_dawn.DefaultCellStyle = dataGridViewCellStyle2;
            this.bg_dawn.HeaderText = "BG";
            this.bg_dawn.Name = "bg_dawn";
            this.bg_dawn.Width = 60;
            // 
            // carb_dawn
            // 
            this.carb_dawn.DefaultCellStyle = dataGridViewCellStyle2;
            this.carb_dawn.HeaderText = "Carbo";
            this.carb_dawn.Name = "carb_dawn";
            this.carb_dawn.Width = 60;
            // 
            // bolus_dawn
            // 
            this.bolus_dawn.DefaultCellStyle = dataGridViewCellStyle2;
            this.bolus_dawn.HeaderText = "Bolus";
            this.bolus_dawn.Name = "bolus_dawn";
            this.bolus_dawn.Width = 60;
            // 
            // bg_morning
            // 
            this.bg_morning.DefaultCellStyle = dataGridViewCellStyle2;
            this.bg_morning.HeaderText = "BG";
            this.bg_morning.Name = "bg_morning";
            this.bg_morning.Width = 60;
            // 
            // carb_morning
            // 
            this.carb_morning.DefaultCellStyle = dataGridViewCellStyle2;
            this.carb_morning.HeaderText = "Carbo";
            this.carb_morning.Name = "carb_morning";
            this.carb_morning.Width = 60;
            // 
            // bolus_morning
            // 
            this.bolus_morning.DefaultCellStyle = dataGridViewCellStyle2;
            this.bolus_morning.HeaderText = "Bolus";
            this.bolus_morning.Name = "bolus_morning";
            this.bolus_morning.Width = 60;
            // 
            // bg_afternoon
            // 
            this.bg_afternoon.DefaultCellStyle = dataGridViewCellStyle2;
            this.bg_afternoon.HeaderText = "BG";
            this.bg_afternoon.Name = "bg_afternoon";
            this.bg_afternoon.Width = 60;
            // 
            // carb_afternoon
            // 
            this.carb_afternoon.DefaultCellStyle = dataGridViewCellStyle2;
            this.carb_afternoon.HeaderText = "Carbo";
            this.carb_afternoon.Name = "carb_afternoon";
            this.carb_afternoon.Width = 60;
            // 
            // bolus_afternoon
            // 
            this.bolus_afternoon.DefaultCellStyle = dataGridViewCellStyle2;
            this.bolus_afternoon.HeaderText = "Bolus";
            this.bolus_afternoon.Name = "bolus_afternoon";
            this.bolus_afternoon.Width = 60;
            // 
            // bg_evening
            // 
            this.bg_evening.DefaultCellStyle = dataGridViewCellStyle2;
            this.bg_evening.HeaderText = "BG";
            this.bg_evening.Name = "bg_evening";
            this.bg_evening.Width = 60;
            // 
            // carb_evening
            // 
            this.carb_evening.DefaultCellStyle = dataGridViewCellStyle2;
            this.carb_evening.HeaderText = "Carbo";
            this.carb_evening.Name = "carb_evening";
            this.carb_evening.Width = 60;
            // 
            // bolus_evening
            // 
            this.bolus_evening.DefaultCellStyle = dataGridViewCellStyle2;
            this.bolus_evening.HeaderText = "Bolus";
            this.bolus_evening.Name = "bolus_evening";
            this.bolus_evening.Width = 60;
            // 
            // bg_night
            // 
            this.bg_night.DefaultCellStyle = dataGridViewCellStyle2;
            this.bg_night.HeaderText = "BG";
            this.bg_night.Name = "bg_night";
            this.bg_night.Width = 60;
            // 
            // carb_night
            // 
            this.carb_night.DefaultCellStyle = dataGridViewCellStyle2;
            this.carb_night.HeaderText = "Carbo";
            this.carb_night.Name = "carb_night";
            this.carb_night.Width = 60;
            // 
            // bolus_night
            // 
            this.bolus_night.DefaultCellStyle = dataGridViewCellStyle2;
            this.bolus_night.HeaderText = "Bolus";
            this.bolus_night.Name = "bolus_night";
            this.bolus_night.Width = 60;
            // 
            // Statistics
            // 
            this.Statistics.HeaderText = "Statistics";
            this.Statistics.Name = "Statistics";
            this.Statistics.Width = 100;
            // 
            // bg_dawn_s
            // 
            this.bg_dawn_s.DefaultCellStyle = dataGridViewCellStyle2;
            this.bg_dawn_s.HeaderText = "BG";
            this.bg_dawn_s.Name = "bg_dawn_s";
            this.bg_dawn_s.Width = 60;
            // 
            // carb_dawn_s
            // 
            this.carb_dawn_s.DefaultCellStyle = dataGridViewCellStyle2;
            this.carb_dawn_s.HeaderText = "Carbo";
            this.carb_dawn_s.Name = "carb_dawn_s";
            this.carb_dawn_s.Width = 60;
            // 
            // bolus_dawn_s
            // 
            this.bolus_dawn_s.DefaultCellStyle = dataGridViewCellStyle2;
            this.bolus_dawn_s.HeaderText = "Bolus";
            this.bolus_dawn_s.Name = "bolus_dawn_s";
            this.bolus_dawn_s.Width = 60;
            // 
            // bg_morning_s
            // 
            this.bg_morning_s.DefaultCellStyle = dataGridViewCellStyle2;
            this.bg_morning_s.HeaderText = "BG";
            this.bg_morning_s.Name = "bg_morning_s";
            this.bg_morning_s.Width = 60;
            // 
            // carb_morning_s
            // 
            this.carb_morning_s.DefaultCellStyle = dataGridViewCellStyle2;
            this.carb_morning_s.HeaderText = "Carbo";
            this.carb_morning_s.Name = "carb_morning_s";
            this.carb_morning_s.Width = 60;
            // 
            // bolus_morning_s
            // 
            this.bolus_morning_s.DefaultCellStyle = dataGridViewCellStyle2;
            this.bolus_morning_s.HeaderText = "Bolus";
            this.bolus_morning_s.Name = "bolus_morning_s";
            this.bolus_morning_s.Width = 60;
            // 
            // bg_afternoon_s
            // 
            this.bg_afternoon_s.DefaultCellStyle = dataGridViewCellStyle2;
            this.bg_afternoon_s.HeaderText = "BG";
            this.bg_afternoon_s.Name = "bg_afternoon_s";
            this.bg_afternoon_s.Width = 60;
            // 
            // carb_afternoon_s
            // 
            this.carb_afternoon_s.DefaultCellStyle = dataGridViewCellStyle2;
            this.carb_afternoon_s.HeaderText = "Carbo";
            this.carb_afternoon_s.Name = "carb_afternoon_s";
            this.carb_afternoon_s.Width = 60;
            // 
            // bolus_afternoon_s
            // 
            this.bolus_afternoon_s.DefaultCellStyle = dataGridViewCellStyle2;
            this.bolus_afternoon_s.HeaderText = "Bolus";
            this.bolus_afternoon_s.Name = "bolus_afternoon_s";
            this.bolus_afternoon_s.Width = 60;
            // 
            // bg_evening_s
            // 
            this.bg_evening_s.DefaultCellStyle = dataGridViewCellStyle2;
            this.bg_evening_s.HeaderText = "BG";
            this.bg_evening_s.Name = "bg_evening_s";
            this.bg_evening_s.Width = 60;
            // 
            // carb_evening_s
            // 
            this.carb_evening_s.DefaultCellStyle = dataGridViewCellStyle2;
            this.carb_evening_s.HeaderText = "Carbo";
            this.carb_evening_s.Name = "carb_evening_s";
            this.carb_evening_s.Width = 60;
            // 
            // bolus_evening_s
            // 
            this.bolus_evening_s.DefaultCellStyle = dataGridViewCellStyle2;
            this.bolus_evening_s.HeaderText = "Bolus";
            this.bolus_evening_s.Name = "bolus_evening_s";
            this.bolus_evening_s.Width = 60;
            // 
            // bg_night_s
            // 
            this.bg_night_s.DefaultCellStyle = dataGridViewCellStyle2;
            this.bg_night_s.HeaderText = "BG";
            this.bg_night_s.Name = "bg_night_s";
            this.bg_night_s.Width = 60;
            // 
            // carb_night_s
            // 
            this.carb_night_s.DefaultCellStyle = dataGridViewCellStyle2;
            this.carb_night_s.HeaderText = "Carbo";
            this.carb_night_s.Name = "carb_night_s";
            this.carb_night_s.Width = 60;
            // 
            // bolus_night_s
            // 
            this.bolus_night_s.DefaultCellStyle = dataGridViewCellStyle2;
            this.bolus_night_s.HeaderText = "Bolus";
            this.bolus_night_s.Name = "bolus_night_s";
            this.bolus_night_s.Width = 60;
            // 
            // bindingSourceAlarms
            // 
            this.bindingSourceAlarms.DataMember = "Alarms";
            this.bindingSourceAlarms.DataSource = this.torvonoDataSet;
            // 
            // torvonoDataSet
            // 
            this.torvonoDataSet.DataSetName = "torvonoDataSet";
            this.torvonoDataSet.Locale = new System.Globalization.CultureInfo("ko-KR");
            this.torvonoDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSourceGlucose
            // 
            this.bindingSourceGlucose.DataMember = "BloodGlucoses";
            this.bindingSourceGlucose.DataSource = this.torvonoDataSet;
            // 
            // bindingSourceDaily
            // 
            this.bindingSourceDaily.DataMember = "Daily";
            this.bindingSourceDaily.DataSource = this.torvonoDataSet;
            // 
            // bindingSourceSuspends
            // 
            this.bindingSourceSuspends.DataMember = "Suspends";
            this.bindingSourceSuspends.DataSource = this.torvonoDataSet;
            // 
            // bindingSourceRefills
            // 
            this.bindingSourceRefills.DataMember = "Refills";
            this.bindingSourceRefills.DataSource = this.torvonoDataSet;
            // 
            // alarmsTableAdapter
            // 
            this.alarmsTableAdapter.ClearBeforeFill = true;
            // 
            // refillsTableAdapter
            // 
            this.refillsTableAdapter.ClearBeforeFill = true;
            // 
            // bloodGlucosesTableAdapter
            // 
            this.bloodGlucosesTableAdapter.ClearBeforeFill = true;
            // 
            // bolusTableAdapter
            // 
            this.bolusTableAdapter.ClearBeforeFill = true;
            // 
            // basalHourTableAdapter
            // 
            this.basalHourTableAdapter.ClearBeforeFill = true;
            // 
            // carbohydratesTableAdapter
            // 
            this.carbohydratesTableAdapter.ClearBeforeFill = true;
            // 
            // dailyTableAdapter
            // 
            this.dailyTableAdapter.ClearBeforeFill = true;
            // 
            // suspendsTableAdapter
            // 
            this.suspendsTableAdapter.ClearBeforeFill = true;
            // 
            // History
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 578);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "History";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "History";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.History_FormClosing);
            this.Load += new System.EventHandler(this.History_Load);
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
            this.panel1.ResumeLayout(false);
            this.grpAlarmType.ResumeLayout(false);
            this.grpAlarmType.PerformLayout();
            this.grpOrderBy.ResumeLayout(false);
            this.grpOrderBy.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBolus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBasal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCarbo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDailyOverview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRefill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAlarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGlucose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDaily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSuspends)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRefills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvonoDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripEnd;
        private System.Windows.Forms.SplitContainer splitContainer1;
        public System.Windows.Forms.DateTimePicker dateTimePickerFrom;
        public System.Windows.Forms.DateTimePicker dateTimePickerTo;
        private System.Windows.Forms.Button btnRetrive;
        private System.Windows.Forms.Button btnWeekMinus;
        private System.Windows.Forms.Button btnWeek;
        private System.Windows.Forms.Button btnWeekPlus;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExcelExport;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grpOrderBy;
        private System.Windows.Forms.GroupBox grpAlarmType;
        private System.Windows.Forms.RadioButton radioDateTime;
        private System.Windows.Forms.RadioButton radioDateTimeDesc;
        private System.Windows.Forms.RadioButton radioAll;
        private System.Windows.Forms.RadioButton radioCheck;
        private System.Windows.Forms.RadioButton radioOcclusion;
        private System.Windows.Forms.RadioButton radioLowBattery;
        private System.Windows.Forms.RadioButton radioShutdown;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblNight;
        private System.Windows.Forms.Label lblBreakfast;
        private System.Windows.Forms.Label lblLunch;
        private System.Windows.Forms.Label lblDinner;
        private System.Windows.Forms.Label lblEvening;
        private System.Windows.Forms.Label labelNight;
        private System.Windows.Forms.Label labelBreakfast;
        private System.Windows.Forms.Label labelLunch;
        private System.Windows.Forms.Label labelDinner;
        private System.Windows.Forms.Label labelEvening;
        private System.Windows.Forms.DataGridView dataGridViewAlarm;
        private System.Windows.Forms.DataGridViewTextBoxColumn onDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn onDownDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn deviceNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn alarmDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridView dataGridViewBG;
        private System.Windows.Forms.DataGridViewTextBoxColumn onDateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridView dataGridViewBolus;
        private System.Windows.Forms.DataGridViewTextBoxColumn onDateDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn durationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridView dataGridViewBasal;
        private System.Windows.Forms.DataGridViewTextBoxColumn onDateDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridView dataGridViewCarbo;
        private System.Windows.Forms.DataGridViewTextBoxColumn onDateDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.DataGridViewTextBoxColumn onDateDataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn basalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bolusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.DataGridViewTextBoxColumn onDateDataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridView dataGridViewDailyOverview;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_gluco_avg;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_gluco_close;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_gluco_low;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_gluco_high;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_gluco_cnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_gluco_control;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_insulin_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_insulin_bolus;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_insulin_bolus_cnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_insulin_basal;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_carbo_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_carbo_cnt;
        private System.Windows.Forms.DataGridView dataGridViewRefill;
        private System.Windows.Forms.DataGridViewTextBoxColumn onDateDataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridView dataGridView5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn bg_dawn;
        private System.Windows.Forms.DataGridViewTextBoxColumn carb_dawn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bolus_dawn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bg_morning;
        private System.Windows.Forms.DataGridViewTextBoxColumn carb_morning;
        private System.Windows.Forms.DataGridViewTextBoxColumn bolus_morning;
        private System.Windows.Forms.DataGridViewTextBoxColumn bg_afternoon;
        private System.Windows.Forms.DataGridViewTextBoxColumn carb_afternoon;
        private System.Windows.Forms.DataGridViewTextBoxColumn bolus_afternoon;
        private System.Windows.Forms.DataGridViewTextBoxColumn bg_evening;
        private System.Windows.Forms.DataGridViewTextBoxColumn carb_evening;
        private System.Windows.Forms.DataGridViewTextBoxColumn bolus_evening;
        private System.Windows.Forms.DataGridViewTextBoxColumn bg_night;
        private System.Windows.Forms.DataGridViewTextBoxColumn carb_night;
        private System.Windows.Forms.DataGridViewTextBoxColumn bolus_night;
        private System.Windows.Forms.DataGridView dataGridView6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Statistics;
        private System.Windows.Forms.DataGridViewTextBoxColumn bg_dawn_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn carb_dawn_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn bolus_dawn_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn bg_morning_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn carb_morning_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn bolus_morning_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn bg_afternoon_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn carb_afternoon_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn bolus_afternoon_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn bg_evening_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn carb_evening_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn bolus_evening_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn bg_night_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn carb_night_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn bolus_night_s;
        private System.Windows.Forms.BindingSource bindingSourceAlarms;
        private System.Windows.Forms.BindingSource bindingSourceGlucose;
        private System.Windows.Forms.BindingSource bindingSourceDaily;
        private System.Windows.Forms.BindingSource bindingSourceSuspends;
        private System.Windows.Forms.BindingSource bindingSourceRefills;
        private torvonoDataSet torvonoDataSet;
        private Torvono.torvonoDataSetTableAdapters.AlarmsTableAdapter alarmsTableAdapter;
        private Torvono.torvonoDataSetTableAdapters.RefillsTableAdapter refillsTableAdapter;
        private Torvono.torvonoDataSetTableAdapters.BloodGlucosesTableAdapter bloodGlucosesTableAdapter;
        private Torvono.torvonoDataSetTableAdapters.BolusTableAdapter bolusTableAdapter;
        private Torvono.torvonoDataSetTableAdapters.BasalHourTableAdapter basalHourTableAdapter;
        private Torvono.torvonoDataSetTableAdapters.CarbohydratesTableAdapter carbohydratesTableAdapter;
        private Torvono.torvonoDataSetTableAdapters.DailyTableAdapter dailyTableAdapter;
        private Torvono.torvonoDataSetTableAdapters.SuspendsTableAdapter suspendsTableAdapter;
    }
}
