/*
 * Lets a user view and edit four basal-rate profiles stored in pump.basal, indexed as [profile
 * 0..3, slot 0..47], and send them through the serial engine. The constructor picks a 24-slot
 * hourly or a 48-slot half-hourly layout from engine.status48BasalEnable, and every method repeats
 * that test to decide how many slots it touches. SettingBasal_Load calls pump.Sync, fills each
 * slot combo with the allowed rates, selects the active profile's rates and draws all four charts.
 * Only after that does it set isComplete, which lets tab and combo changes write into pump.basal.
 * Switching profiles goes through currentIndex: the combos are reselected from that row, each
 * change writes its rate back and calls RedrawChart, and Apply sends all four rows followed by the
 * index of the profile on display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;


namespace Torvono
{
    /// <summary>
    /// Each slot has one label and one combo whose name suffix (0 to 47) is also its column in
    /// pump.basal, so that suffix, the grid position and the column index must stay in step
    /// whenever controls are added or renamed.
    /// </summary>
    public class SettingBasalProfile : Form
    {
        /// <summary>
        /// Starts as a fresh chart that is not placed on the form; each tab-page click handler
        /// reassigns it to the chart on that page.
        /// </summary>
        ChartFX.WinForms.Chart currentChart = new ChartFX.WinForms.Chart();
        /// <summary>
        /// Rate table and settings for this form: basal holds the rates, basalIndex the zero-based
        /// active profile, and basalInc and basalMax define the step and top of every combo list.
        /// The form reads and changes basal in place, and Apply sends it as it stands.
        /// </summary>
        Record.InsulinPump pump;
        /// <summary>
        /// Supplies status48BasalEnable, which fixes the slot count for the whole form, and is the
        /// channel on which Apply builds and sends its commands.
        /// </summary>
        Serial.SerialEngine engine;

        /// <summary>
        /// Stays false until SettingBasal_Load has filled and selected every combo. While it is
        /// false, the tab and combo handlers return at once, so the selections made during Load
        /// change neither pump.basal nor the charts.
        /// </summary>
        bool isComplete = false;
        /// <summary>
        /// One-based number (1 to 4) of the profile being edited. Every reader subtracts one to get
        /// the pump.basal row, so it must be set before setComboBoxIndex, the combo handler,
        /// RedrawChart or Apply run. It is 0 until Load sets it.
        /// </summary>
        int currentIndex = 0;

        /// <summary>
        /// Builds the layout. A title strip sits on top and a Close/Apply strip at the bottom.
        /// Between them is a split container: its upper panel holds four tabs with one chart each,
        /// and its fixed lower panel holds the slot grid of six columns with eight label/combo
        /// pairs each. Slots 0-23 fill the left three columns and 24-47 the right three, so the
        /// constructor can show or hide the right half as one block. All 48 slot combos, plus the
        /// hidden comboBoxHour and comboBoxBasal, use comboBoxHour_SelectedIndexChanged. All are
        /// DropDownLists, so only listed rates can be picked. The label texts set here are replaced
        /// by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingBasalProfile));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelTitle = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonApply = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chart1 = new ChartFX.WinForms.Chart();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chart2 = new ChartFX.WinForms.Chart();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.chart3 = new ChartFX.WinForms.Chart();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.chart4 = new ChartFX.WinForms.Chart();
            this.comboBoxBasal47 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal46 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal45 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal44 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal43 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal42 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal41 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal40 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal39 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal38 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal37 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal36 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal35 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal34 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal33 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal32 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal31 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal30 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal29 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal28 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal27 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal26 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal25 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal24 = new System.Windows.Forms.ComboBox();
            this.lblBasal47 = new System.Windows.Forms.Label();
            this.lblBasal46 = new System.Windows.Forms.Label();
            this.lblBasal45 = new System.Windows.Forms.Label();
            this.lblBasal44 = new System.Windows.Forms.Label();
            this.lblBasal43 = new System.Windows.Forms.Label();
            this.lblBasal42 = new System.Windows.Forms.Label();
            this.lblBasal41 = new System.Windows.Forms.Label();
            this.lblBasal40 = new System.Windows.Forms.Label();
            this.lblBasal39 = new System.Windows.Forms.Label();
            this.lblBasal38 = new System.Windows.Forms.Label();
            this.lblBasal37 = new System.Windows.Forms.Label();
            this.lblBasal36 = new System.Windows.Forms.Label();
            this.lblBasal35 = new System.Windows.Forms.Label();
            this.lblBasal34 = new System.Windows.Forms.Label();
            this.lblBasal33 = new System.Windows.Forms.Label();
            this.lblBasal32 = new System.Windows.Forms.Label();
            this.lblBasal31 = new System.Windows.Forms.Label();
            this.lblBasal30 = new System.Windows.Forms.Label();
            this.lblBasal29 = new System.Windows.Forms.Label();
            this.lblBasal28 = new System.Windows.Forms.Label();
            this.lblBasal27 = new System.Windows.Forms.Label();
            this.lblBasal26 = new System.Windows.Forms.Label();
            this.lblBasal25 = new System.Windows.Forms.Label();
            this.lblBasal24 = new System.Windows.Forms.Label();
            this.comboBoxBasal23 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal22 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal21 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal20 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal19 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal18 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal17 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal16 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal15 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal14 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal13 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal12 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal11 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal10 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal9 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal8 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal7 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal6 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal5 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal4 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal3 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal2 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal1 = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal0 = new System.Windows.Forms.ComboBox();
            this.lblBasal23 = new System.Windows.Forms.Label();
            this.lblBasal22 = new System.Windows.Forms.Label();
            this.lblBasal21 = new System.Windows.Forms.Label();
            this.lblBasal20 = new System.Windows.Forms.Label();
            this.lblBasal19 = new System.Windows.Forms.Label();
            this.lblBasal18 = new System.Windows.Forms.Label();
            this.lblBasal17 = new System.Windows.Forms.Label();
            this.lblBasal16 = new System.Windows.Forms.Label();
            this.lblBasal15 = new System.Windows.Forms.Label();
            this.lblBasal14 = new System.Windows.Forms.Label();
            this.lblBasal13 = new System.Windows.Forms.Label();
            this.lblBasal12 = new System.Windows.Forms.Label();
            this.lblBasal11 = new System.Windows.Forms.Label();
            this.lblBasal10 = new System.Windows.Forms.Label();
            this.lblBasal9 = new System.Windows.Forms.Label();
            this.lblBasal8 = new System.Windows.Forms.Label();
            this.lblBasal7 = new System.Windows.Forms.Label();
            this.lblBasal6 = new System.Windows.Forms.Label();
            this.lblBasal5 = new System.Windows.Forms.Label();
            this.lblBasal4 = new System.Windows.Forms.Label();
            this.lblBasal3 = new System.Windows.Forms.Label();
            this.lblBasal2 = new System.Windows.Forms.Label();
            this.lblBasal1 = new System.Windows.Forms.Label();
            this.lblBasal0 = new System.Windows.Forms.Label();
            this.lblCurrentBasal = new System.Windows.Forms.Label();
            this.lblProfileNo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxHour = new System.Windows.Forms.ComboBox();
            this.comboBoxBasal = new System.Windows.Forms.ComboBox();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart4)).BeginInit();
            this.SuspendLayout();
            //
            // toolStrip1
            //
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelTitle});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1242, 35);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            //
            // toolStripLabelTitle
            //
            this.toolStripLabelTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabelTitle.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabelTitle.Image")));
            this.toolStripLabelTitle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripLabelTitle.Name = "toolStripLabelTitle";
            this.toolStripLabelTitle.Size = new System.Drawing.Size(136, 32);
            this.toolStripLabelTitle.Text = "Basal Setting";
            //
            // toolStrip2
            //
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonClose,
            this.toolStripButtonApply});
            this.toolStrip2.Location = new System.Drawing.Point(0, 669);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip2.Size = new System.Drawing.Size(1242, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            //
            // toolStripButtonClose
            //
            this.toolStripButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonClose.Image")));
            this.toolStripButtonClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClose.Name = "toolStripButtonClose";
            this.toolStripButtonClose.Size = new System.Drawing.Size(52, 22);
            this.toolStripButtonClose.Text = "Close";
            this.toolStripButtonClose.Click += new System.EventHandler(this.toolStripButtonClose_Click);
            //
            // toolStripButtonApply
            //
            this.toolStripButtonApply.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonApply.Image")));
            this.toolStripButtonApply.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonApply.Name = "toolStripButtonApply";
            this.toolStripButtonApply.Size = new System.Drawing.Size(54, 22);
            this.toolStripButtonApply.Text = "Apply";
            this.toolStripButtonApply.Click += new System.EventHandler(this.toolStripButtonApply_Click);
            //
            // splitContainer1
            //
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 35);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            // splitContainer1.Panel1
            //
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            //
            // splitContainer1.Panel2
            //
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal47);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal46);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal45);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal44);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal43);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal42);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal41);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal40);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal39);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal38);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal37);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal36);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal35);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal34);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal33);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal32);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal31);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal30);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal29);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal28);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal27);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal26);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal25);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal24);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal47);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal46);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal45);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal44);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal43);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal42);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal41);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal40);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal39);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal38);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal37);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal36);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal35);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal34);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal33);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal32);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal31);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal30);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal29);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal28);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal27);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal26);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal25);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal24);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal23);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal22);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal21);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal20);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal19);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal18);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal17);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal16);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal15);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal14);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal13);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal12);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal11);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal10);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal9);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal8);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal7);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal6);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal5);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal4);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal3);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal2);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal1);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal0);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal23);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal22);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal21);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal20);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal19);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal18);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal17);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal16);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal15);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal14);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal13);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal12);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal11);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal10);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal9);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal8);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal7);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal6);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal5);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal4);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal3);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal2);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal1);
            this.splitContainer1.Panel2.Controls.Add(this.lblBasal0);
            this.splitContainer1.Panel2.Controls.Add(this.lblCurrentBasal);
            this.splitContainer1.Panel2.Controls.Add(this.lblProfileNo);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxHour);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1242, 634);
            this.splitContainer1.SplitterDistance = 372;
            this.splitContainer1.TabIndex = 2;
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1242, 372);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            //
            // tabPage1
            //
            this.tabPage1.Controls.Add(this.chart1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1234, 343);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Profile #1";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            //
            // chart1
            //
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.Location = new System.Drawing.Point(3, 3);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(1228, 337);
            this.chart1.TabIndex = 0;
            //
            // tabPage2
            //
            this.tabPage2.Controls.Add(this.chart2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1234, 346);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Profile #2";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            //
            // chart2
            //
            this.chart2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart2.Location = new System.Drawing.Point(3, 3);
            this.chart2.Name = "chart2";
            this.chart2.Size = new System.Drawing.Size(1228, 340);
            this.chart2.TabIndex = 0;
            //
            // tabPage3
            //
            this.tabPage3.Controls.Add(this.chart3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1234, 346);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Profile #3";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Click += new System.EventHandler(this.tabPage3_Click);
            //
            // chart3
            //
            this.chart3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart3.Location = new System.Drawing.Point(3, 3);
            this.chart3.Name = "chart3";
            this.chart3.Size = new System.Drawing.Size(1228, 340);
            this.chart3.TabIndex = 0;
            //
            // tabPage4
            //
            this.tabPage4.Controls.Add(this.chart4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1234, 346);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Profile #4";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Click += new System.EventHandler(this.tabPage4_Click);
            //
            // chart4
            //
            this.chart4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart4.Location = new System.Drawing.Point(3, 3);
            this.chart4.Name = "chart4";
            this.chart4.Size = new System.Drawing.Size(1228, 340);
            this.chart4.TabIndex = 0;
            //
            // comboBoxBasal47
            //
            this.comboBoxBasal47.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal47.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal47.Location = new System.Drawing.Point(1101, 210);
            this.comboBoxBasal47.Name = "comboBoxBasal47";
            this.comboBoxBasal47.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal47.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal47.TabIndex = 389;
            this.comboBoxBasal47.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal46
            //
            this.comboBoxBasal46.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal46.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal46.Location = new System.Drawing.Point(1101, 186);
            this.comboBoxBasal46.Name = "comboBoxBasal46";
            this.comboBoxBasal46.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal46.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal46.TabIndex = 388;
            this.comboBoxBasal46.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal45
            //
            this.comboBoxBasal45.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal45.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal45.Location = new System.Drawing.Point(1101, 161);
            this.comboBoxBasal45.Name = "comboBoxBasal45";
            this.comboBoxBasal45.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal45.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal45.TabIndex = 387;
            this.comboBoxBasal45.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal44
            //
            this.comboBoxBasal44.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal44.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal44.Location = new System.Drawing.Point(1101, 137);
            this.comboBoxBasal44.Name = "comboBoxBasal44";
            this.comboBoxBasal44.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal44.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal44.TabIndex = 386;
            this.comboBoxBasal44.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal43
            //
            this.comboBoxBasal43.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal43.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal43.Location = new System.Drawing.Point(1101, 112);
            this.comboBoxBasal43.Name = "comboBoxBasal43";
            this.comboBoxBasal43.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal43.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal43.TabIndex = 385;
            this.comboBoxBasal43.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal42
            //
            this.comboBoxBasal42.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal42.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal42.Location = new System.Drawing.Point(1101, 87);
            this.comboBoxBasal42.Name = "comboBoxBasal42";
            this.comboBoxBasal42.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal42.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal42.TabIndex = 384;
            this.comboBoxBasal42.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal41
            //
            this.comboBoxBasal41.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal41.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal41.Location = new System.Drawing.Point(1101, 63);
            this.comboBoxBasal41.Name = "comboBoxBasal41";
            this.comboBoxBasal41.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal41.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal41.TabIndex = 383;
            this.comboBoxBasal41.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal40
            //
            this.comboBoxBasal40.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal40.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal40.Location = new System.Drawing.Point(1101, 36);
            this.comboBoxBasal40.Name = "comboBoxBasal40";
            this.comboBoxBasal40.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal40.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal40.TabIndex = 382;
            this.comboBoxBasal40.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal39
            //
            this.comboBoxBasal39.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal39.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal39.Location = new System.Drawing.Point(910, 210);
            this.comboBoxBasal39.Name = "comboBoxBasal39";
            this.comboBoxBasal39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal39.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal39.TabIndex = 381;
            this.comboBoxBasal39.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal38
            //
            this.comboBoxBasal38.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal38.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal38.Location = new System.Drawing.Point(910, 186);
            this.comboBoxBasal38.Name = "comboBoxBasal38";
            this.comboBoxBasal38.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal38.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal38.TabIndex = 380;
            this.comboBoxBasal38.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal37
            //
            this.comboBoxBasal37.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal37.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal37.Location = new System.Drawing.Point(910, 161);
            this.comboBoxBasal37.Name = "comboBoxBasal37";
            this.comboBoxBasal37.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal37.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal37.TabIndex = 379;
            this.comboBoxBasal37.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal36
            //
            this.comboBoxBasal36.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal36.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal36.Location = new System.Drawing.Point(910, 137);
            this.comboBoxBasal36.Name = "comboBoxBasal36";
            this.comboBoxBasal36.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal36.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal36.TabIndex = 378;
            this.comboBoxBasal36.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal35
            //
            this.comboBoxBasal35.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal35.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal35.Location = new System.Drawing.Point(910, 112);
            this.comboBoxBasal35.Name = "comboBoxBasal35";
            this.comboBoxBasal35.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal35.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal35.TabIndex = 377;
            this.comboBoxBasal35.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal34
            //
            this.comboBoxBasal34.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal34.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal34.Location = new System.Drawing.Point(910, 87);
            this.comboBoxBasal34.Name = "comboBoxBasal34";
            this.comboBoxBasal34.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal34.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal34.TabIndex = 376;
            this.comboBoxBasal34.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal33
            //
            this.comboBoxBasal33.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal33.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal33.Location = new System.Drawing.Point(910, 63);
            this.comboBoxBasal33.Name = "comboBoxBasal33";
            this.comboBoxBasal33.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal33.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal33.TabIndex = 375;
            this.comboBoxBasal33.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal32
            //
            this.comboBoxBasal32.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal32.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal32.Location = new System.Drawing.Point(910, 36);
            this.comboBoxBasal32.Name = "comboBoxBasal32";
            this.comboBoxBasal32.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal32.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal32.TabIndex = 374;
            this.comboBoxBasal32.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal31
            //
            this.comboBoxBasal31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal31.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal31.Location = new System.Drawing.Point(717, 210);
            this.comboBoxBasal31.Name = "comboBoxBasal31";
            this.comboBoxBasal31.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal31.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal31.TabIndex = 373;
            this.comboBoxBasal31.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal30
            //
            this.comboBoxBasal30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal30.Location = new System.Drawing.Point(717, 186);
            this.comboBoxBasal30.Name = "comboBoxBasal30";
            this.comboBoxBasal30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal30.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal30.TabIndex = 372;
            this.comboBoxBasal30.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal29
            //
            this.comboBoxBasal29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal29.Location = new System.Drawing.Point(717, 161);
            this.comboBoxBasal29.Name = "comboBoxBasal29";
            this.comboBoxBasal29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal29.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal29.TabIndex = 371;
            this.comboBoxBasal29.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal28
            //
            this.comboBoxBasal28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal28.Location = new System.Drawing.Point(717, 137);
            this.comboBoxBasal28.Name = "comboBoxBasal28";
            this.comboBoxBasal28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal28.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal28.TabIndex = 370;
            this.comboBoxBasal28.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal27
            //
            this.comboBoxBasal27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal27.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal27.Location = new System.Drawing.Point(717, 112);
            this.comboBoxBasal27.Name = "comboBoxBasal27";
            this.comboBoxBasal27.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal27.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal27.TabIndex = 369;
            this.comboBoxBasal27.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal26
            //
            this.comboBoxBasal26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal26.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal26.Location = new System.Drawing.Point(717, 87);
            this.comboBoxBasal26.Name = "comboBoxBasal26";
            this.comboBoxBasal26.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal26.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal26.TabIndex = 368;
            this.comboBoxBasal26.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal25
            //
            this.comboBoxBasal25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal25.Location = new System.Drawing.Point(717, 63);
            this.comboBoxBasal25.Name = "comboBoxBasal25";
            this.comboBoxBasal25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal25.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal25.TabIndex = 367;
            this.comboBoxBasal25.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal24
            //
            this.comboBoxBasal24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal24.Location = new System.Drawing.Point(717, 36);
            this.comboBoxBasal24.Name = "comboBoxBasal24";
            this.comboBoxBasal24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal24.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal24.TabIndex = 366;
            this.comboBoxBasal24.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // lblBasal47
            //
            this.lblBasal47.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal47.Location = new System.Drawing.Point(999, 215);
            this.lblBasal47.Name = "lblBasal47";
            this.lblBasal47.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal47.Size = new System.Drawing.Size(102, 22);
            this.lblBasal47.TabIndex = 362;
            this.lblBasal47.Text = "23 - 24 :";
            this.lblBasal47.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal46
            //
            this.lblBasal46.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal46.Location = new System.Drawing.Point(999, 191);
            this.lblBasal46.Name = "lblBasal46";
            this.lblBasal46.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal46.Size = new System.Drawing.Size(102, 22);
            this.lblBasal46.TabIndex = 363;
            this.lblBasal46.Text = "22 - 23 :";
            this.lblBasal46.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal45
            //
            this.lblBasal45.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal45.Location = new System.Drawing.Point(999, 166);
            this.lblBasal45.Name = "lblBasal45";
            this.lblBasal45.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal45.Size = new System.Drawing.Size(102, 22);
            this.lblBasal45.TabIndex = 364;
            this.lblBasal45.Text = "21 - 22 :";
            this.lblBasal45.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal44
            //
            this.lblBasal44.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal44.Location = new System.Drawing.Point(999, 142);
            this.lblBasal44.Name = "lblBasal44";
            this.lblBasal44.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal44.Size = new System.Drawing.Size(102, 22);
            this.lblBasal44.TabIndex = 365;
            this.lblBasal44.Text = "20 - 21 :";
            this.lblBasal44.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal43
            //
            this.lblBasal43.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal43.Location = new System.Drawing.Point(999, 116);
            this.lblBasal43.Name = "lblBasal43";
            this.lblBasal43.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal43.Size = new System.Drawing.Size(102, 22);
            this.lblBasal43.TabIndex = 358;
            this.lblBasal43.Text = "19 - 20 :";
            this.lblBasal43.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal42
            //
            this.lblBasal42.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal42.Location = new System.Drawing.Point(999, 92);
            this.lblBasal42.Name = "lblBasal42";
            this.lblBasal42.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal42.Size = new System.Drawing.Size(102, 22);
            this.lblBasal42.TabIndex = 359;
            this.lblBasal42.Text = "18 - 19 :";
            this.lblBasal42.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal41
            //
            this.lblBasal41.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal41.Location = new System.Drawing.Point(999, 66);
            this.lblBasal41.Name = "lblBasal41";
            this.lblBasal41.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal41.Size = new System.Drawing.Size(102, 22);
            this.lblBasal41.TabIndex = 360;
            this.lblBasal41.Text = "17 - 18 :";
            this.lblBasal41.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal40
            //
            this.lblBasal40.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal40.Location = new System.Drawing.Point(999, 39);
            this.lblBasal40.Name = "lblBasal40";
            this.lblBasal40.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal40.Size = new System.Drawing.Size(102, 22);
            this.lblBasal40.TabIndex = 361;
            this.lblBasal40.Text = "16 - 17 :";
            this.lblBasal40.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal39
            //
            this.lblBasal39.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal39.Location = new System.Drawing.Point(807, 215);
            this.lblBasal39.Name = "lblBasal39";
            this.lblBasal39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal39.Size = new System.Drawing.Size(102, 22);
            this.lblBasal39.TabIndex = 354;
            this.lblBasal39.Text = "15 - 16 :";
            this.lblBasal39.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal38
            //
            this.lblBasal38.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal38.Location = new System.Drawing.Point(807, 191);
            this.lblBasal38.Name = "lblBasal38";
            this.lblBasal38.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal38.Size = new System.Drawing.Size(102, 22);
            this.lblBasal38.TabIndex = 355;
            this.lblBasal38.Text = "14 - 15 :";
            this.lblBasal38.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal37
            //
            this.lblBasal37.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal37.Location = new System.Drawing.Point(807, 166);
            this.lblBasal37.Name = "lblBasal37";
            this.lblBasal37.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal37.Size = new System.Drawing.Size(102, 22);
            this.lblBasal37.TabIndex = 356;
            this.lblBasal37.Text = "13 - 14 :";
            this.lblBasal37.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal36
            //
            this.lblBasal36.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal36.Location = new System.Drawing.Point(807, 142);
            this.lblBasal36.Name = "lblBasal36";
            this.lblBasal36.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal36.Size = new System.Drawing.Size(102, 22);
            this.lblBasal36.TabIndex = 357;
            this.lblBasal36.Text = "12 - 13 :";
            this.lblBasal36.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal35
            //
            this.lblBasal35.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal35.Location = new System.Drawing.Point(807, 115);
            this.lblBasal35.Name = "lblBasal35";
            this.lblBasal35.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal35.Size = new System.Drawing.Size(102, 22);
            this.lblBasal35.TabIndex = 350;
            this.lblBasal35.Text = "11 - 12 :";
            this.lblBasal35.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal34
            //
            this.lblBasal34.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal34.Location = new System.Drawing.Point(807, 91);
            this.lblBasal34.Name = "lblBasal34";
            this.lblBasal34.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal34.Size = new System.Drawing.Size(102, 22);
            this.lblBasal34.TabIndex = 351;
            this.lblBasal34.Text = "10 - 11 :";
            this.lblBasal34.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal33
            //
            this.lblBasal33.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal33.Location = new System.Drawing.Point(807, 66);
            this.lblBasal33.Name = "lblBasal33";
            this.lblBasal33.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal33.Size = new System.Drawing.Size(102, 22);
            this.lblBasal33.TabIndex = 352;
            this.lblBasal33.Text = "9 - 10 :";
            this.lblBasal33.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal32
            //
            this.lblBasal32.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal32.Location = new System.Drawing.Point(807, 39);
            this.lblBasal32.Name = "lblBasal32";
            this.lblBasal32.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal32.Size = new System.Drawing.Size(102, 22);
            this.lblBasal32.TabIndex = 353;
            this.lblBasal32.Text = "8 - 9 :";
            this.lblBasal32.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal31
            //
            this.lblBasal31.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal31.Location = new System.Drawing.Point(615, 217);
            this.lblBasal31.Name = "lblBasal31";
            this.lblBasal31.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal31.Size = new System.Drawing.Size(102, 22);
            this.lblBasal31.TabIndex = 346;
            this.lblBasal31.Text = "7 - 8 :";
            this.lblBasal31.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal30
            //
            this.lblBasal30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal30.Location = new System.Drawing.Point(615, 192);
            this.lblBasal30.Name = "lblBasal30";
            this.lblBasal30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal30.Size = new System.Drawing.Size(102, 22);
            this.lblBasal30.TabIndex = 347;
            this.lblBasal30.Text = "6 - 7 :";
            this.lblBasal30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal29
            //
            this.lblBasal29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal29.Location = new System.Drawing.Point(615, 166);
            this.lblBasal29.Name = "lblBasal29";
            this.lblBasal29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal29.Size = new System.Drawing.Size(102, 22);
            this.lblBasal29.TabIndex = 348;
            this.lblBasal29.Text = "5 - 6 :";
            this.lblBasal29.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal28
            //
            this.lblBasal28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal28.Location = new System.Drawing.Point(615, 142);
            this.lblBasal28.Name = "lblBasal28";
            this.lblBasal28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal28.Size = new System.Drawing.Size(102, 22);
            this.lblBasal28.TabIndex = 349;
            this.lblBasal28.Text = "4 - 5 :";
            this.lblBasal28.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal27
            //
            this.lblBasal27.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal27.Location = new System.Drawing.Point(615, 115);
            this.lblBasal27.Name = "lblBasal27";
            this.lblBasal27.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal27.Size = new System.Drawing.Size(102, 22);
            this.lblBasal27.TabIndex = 342;
            this.lblBasal27.Text = "3 - 4 :";
            this.lblBasal27.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal26
            //
            this.lblBasal26.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal26.Location = new System.Drawing.Point(615, 91);
            this.lblBasal26.Name = "lblBasal26";
            this.lblBasal26.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal26.Size = new System.Drawing.Size(102, 22);
            this.lblBasal26.TabIndex = 343;
            this.lblBasal26.Text = "2 - 3 :";
            this.lblBasal26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal25
            //
            this.lblBasal25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal25.Location = new System.Drawing.Point(615, 66);
            this.lblBasal25.Name = "lblBasal25";
            this.lblBasal25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal25.Size = new System.Drawing.Size(102, 22);
            this.lblBasal25.TabIndex = 344;
            this.lblBasal25.Text = "1 - 2 :";
            this.lblBasal25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal24
            //
            this.lblBasal24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal24.Location = new System.Drawing.Point(615, 39);
            this.lblBasal24.Name = "lblBasal24";
            this.lblBasal24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal24.Size = new System.Drawing.Size(102, 22);
            this.lblBasal24.TabIndex = 345;
            this.lblBasal24.Text = "0:00 - 1:00 :";
            this.lblBasal24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // comboBoxBasal23
            //
            this.comboBoxBasal23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal23.Location = new System.Drawing.Point(537, 210);
            this.comboBoxBasal23.Name = "comboBoxBasal23";
            this.comboBoxBasal23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal23.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal23.TabIndex = 341;
            this.comboBoxBasal23.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal22
            //
            this.comboBoxBasal22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal22.Location = new System.Drawing.Point(537, 186);
            this.comboBoxBasal22.Name = "comboBoxBasal22";
            this.comboBoxBasal22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal22.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal22.TabIndex = 340;
            this.comboBoxBasal22.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal21
            //
            this.comboBoxBasal21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal21.Location = new System.Drawing.Point(537, 161);
            this.comboBoxBasal21.Name = "comboBoxBasal21";
            this.comboBoxBasal21.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal21.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal21.TabIndex = 339;
            this.comboBoxBasal21.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal20
            //
            this.comboBoxBasal20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal20.Location = new System.Drawing.Point(537, 137);
            this.comboBoxBasal20.Name = "comboBoxBasal20";
            this.comboBoxBasal20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal20.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal20.TabIndex = 338;
            this.comboBoxBasal20.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal19
            //
            this.comboBoxBasal19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal19.Location = new System.Drawing.Point(537, 112);
            this.comboBoxBasal19.Name = "comboBoxBasal19";
            this.comboBoxBasal19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal19.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal19.TabIndex = 337;
            this.comboBoxBasal19.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal18
            //
            this.comboBoxBasal18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal18.Location = new System.Drawing.Point(537, 87);
            this.comboBoxBasal18.Name = "comboBoxBasal18";
            this.comboBoxBasal18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal18.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal18.TabIndex = 336;
            this.comboBoxBasal18.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal17
            //
            this.comboBoxBasal17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal17.Location = new System.Drawing.Point(537, 63);
            this.comboBoxBasal17.Name = "comboBoxBasal17";
            this.comboBoxBasal17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal17.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal17.TabIndex = 335;
            this.comboBoxBasal17.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal16
            //
            this.comboBoxBasal16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal16.Location = new System.Drawing.Point(537, 36);
            this.comboBoxBasal16.Name = "comboBoxBasal16";
            this.comboBoxBasal16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal16.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal16.TabIndex = 334;
            this.comboBoxBasal16.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal15
            //
            this.comboBoxBasal15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal15.Location = new System.Drawing.Point(346, 210);
            this.comboBoxBasal15.Name = "comboBoxBasal15";
            this.comboBoxBasal15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal15.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal15.TabIndex = 333;
            this.comboBoxBasal15.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal14
            //
            this.comboBoxBasal14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal14.Location = new System.Drawing.Point(346, 186);
            this.comboBoxBasal14.Name = "comboBoxBasal14";
            this.comboBoxBasal14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal14.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal14.TabIndex = 332;
            this.comboBoxBasal14.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal13
            //
            this.comboBoxBasal13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal13.Location = new System.Drawing.Point(346, 161);
            this.comboBoxBasal13.Name = "comboBoxBasal13";
            this.comboBoxBasal13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal13.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal13.TabIndex = 331;
            this.comboBoxBasal13.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal12
            //
            this.comboBoxBasal12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal12.Location = new System.Drawing.Point(346, 137);
            this.comboBoxBasal12.Name = "comboBoxBasal12";
            this.comboBoxBasal12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal12.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal12.TabIndex = 330;
            this.comboBoxBasal12.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal11
            //
            this.comboBoxBasal11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal11.Location = new System.Drawing.Point(346, 112);
            this.comboBoxBasal11.Name = "comboBoxBasal11";
            this.comboBoxBasal11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal11.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal11.TabIndex = 329;
            this.comboBoxBasal11.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal10
            //
            this.comboBoxBasal10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal10.Location = new System.Drawing.Point(346, 87);
            this.comboBoxBasal10.Name = "comboBoxBasal10";
            this.comboBoxBasal10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal10.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal10.TabIndex = 328;
            this.comboBoxBasal10.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal9
            //
            this.comboBoxBasal9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal9.Location = new System.Drawing.Point(346, 63);
            this.comboBoxBasal9.Name = "comboBoxBasal9";
            this.comboBoxBasal9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal9.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal9.TabIndex = 327;
            this.comboBoxBasal9.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal8
            //
            this.comboBoxBasal8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal8.Location = new System.Drawing.Point(346, 36);
            this.comboBoxBasal8.Name = "comboBoxBasal8";
            this.comboBoxBasal8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal8.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal8.TabIndex = 326;
            this.comboBoxBasal8.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal7
            //
            this.comboBoxBasal7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal7.Location = new System.Drawing.Point(153, 210);
            this.comboBoxBasal7.Name = "comboBoxBasal7";
            this.comboBoxBasal7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal7.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal7.TabIndex = 325;
            this.comboBoxBasal7.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal6
            //
            this.comboBoxBasal6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal6.Location = new System.Drawing.Point(153, 186);
            this.comboBoxBasal6.Name = "comboBoxBasal6";
            this.comboBoxBasal6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal6.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal6.TabIndex = 324;
            this.comboBoxBasal6.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal5
            //
            this.comboBoxBasal5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal5.Location = new System.Drawing.Point(153, 161);
            this.comboBoxBasal5.Name = "comboBoxBasal5";
            this.comboBoxBasal5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal5.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal5.TabIndex = 323;
            this.comboBoxBasal5.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal4
            //
            this.comboBoxBasal4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal4.Location = new System.Drawing.Point(153, 137);
            this.comboBoxBasal4.Name = "comboBoxBasal4";
            this.comboBoxBasal4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal4.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal4.TabIndex = 322;
            this.comboBoxBasal4.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal3
            //
            this.comboBoxBasal3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal3.Location = new System.Drawing.Point(153, 112);
            this.comboBoxBasal3.Name = "comboBoxBasal3";
            this.comboBoxBasal3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal3.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal3.TabIndex = 321;
            this.comboBoxBasal3.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal2
            //
            this.comboBoxBasal2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal2.Location = new System.Drawing.Point(153, 87);
            this.comboBoxBasal2.Name = "comboBoxBasal2";
            this.comboBoxBasal2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal2.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal2.TabIndex = 320;
            this.comboBoxBasal2.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal1
            //
            this.comboBoxBasal1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal1.Location = new System.Drawing.Point(153, 63);
            this.comboBoxBasal1.Name = "comboBoxBasal1";
            this.comboBoxBasal1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal1.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal1.TabIndex = 319;
            this.comboBoxBasal1.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal0
            //
            this.comboBoxBasal0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBasal0.Location = new System.Drawing.Point(153, 36);
            this.comboBoxBasal0.Name = "comboBoxBasal0";
            this.comboBoxBasal0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal0.Size = new System.Drawing.Size(63, 22);
            this.comboBoxBasal0.TabIndex = 318;
            this.comboBoxBasal0.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // lblBasal23
            //
            this.lblBasal23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal23.Location = new System.Drawing.Point(433, 215);
            this.lblBasal23.Name = "lblBasal23";
            this.lblBasal23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal23.Size = new System.Drawing.Size(102, 22);
            this.lblBasal23.TabIndex = 314;
            this.lblBasal23.Text = "23 - 24 :";
            this.lblBasal23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal22
            //
            this.lblBasal22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal22.Location = new System.Drawing.Point(433, 191);
            this.lblBasal22.Name = "lblBasal22";
            this.lblBasal22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal22.Size = new System.Drawing.Size(102, 22);
            this.lblBasal22.TabIndex = 315;
            this.lblBasal22.Text = "22 - 23 :";
            this.lblBasal22.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal21
            //
            this.lblBasal21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal21.Location = new System.Drawing.Point(433, 166);
            this.lblBasal21.Name = "lblBasal21";
            this.lblBasal21.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal21.Size = new System.Drawing.Size(102, 22);
            this.lblBasal21.TabIndex = 316;
            this.lblBasal21.Text = "21 - 22 :";
            this.lblBasal21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal20
            //
            this.lblBasal20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal20.Location = new System.Drawing.Point(433, 142);
            this.lblBasal20.Name = "lblBasal20";
            this.lblBasal20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal20.Size = new System.Drawing.Size(102, 22);
            this.lblBasal20.TabIndex = 317;
            this.lblBasal20.Text = "20 - 21 :";
            this.lblBasal20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal19
            //
            this.lblBasal19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal19.Location = new System.Drawing.Point(433, 116);
            this.lblBasal19.Name = "lblBasal19";
            this.lblBasal19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal19.Size = new System.Drawing.Size(102, 22);
            this.lblBasal19.TabIndex = 310;
            this.lblBasal19.Text = "19 - 20 :";
            this.lblBasal19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal18
            //
            this.lblBasal18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal18.Location = new System.Drawing.Point(433, 92);
            this.lblBasal18.Name = "lblBasal18";
            this.lblBasal18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal18.Size = new System.Drawing.Size(102, 22);
            this.lblBasal18.TabIndex = 311;
            this.lblBasal18.Text = "18 - 19 :";
            this.lblBasal18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal17
            //
            this.lblBasal17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal17.Location = new System.Drawing.Point(433, 66);
            this.lblBasal17.Name = "lblBasal17";
            this.lblBasal17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal17.Size = new System.Drawing.Size(102, 22);
            this.lblBasal17.TabIndex = 312;
            this.lblBasal17.Text = "17 - 18 :";
            this.lblBasal17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal16
            //
            this.lblBasal16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal16.Location = new System.Drawing.Point(433, 39);
            this.lblBasal16.Name = "lblBasal16";
            this.lblBasal16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal16.Size = new System.Drawing.Size(102, 22);
            this.lblBasal16.TabIndex = 313;
            this.lblBasal16.Text = "16 - 17 :";
            this.lblBasal16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal15
            //
            this.lblBasal15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal15.Location = new System.Drawing.Point(240, 215);
            this.lblBasal15.Name = "lblBasal15";
            this.lblBasal15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal15.Size = new System.Drawing.Size(102, 22);
            this.lblBasal15.TabIndex = 306;
            this.lblBasal15.Text = "15 - 16 :";
            this.lblBasal15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal14
            //
            this.lblBasal14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal14.Location = new System.Drawing.Point(240, 191);
            this.lblBasal14.Name = "lblBasal14";
            this.lblBasal14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal14.Size = new System.Drawing.Size(102, 22);
            this.lblBasal14.TabIndex = 307;
            this.lblBasal14.Text = "14 - 15 :";
            this.lblBasal14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal13
            //
            this.lblBasal13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal13.Location = new System.Drawing.Point(240, 166);
            this.lblBasal13.Name = "lblBasal13";
            this.lblBasal13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal13.Size = new System.Drawing.Size(102, 22);
            this.lblBasal13.TabIndex = 308;
            this.lblBasal13.Text = "13 - 14 :";
            this.lblBasal13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal12
            //
            this.lblBasal12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal12.Location = new System.Drawing.Point(240, 142);
            this.lblBasal12.Name = "lblBasal12";
            this.lblBasal12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal12.Size = new System.Drawing.Size(102, 22);
            this.lblBasal12.TabIndex = 309;
            this.lblBasal12.Text = "12 - 13 :";
            this.lblBasal12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal11
            //
            this.lblBasal11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal11.Location = new System.Drawing.Point(240, 115);
            this.lblBasal11.Name = "lblBasal11";
            this.lblBasal11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal11.Size = new System.Drawing.Size(102, 22);
            this.lblBasal11.TabIndex = 302;
            this.lblBasal11.Text = "11 - 12 :";
            this.lblBasal11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal10
            //
            this.lblBasal10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal10.Location = new System.Drawing.Point(240, 91);
            this.lblBasal10.Name = "lblBasal10";
            this.lblBasal10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal10.Size = new System.Drawing.Size(102, 22);
            this.lblBasal10.TabIndex = 303;
            this.lblBasal10.Text = "10 - 11 :";
            this.lblBasal10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal9
            //
            this.lblBasal9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal9.Location = new System.Drawing.Point(240, 66);
            this.lblBasal9.Name = "lblBasal9";
            this.lblBasal9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal9.Size = new System.Drawing.Size(102, 22);
            this.lblBasal9.TabIndex = 304;
            this.lblBasal9.Text = "9 - 10 :";
            this.lblBasal9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal8
            //
            this.lblBasal8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal8.Location = new System.Drawing.Point(240, 39);
            this.lblBasal8.Name = "lblBasal8";
            this.lblBasal8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal8.Size = new System.Drawing.Size(102, 22);
            this.lblBasal8.TabIndex = 305;
            this.lblBasal8.Text = "8 - 9 :";
            this.lblBasal8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal7
            //
            this.lblBasal7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal7.Location = new System.Drawing.Point(46, 217);
            this.lblBasal7.Name = "lblBasal7";
            this.lblBasal7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal7.Size = new System.Drawing.Size(102, 22);
            this.lblBasal7.TabIndex = 298;
            this.lblBasal7.Text = "7 - 8 :";
            this.lblBasal7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal6
            //
            this.lblBasal6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal6.Location = new System.Drawing.Point(46, 192);
            this.lblBasal6.Name = "lblBasal6";
            this.lblBasal6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal6.Size = new System.Drawing.Size(102, 22);
            this.lblBasal6.TabIndex = 299;
            this.lblBasal6.Text = "6 - 7 :";
            this.lblBasal6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal5
            //
            this.lblBasal5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal5.Location = new System.Drawing.Point(46, 166);
            this.lblBasal5.Name = "lblBasal5";
            this.lblBasal5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal5.Size = new System.Drawing.Size(102, 22);
            this.lblBasal5.TabIndex = 300;
            this.lblBasal5.Text = "5 - 6 :";
            this.lblBasal5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal4
            //
            this.lblBasal4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal4.Location = new System.Drawing.Point(46, 142);
            this.lblBasal4.Name = "lblBasal4";
            this.lblBasal4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal4.Size = new System.Drawing.Size(102, 22);
            this.lblBasal4.TabIndex = 301;
            this.lblBasal4.Text = "4 - 5 :";
            this.lblBasal4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal3
            //
            this.lblBasal3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal3.Location = new System.Drawing.Point(46, 115);
            this.lblBasal3.Name = "lblBasal3";
            this.lblBasal3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal3.Size = new System.Drawing.Size(102, 22);
            this.lblBasal3.TabIndex = 294;
            this.lblBasal3.Text = "3 - 4 :";
            this.lblBasal3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal2
            //
            this.lblBasal2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal2.Location = new System.Drawing.Point(46, 91);
            this.lblBasal2.Name = "lblBasal2";
            this.lblBasal2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal2.Size = new System.Drawing.Size(102, 22);
            this.lblBasal2.TabIndex = 295;
            this.lblBasal2.Text = "2 - 3 :";
            this.lblBasal2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal1
            //
            this.lblBasal1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal1.Location = new System.Drawing.Point(46, 66);
            this.lblBasal1.Name = "lblBasal1";
            this.lblBasal1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal1.Size = new System.Drawing.Size(102, 22);
            this.lblBasal1.TabIndex = 296;
            this.lblBasal1.Text = "1 - 2 :";
            this.lblBasal1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBasal0
            //
            this.lblBasal0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasal0.Location = new System.Drawing.Point(46, 39);
            this.lblBasal0.Name = "lblBasal0";
            this.lblBasal0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBasal0.Size = new System.Drawing.Size(102, 22);
            this.lblBasal0.TabIndex = 297;
            this.lblBasal0.Text = "0:00 - 1:00 :";
            this.lblBasal0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblCurrentBasal
            //
            this.lblCurrentBasal.AutoSize = true;
            this.lblCurrentBasal.Location = new System.Drawing.Point(14, 10);
            this.lblCurrentBasal.Name = "lblCurrentBasal";
            this.lblCurrentBasal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCurrentBasal.Size = new System.Drawing.Size(173, 16);
            this.lblCurrentBasal.TabIndex = 9;
            this.lblCurrentBasal.Text = "Current Basal Profile No. ";
            //
            // lblProfileNo
            //
            this.lblProfileNo.AutoSize = true;
            this.lblProfileNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProfileNo.Location = new System.Drawing.Point(183, 10);
            this.lblProfileNo.Name = "lblProfileNo";
            this.lblProfileNo.Size = new System.Drawing.Size(0, 16);
            this.lblProfileNo.TabIndex = 8;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(480, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 16);
            this.label2.TabIndex = 7;
            this.label2.Text = "Basal";
            this.label2.Visible = false;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(351, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "Hour";
            this.label3.Visible = false;
            //
            // comboBoxHour
            //
            this.comboBoxHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHour.FormattingEnabled = true;
            this.comboBoxHour.Items.AddRange(new object[] {
            "0-1",
            "1-2",
            "2-3",
            "3-4",
            "4-5",
            "5-6",
            "6-7",
            "7-8",
            "8-9",
            "9-10",
            "10-11",
            "11-12",
            "12-13",
            "13-14",
            "14-15",
            "15-16",
            "16-17",
            "17-18",
            "18-19",
            "19-20",
            "20-21",
            "21-22",
            "22-23",
            "23-24"});
            this.comboBoxHour.Location = new System.Drawing.Point(395, 11);
            this.comboBoxHour.Name = "comboBoxHour";
            this.comboBoxHour.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxHour.Size = new System.Drawing.Size(70, 24);
            this.comboBoxHour.TabIndex = 5;
            this.comboBoxHour.Visible = false;
            this.comboBoxHour.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // comboBoxBasal
            //
            this.comboBoxBasal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasal.FormattingEnabled = true;
            this.comboBoxBasal.Location = new System.Drawing.Point(529, 11);
            this.comboBoxBasal.Name = "comboBoxBasal";
            this.comboBoxBasal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBasal.Size = new System.Drawing.Size(70, 24);
            this.comboBoxBasal.TabIndex = 4;
            this.comboBoxBasal.Visible = false;
            this.comboBoxBasal.SelectedIndexChanged += new System.EventHandler(this.comboBoxHour_SelectedIndexChanged);
            //
            // SettingBasalProfile
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1242, 694);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SettingBasalProfile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Basal Setting";
            this.Load += new System.EventHandler(this.SettingBasal_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Top strip whose label carries the form title, and after drawing the profile number and
        /// daily total.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabelTitle;
        /// <summary>
        /// Bottom strip docked to the lower edge with right-to-left item order, holding Close and
        /// Apply.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripButton toolStripButtonClose;
        private System.Windows.Forms.ToolStripButton toolStripButtonApply;
        /// <summary>
        /// One page per profile; after Load the selected page index is the pump.basal row being
        /// edited.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private ChartFX.WinForms.Chart chart2;
        private ChartFX.WinForms.Chart chart3;
        private ChartFX.WinForms.Chart chart4;
        /// <summary>
        /// Chart for profile row 0; chart2, chart3 and chart4 show rows 1, 2 and 3.
        /// </summary>
        private ChartFX.WinForms.Chart chart1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Hidden list of fixed hourly ranges, wired to the same handler as the slot combos.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxHour;
        private System.Windows.Forms.ComboBox comboBoxBasal;
        /// <summary>
        /// Shows the active profile as "#n", set once in Load from pump.basalIndex + 1.
        /// </summary>
        private System.Windows.Forms.Label lblProfileNo;
        private System.Windows.Forms.Label lblCurrentBasal;
        /// <summary>
        /// Slot combos 0 to 23, used in both layouts; in the 48-slot layout they cover 00:00 to
        /// 12:00 in half hours.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxBasal23;
        private System.Windows.Forms.ComboBox comboBoxBasal22;
        private System.Windows.Forms.ComboBox comboBoxBasal21;
        private System.Windows.Forms.ComboBox comboBoxBasal20;
        private System.Windows.Forms.ComboBox comboBoxBasal19;
        private System.Windows.Forms.ComboBox comboBoxBasal18;
        private System.Windows.Forms.ComboBox comboBoxBasal17;
        private System.Windows.Forms.ComboBox comboBoxBasal16;
        private System.Windows.Forms.ComboBox comboBoxBasal15;
        private System.Windows.Forms.ComboBox comboBoxBasal14;
        private System.Windows.Forms.ComboBox comboBoxBasal13;
        private System.Windows.Forms.ComboBox comboBoxBasal12;
        private System.Windows.Forms.ComboBox comboBoxBasal11;
        private System.Windows.Forms.ComboBox comboBoxBasal10;
        private System.Windows.Forms.ComboBox comboBoxBasal9;
        private System.Windows.Forms.ComboBox comboBoxBasal8;
        private System.Windows.Forms.ComboBox comboBoxBasal7;
        private System.Windows.Forms.ComboBox comboBoxBasal6;
        private System.Windows.Forms.ComboBox comboBoxBasal5;
        private System.Windows.Forms.ComboBox comboBoxBasal4;
        private System.Windows.Forms.ComboBox comboBoxBasal3;
        private System.Windows.Forms.ComboBox comboBoxBasal2;
        private System.Windows.Forms.ComboBox comboBoxBasal1;
        private System.Windows.Forms.ComboBox comboBoxBasal0;
        /// <summary>
        /// Labels for slots 0 to 23; the constructor rewrites their text to hourly or half-hourly
        /// ranges.
        /// </summary>
        private System.Windows.Forms.Label lblBasal23;
        private System.Windows.Forms.Label lblBasal22;
        private System.Windows.Forms.Label lblBasal21;
        private System.Windows.Forms.Label lblBasal20;
        private System.Windows.Forms.Label lblBasal19;
        private System.Windows.Forms.Label lblBasal18;
        private System.Windows.Forms.Label lblBasal17;
        private System.Windows.Forms.Label lblBasal16;
        private System.Windows.Forms.Label lblBasal15;
        private System.Windows.Forms.Label lblBasal14;
        private System.Windows.Forms.Label lblBasal13;
        private System.Windows.Forms.Label lblBasal12;
        private System.Windows.Forms.Label lblBasal11;
        private System.Windows.Forms.Label lblBasal10;
        private System.Windows.Forms.Label lblBasal9;
        private System.Windows.Forms.Label lblBasal8;
        private System.Windows.Forms.Label lblBasal7;
        private System.Windows.Forms.Label lblBasal6;
        private System.Windows.Forms.Label lblBasal5;
        private System.Windows.Forms.Label lblBasal4;
        private System.Windows.Forms.Label lblBasal3;
        private System.Windows.Forms.Label lblBasal2;
        private System.Windows.Forms.Label lblBasal1;
        private System.Windows.Forms.Label lblBasal0;
        /// <summary>
        /// Slot combos 24 to 47. They get items and selections only when status48BasalEnable is 1
        /// and are hidden otherwise.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxBasal47;
        private System.Windows.Forms.ComboBox comboBoxBasal46;
        private System.Windows.Forms.ComboBox comboBoxBasal45;
        private System.Windows.Forms.ComboBox comboBoxBasal44;
        private System.Windows.Forms.ComboBox comboBoxBasal43;
        private System.Windows.Forms.ComboBox comboBoxBasal42;
        private System.Windows.Forms.ComboBox comboBoxBasal41;
        private System.Windows.Forms.ComboBox comboBoxBasal40;
        private System.Windows.Forms.ComboBox comboBoxBasal39;
        private System.Windows.Forms.ComboBox comboBoxBasal38;
        private System.Windows.Forms.ComboBox comboBoxBasal37;
        private System.Windows.Forms.ComboBox comboBoxBasal36;
        private System.Windows.Forms.ComboBox comboBoxBasal35;
        private System.Windows.Forms.ComboBox comboBoxBasal34;
        private System.Windows.Forms.ComboBox comboBoxBasal33;
        private System.Windows.Forms.ComboBox comboBoxBasal32;
        private System.Windows.Forms.ComboBox comboBoxBasal31;
        private System.Windows.Forms.ComboBox comboBoxBasal30;
        private System.Windows.Forms.ComboBox comboBoxBasal29;
        private System.Windows.Forms.ComboBox comboBoxBasal28;
        private System.Windows.Forms.ComboBox comboBoxBasal27;
        private System.Windows.Forms.ComboBox comboBoxBasal26;
        private System.Windows.Forms.ComboBox comboBoxBasal25;
        private System.Windows.Forms.ComboBox comboBoxBasal24;
        /// <summary>
        /// Labels for slots 24 to 47, visible only in the 48-slot layout.
        /// </summary>
        private System.Windows.Forms.Label lblBasal47;
        private System.Windows.Forms.Label lblBasal46;
        private System.Windows.Forms.Label lblBasal45;
        private System.Windows.Forms.Label lblBasal44;
        private System.Windows.Forms.Label lblBasal43;
        private System.Windows.Forms.Label lblBasal42;
        private System.Windows.Forms.Label lblBasal41;
        private System.Windows.Forms.Label lblBasal40;
        private System.Windows.Forms.Label lblBasal39;
        private System.Windows.Forms.Label lblBasal38;
        private System.Windows.Forms.Label lblBasal37;
        private System.Windows.Forms.Label lblBasal36;
        private System.Windows.Forms.Label lblBasal35;
        private System.Windows.Forms.Label lblBasal34;
        private System.Windows.Forms.Label lblBasal33;
        private System.Windows.Forms.Label lblBasal32;
        private System.Windows.Forms.Label lblBasal31;
        private System.Windows.Forms.Label lblBasal30;
        private System.Windows.Forms.Label lblBasal29;
        private System.Windows.Forms.Label lblBasal28;
        private System.Windows.Forms.Label lblBasal27;
        private System.Windows.Forms.Label lblBasal26;
        private System.Windows.Forms.Label lblBasal25;
        private System.Windows.Forms.Label lblBasal24;
        #region nonDesigner
        /// <summary>
        /// Releases the designer container only on an explicit dispose (disposing true) and only if
        /// it was created, then lets the base Form release its child controls.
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
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region constructor
        /// <summary>
        /// Builds only the layout. pump and engine stay null, and SettingBasal_Load dereferences
        /// both, so Load would hit a null reference on a form made this way.
        /// </summary>
        public SettingBasalProfile()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds the layout, then fits it to the slot mode. When status48BasalEnable is 1 the form
        /// is widened, the right half of the grid is shown and all 48 labels name half hours.
        /// Otherwise the form is narrowed to the left half and slots 0-23 name whole hours. The
        /// branch reads engine only through the parameter, so storing the fields after it is
        /// enough.
        /// </summary>
        public SettingBasalProfile(Record.InsulinPump pump, Serial.SerialEngine engine)
        {
            InitializeComponent();
            // Only exactly 1 selects the 48-slot layout; 0 or any other value gives 24 slots, the
            // same test used by every other method here.
            if (engine.status48BasalEnable == 1)
            {
                // Wide enough for all six grid columns; the rightmost combos start at x 1101 and
                // are 63 wide.
                this.ClientSize = new System.Drawing.Size(1250, 728);
                // Visible
                lblBasal24.Visible = true;
                // The right half is shown only here; Load adds items to these combos and
                // setComboBoxIndex selects in them under the same condition.
                lblBasal25.Visible = true;
                lblBasal26.Visible = true;
                lblBasal27.Visible = true;
                lblBasal28.Visible = true;
                lblBasal29.Visible = true;
                lblBasal30.Visible = true;
                lblBasal31.Visible = true;
                lblBasal32.Visible = true;
                lblBasal33.Visible = true;
                lblBasal34.Visible = true;
                lblBasal35.Visible = true;
                lblBasal36.Visible = true;
                lblBasal37.Visible = true;
                lblBasal38.Visible = true;
                lblBasal39.Visible = true;
                lblBasal40.Visible = true;
                lblBasal41.Visible = true;
                lblBasal42.Visible = true;
                lblBasal43.Visible = true;
                lblBasal44.Visible = true;
                lblBasal45.Visible = true;
                lblBasal46.Visible = true;
                lblBasal47.Visible = true;
                comboBoxBasal24.Visible = true;
                comboBoxBasal25.Visible = true;
                comboBoxBasal26.Visible = true;
                comboBoxBasal27.Visible = true;
                comboBoxBasal28.Visible = true;
                comboBoxBasal29.Visible = true;
                comboBoxBasal30.Visible = true;
                comboBoxBasal31.Visible = true;
                comboBoxBasal32.Visible = true;
                comboBoxBasal33.Visible = true;
                comboBoxBasal34.Visible = true;
                comboBoxBasal35.Visible = true;
                comboBoxBasal36.Visible = true;
                comboBoxBasal37.Visible = true;
                comboBoxBasal38.Visible = true;
                comboBoxBasal39.Visible = true;
                comboBoxBasal40.Visible = true;
                comboBoxBasal41.Visible = true;
                comboBoxBasal42.Visible = true;
                comboBoxBasal43.Visible = true;
                comboBoxBasal44.Visible = true;
                comboBoxBasal45.Visible = true;
                comboBoxBasal46.Visible = true;
                comboBoxBasal47.Visible = true;
                // TEXT
                lblBasal0.Text = "00:00 - 00:30 :";
                // Each label now names a 30-minute span. Slot n starts at n / 2 hours, rounded
                // down, plus 30 minutes when n is odd. For example, slot 25 covers 12:30 - 13:00
                // and slot 47 covers 23:30 - 24:00.
                lblBasal1.Text = "00:30 - 01:00 :";
                lblBasal2.Text = "01:00 - 01:30 :";
                lblBasal3.Text = "01:30 - 02:00 :";
                lblBasal4.Text = "02:00 - 02:30 :";
                lblBasal5.Text = "02:30 - 03:00 :";
                lblBasal6.Text = "03:00 - 03:30 :";
                lblBasal7.Text = "03:30 - 04:00 :";
                lblBasal8.Text = "04:00 - 04:30 :";
                lblBasal9.Text = "04:30 - 05:00 :";
                lblBasal10.Text = "05:00 - 05:30 :";
                lblBasal11.Text = "05:30 - 06:00 :";
                lblBasal12.Text = "06:00 - 06:30 :";
                lblBasal13.Text = "06:30 - 07:00 :";
                lblBasal14.Text = "07:00 - 07:30 :";
                lblBasal15.Text = "07:30 - 08:00 :";
                lblBasal16.Text = "08:00 - 08:30 :";
                lblBasal17.Text = "08:30 - 09:00 :";
                lblBasal18.Text = "09:00 - 09:30 :";
                lblBasal19.Text = "09:30 - 10:00 :";
                lblBasal20.Text = "10:00 - 10:30 :";
                lblBasal21.Text = "10:30 - 11:00 :";
                lblBasal22.Text = "11:00 - 11:30 :";
                lblBasal23.Text = "11:30 - 12:00 :";
                lblBasal24.Text = "12:00 - 12:30 :";
                lblBasal25.Text = "12:30 - 13:00 :";
                lblBasal26.Text = "13:00 - 13:30 :";
                lblBasal27.Text = "13:30 - 14:00 :";
                lblBasal28.Text = "14:00 - 14:30 :";
                lblBasal29.Text = "14:30 - 15:00 :";
                lblBasal30.Text = "15:00 - 15:30 :";
                lblBasal31.Text = "15:30 - 16:00 :";
                lblBasal32.Text = "16:00 - 16:30 :";
                lblBasal33.Text = "16:30 - 17:00 :";
                lblBasal34.Text = "17:00 - 17:30 :";
                lblBasal35.Text = "17:30 - 18:00 :";
                lblBasal36.Text = "18:00 - 18:30 :";
                lblBasal37.Text = "18:30 - 19:00 :";
                lblBasal38.Text = "19:00 - 19:30 :";
                lblBasal39.Text = "19:30 - 20:00 :";
                lblBasal40.Text = "20:00 - 20:30 :";
                lblBasal41.Text = "20:30 - 21:00 :";
                lblBasal42.Text = "21:00 - 21:30 :";
                lblBasal43.Text = "21:30 - 22:00 :";
                lblBasal44.Text = "22:00 - 22:30 :";
                lblBasal45.Text = "22:30 - 23:00 :";
                lblBasal46.Text = "23:00 - 23:30 :";
                lblBasal47.Text = "23:30 - 24:00 :";
            }
            else
            {
                // Narrow width keeps only the left three grid columns, slots 0-23; their last
                // combo ends near x 409.
                this.ClientSize = new System.Drawing.Size(682, 728);
                // Not Visible
                lblBasal24.Visible = false;
                // The right half stays hidden. Its combos get no items in this mode, so no code
                // may set their SelectedIndex, and setComboBoxIndex and Load both skip them.
                lblBasal25.Visible = false;
                lblBasal26.Visible = false;
                lblBasal27.Visible = false;
                lblBasal28.Visible = false;
                lblBasal29.Visible = false;
                lblBasal30.Visible = false;
                lblBasal31.Visible = false;
                lblBasal32.Visible = false;
                lblBasal33.Visible = false;
                lblBasal34.Visible = false;
                lblBasal35.Visible = false;
                lblBasal36.Visible = false;
                lblBasal37.Visible = false;
                lblBasal38.Visible = false;
                lblBasal39.Visible = false;
                lblBasal40.Visible = false;
                lblBasal41.Visible = false;
                lblBasal42.Visible = false;
                lblBasal43.Visible = false;
                lblBasal44.Visible = false;
                lblBasal45.Visible = false;
                lblBasal46.Visible = false;
                lblBasal47.Visible = false;
                comboBoxBasal24.Visible = false;
                comboBoxBasal25.Visible = false;
                comboBoxBasal26.Visible = false;
                comboBoxBasal27.Visible = false;
                comboBoxBasal28.Visible = false;
                comboBoxBasal29.Visible = false;
                comboBoxBasal30.Visible = false;
                comboBoxBasal31.Visible = false;
                comboBoxBasal32.Visible = false;
                comboBoxBasal33.Visible = false;
                comboBoxBasal34.Visible = false;
                comboBoxBasal35.Visible = false;
                comboBoxBasal36.Visible = false;
                comboBoxBasal37.Visible = false;
                comboBoxBasal38.Visible = false;
                comboBoxBasal39.Visible = false;
                comboBoxBasal40.Visible = false;
                comboBoxBasal41.Visible = false;
                comboBoxBasal42.Visible = false;
                comboBoxBasal43.Visible = false;
                comboBoxBasal44.Visible = false;
                comboBoxBasal45.Visible = false;
                comboBoxBasal46.Visible = false;
                comboBoxBasal47.Visible = false;
                // TEXT
                lblBasal0.Text = "00:00 - 01:00 :";
                // Slot n here spans hour n to n + 1; for example, slot 1 is 01:00 - 02:00,
                // matching pump.basal column 1.
                lblBasal1.Text = "01:00 - 02:00 :";
                lblBasal2.Text = "02:00 - 03:00 :";
                lblBasal3.Text = "03:00 - 04:00 :";
                lblBasal4.Text = "04:00 - 05:00 :";
                lblBasal5.Text = "05:00 - 06:00 :";
                lblBasal6.Text = "06:00 - 07:00 :";
                lblBasal7.Text = "07:00 - 08:00 :";
                lblBasal8.Text = "08:00 - 09:00 :";
                lblBasal9.Text = "09:00 - 10:00 :";
                lblBasal10.Text = "10:00 - 11:00 :";
                lblBasal11.Text = "11:00 - 12:00 :";
                lblBasal12.Text = "12:00 - 13:00 :";
                lblBasal13.Text = "13:00 - 14:00 :";
                lblBasal14.Text = "14:00 - 15:00 :";
                lblBasal15.Text = "15:00 - 16:00 :";
                lblBasal16.Text = "16:00 - 17:00 :";
                lblBasal17.Text = "17:00 - 18:00 :";
                lblBasal18.Text = "18:00 - 19:00 :";
                lblBasal19.Text = "19:00 - 20:00 :";
                lblBasal20.Text = "20:00 - 21:00 :";
                lblBasal21.Text = "21:00 - 22:00 :";
                lblBasal22.Text = "22:00 - 23:00 :";
                lblBasal23.Text = "23:00 - 24:00 :";
            }
            this.pump = pump;
            this.engine = engine;

            // Window title from application settings. Load later sets the toolbar label from
            // another setting, and DrawChart replaces that label again.
            this.Text = Properties.Settings.Default.mnuBasalSetting;
        }
        #endregion
        #region subFunction
        /// <summary>
        /// Fills all four charts from pump.basal, with one point and label per slot, and sets each
        /// Y axis from 0 up to that profile's largest rate. The title names the active profile with
        /// its daily total.
        /// </summary>
        private void DrawChart()
        {
            // Daily total for the active profile, pump.basalIndex, which Load also makes the
            // selected tab.
            double sum = 0;
            // Per-profile maxima start at 0, so a profile with only zero rates gets a Y axis from
            // 0 to 0.
            double maxS = 0;
            double maxM = 0;
            double maxD = 0;
            double maxN = 0;
            // Hour part of a half-hour label, taken from integer division of the slot index.
            int hour = 0;
            // The 48-slot branch fills 48 points per chart and halves rates when summing; the
            // other branch fills 24 points and adds full rates.
            if (engine.status48BasalEnable == 1)
            {
                for (int i = 0; i < 48; i++)
                {
                    // Profile #1
                    if (((engine.status48BasalEnable == 1) && (i % 2 == 1)))
                    {
                        // Odd slots are the second half of an hour. Slot 13 gives hour 13 / 2 = 6
                        // and label "6:30", while slot 12 gives "6:00".
                        hour = i / 2;
                        chart1.Data.Labels[i] = hour.ToString() + ":30";
                    }
                    else
                    {
                        hour = i / 2;
                        chart1.Data.Labels[i] = hour.ToString() + ":00";
                    }
                    // Each point takes the raw stored rate, so the Y axis uses the same units as
                    // pump.basal.
                    chart1.Data.Y[i] = (double)pump.basal[0, i];
                    // Profile #2
                    if (((engine.status48BasalEnable == 1) && (i % 2 == 1)))
                    {
                        hour = i / 2;
                        chart2.Data.Labels[i] = hour.ToString() + ":30";
                    }
                    else
                    {
                        hour = i / 2;
                        chart2.Data.Labels[i] = hour.ToString() + ":00";
                    }
                    chart2.Data.Y[i] = (double)pump.basal[1, i];
                    // Profile #3
                    if (((engine.status48BasalEnable == 1) && (i % 2 == 1)))
                    {
                        hour = i / 2;
                        chart3.Data.Labels[i] = hour.ToString() + ":30";
                    }
                    else
                    {
                        hour = i / 2;
                        chart3.Data.Labels[i] = hour.ToString() + ":00";
                    }
                    chart3.Data.Y[i] = (double)pump.basal[2, i];
                    // Profile #4
                    if (((engine.status48BasalEnable == 1) && (i % 2 == 1)))
                    {
                        hour = i / 2;
                        chart4.Data.Labels[i] = hour.ToString() + ":30";
                    }
                    else
                    {
                        hour = i / 2;
                        chart4.Data.Labels[i] = hour.ToString() + ":00";
                    }
                    chart4.Data.Y[i] = (double)pump.basal[3, i];
                    // The active profile is added up; a half-hour slot gives half its rate.
                    sum += (double)pump.basal[pump.basalIndex, i] / 2;
                    // Maxima are kept per profile, so each chart scales to its own peak.
                    if (maxS < (double)pump.basal[0, i])
                        maxS = (double)pump.basal[0, i];
                    if (maxM < (double)pump.basal[1, i])
                        maxM = (double)pump.basal[1, i];
                    if (maxD < (double)pump.basal[2, i])
                        maxD = (double)pump.basal[2, i];
                    if (maxN < (double)pump.basal[3, i])
                        maxN = (double)pump.basal[3, i];
                }
            }
            else
            {
                // One point per hour: slot i is labelled "i:00" and plotted at its stored rate.
                for (int i = 0; i < 24; i++)
                {
                    // Profile #1
                    chart1.Data.Labels[i] = i.ToString() + ":00";
                    chart1.Data.Y[i] = (double)pump.basal[0, i];
                    // Profile #2
                    chart2.Data.Labels[i] = i.ToString() + ":00";
                    chart2.Data.Y[i] = (double)pump.basal[1, i];
                    // Profile #3
                    chart3.Data.Labels[i] = i.ToString() + ":00";
                    chart3.Data.Y[i] = (double)pump.basal[2, i];
                    // Profile #4
                    chart4.Data.Labels[i] = i.ToString() + ":00";
                    chart4.Data.Y[i] = (double)pump.basal[3, i];
                    // A full hour at the slot's rate, so rates add directly; for example, 24 slots
                    // of 0.5 give 12.
                    sum += (double)pump.basal[pump.basalIndex, i];
                    if (maxS < (double)pump.basal[0, i])
                        maxS = (double)pump.basal[0, i];
                    if (maxM < (double)pump.basal[1, i])
                        maxM = (double)pump.basal[1, i];
                    if (maxD < (double)pump.basal[2, i])
                        maxD = (double)pump.basal[2, i];
                    if (maxN < (double)pump.basal[3, i])
                        maxN = (double)pump.basal[3, i];
                }
            }
            // Each axis runs from zero to its own profile's peak, so charts with different peaks
            // do not share a scale.
            chart1.AxisY.Max = maxS;
            chart1.AxisY.Min = 0;
            chart2.AxisY.Max = maxM;
            chart2.AxisY.Min = 0;
            chart3.AxisY.Max = maxD;
            chart3.AxisY.Min = 0;
            chart4.AxisY.Max = maxN;
            chart4.AxisY.Min = 0;
            // Title shows "#" with basalIndex + 1, then the total formatted with the "##0.#0"
            // pattern and a "u" suffix. The tab handlers and RedrawChart later rewrite it for the
            // profile being edited.
            this.toolStripLabelTitle.Text = Properties.Settings.Default.frmSettingBasal + " : #" + (pump.basalIndex + 1) + "    " + String.Format("{0:##0.#0}", sum) + "u";
        }
        private void toolStripButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Moves every visible slot combo to the rate stored in row currentIndex - 1, turning each
        /// rate into a list position with the inverse of the lists built in Load. Each position
        /// change raises comboBoxHour_SelectedIndexChanged. Once isComplete is true, that handler
        /// writes the listed rate back into the same row and calls RedrawChart. All 48 columns of
        /// the row are read even in the 24-slot mode, so pump.basal must have at least 48 columns.
        /// </summary>
        private void setComboBoxIndex()
        {
            // Step in whole hundredths; a value of 1 means a 0.01 step, the only step for which
            // the lists leave out values between 0 and ten steps.
            int inc = (int)(pump.basalInc * 100);

            // Step count from zero: the rate divided by the step, truncated toward zero. With a
            // 0.05 step, a rate of 0.35 gives 7, the position of 0.35 in a list that starts at 0.
            // A rate above basalMax gives a position past the end of the list, and setting
            // SelectedIndex to it throws. A step of 0 would make this division throw.
            int hour0 = (int)(pump.basal[currentIndex - 1, 0] / pump.basalInc);
            int hour1 = (int)(pump.basal[currentIndex - 1, 1] / pump.basalInc);
            int hour2 = (int)(pump.basal[currentIndex - 1, 2] / pump.basalInc);
            int hour3 = (int)(pump.basal[currentIndex - 1, 3] / pump.basalInc);
            int hour4 = (int)(pump.basal[currentIndex - 1, 4] / pump.basalInc);
            int hour5 = (int)(pump.basal[currentIndex - 1, 5] / pump.basalInc);
            int hour6 = (int)(pump.basal[currentIndex - 1, 6] / pump.basalInc);
            int hour7 = (int)(pump.basal[currentIndex - 1, 7] / pump.basalInc);
            int hour8 = (int)(pump.basal[currentIndex - 1, 8] / pump.basalInc);
            int hour9 = (int)(pump.basal[currentIndex - 1, 9] / pump.basalInc);
            int hour10 = (int)(pump.basal[currentIndex - 1, 10] / pump.basalInc);
            int hour11 = (int)(pump.basal[currentIndex - 1, 11] / pump.basalInc);
            int hour12 = (int)(pump.basal[currentIndex - 1, 12] / pump.basalInc);
            int hour13 = (int)(pump.basal[currentIndex - 1, 13] / pump.basalInc);
            int hour14 = (int)(pump.basal[currentIndex - 1, 14] / pump.basalInc);
            int hour15 = (int)(pump.basal[currentIndex - 1, 15] / pump.basalInc);
            int hour16 = (int)(pump.basal[currentIndex - 1, 16] / pump.basalInc);
            int hour17 = (int)(pump.basal[currentIndex - 1, 17] / pump.basalInc);
            int hour18 = (int)(pump.basal[currentIndex - 1, 18] / pump.basalInc);
            int hour19 = (int)(pump.basal[currentIndex - 1, 19] / pump.basalInc);
            int hour20 = (int)(pump.basal[currentIndex - 1, 20] / pump.basalInc);
            int hour21 = (int)(pump.basal[currentIndex - 1, 21] / pump.basalInc);
            int hour22 = (int)(pump.basal[currentIndex - 1, 22] / pump.basalInc);
            int hour23 = (int)(pump.basal[currentIndex - 1, 23] / pump.basalInc);
            int hour24 = (int)(pump.basal[currentIndex - 1, 24] / pump.basalInc);
            int hour25 = (int)(pump.basal[currentIndex - 1, 25] / pump.basalInc);
            int hour26 = (int)(pump.basal[currentIndex - 1, 26] / pump.basalInc);
            int hour27 = (int)(pump.basal[currentIndex - 1, 27] / pump.basalInc);
            int hour28 = (int)(pump.basal[currentIndex - 1, 28] / pump.basalInc);
            int hour29 = (int)(pump.basal[currentIndex - 1, 29] / pump.basalInc);
            int hour30 = (int)(pump.basal[currentIndex - 1, 30] / pump.basalInc);
            int hour31 = (int)(pump.basal[currentIndex - 1, 31] / pump.basalInc);
            int hour32 = (int)(pump.basal[currentIndex - 1, 32] / pump.basalInc);
            int hour33 = (int)(pump.basal[currentIndex - 1, 33] / pump.basalInc);
            int hour34 = (int)(pump.basal[currentIndex - 1, 34] / pump.basalInc);
            int hour35 = (int)(pump.basal[currentIndex - 1, 35] / pump.basalInc);
            int hour36 = (int)(pump.basal[currentIndex - 1, 36] / pump.basalInc);
            int hour37 = (int)(pump.basal[currentIndex - 1, 37] / pump.basalInc);
            int hour38 = (int)(pump.basal[currentIndex - 1, 38] / pump.basalInc);
            int hour39 = (int)(pump.basal[currentIndex - 1, 39] / pump.basalInc);
            int hour40 = (int)(pump.basal[currentIndex - 1, 40] / pump.basalInc);
            int hour41 = (int)(pump.basal[currentIndex - 1, 41] / pump.basalInc);
            int hour42 = (int)(pump.basal[currentIndex - 1, 42] / pump.basalInc);
            int hour43 = (int)(pump.basal[currentIndex - 1, 43] / pump.basalInc);
            int hour44 = (int)(pump.basal[currentIndex - 1, 44] / pump.basalInc);
            int hour45 = (int)(pump.basal[currentIndex - 1, 45] / pump.basalInc);
            int hour46 = (int)(pump.basal[currentIndex - 1, 46] / pump.basalInc);
            int hour47 = (int)(pump.basal[currentIndex - 1, 47] / pump.basalInc);
            // With a 0.01 step the list is 0, then 0.10, 0.11 and upward, so position = steps - 9.
            // For example, 0.25 is 25 steps and lands at position 16, whose item is (16 + 9) *
            // 0.01 = 0.25. Any rate under 0.10 maps to position 0, the zero item.
            if (inc == 1)
            {
                if (hour0 >= 10)
                    hour0 -= 9;
                else
                    hour0 = 0;
                if (hour1 >= 10)
                    hour1 -= 9;
                else
                    hour1 = 0;
                if (hour2 >= 10)
                    hour2 -= 9;
                else
                    hour2 = 0;
                if (hour3 >= 10)
                    hour3 -= 9;
                else
                    hour3 = 0;
                if (hour4 >= 10)
                    hour4 -= 9;
                else
                    hour4 = 0;
                if (hour5 >= 10)
                    hour5 -= 9;
                else
                    hour5 = 0;
                if (hour6 >= 10)
                    hour6 -= 9;
                else
                    hour6 = 0;
                if (hour7 >= 10)
                    hour7 -= 9;
                else
                    hour7 = 0;
                if (hour8 >= 10)
                    hour8 -= 9;
                else
                    hour8 = 0;
                if (hour9 >= 10)
                    hour9 -= 9;
                else
                    hour9 = 0;
                if (hour10 >= 10)
                    hour10 -= 9;
                else
                    hour10 = 0;
                if (hour11 >= 10)
                    hour11 -= 9;
                else
                    hour11 = 0;
                if (hour12 >= 10)
                    hour12 -= 9;
                else
                    hour12 = 0;
                if (hour13 >= 10)
                    hour13 -= 9;
                else
                    hour13 = 0;
                if (hour14 >= 10)
                    hour14 -= 9;
                else
                    hour14 = 0;
                if (hour15 >= 10)
                    hour15 -= 9;
                else
                    hour15 = 0;
                if (hour16 >= 10)
                    hour16 -= 9;
                else
                    hour16 = 0;
                if (hour17 >= 10)
                    hour17 -= 9;
                else
                    hour17 = 0;
                if (hour18 >= 10)
                    hour18 -= 9;
                else
                    hour18 = 0;
                if (hour19 >= 10)
                    hour19 -= 9;
                else
                    hour19 = 0;
                if (hour20 >= 10)
                    hour20 -= 9;
                else
                    hour20 = 0;
                if (hour21 >= 10)
                    hour21 -= 9;
                else
                    hour21 = 0;
                if (hour22 >= 10)
                    hour22 -= 9;
                else
                    hour22 = 0;
                if (hour23 >= 10)
                    hour23 -= 9;
                else
                    hour23 = 0;
                if (hour24 >= 10)
                    hour24 -= 9;
                else
                    hour24 = 0;
                if (hour25 >= 10)
                    hour25 -= 9;
                else
                    hour25 = 0;
                if (hour26 >= 10)
                    hour26 -= 9;
                else
                    hour26 = 0;
                if (hour27 >= 10)
                    hour27 -= 9;
                else
                    hour27 = 0;
                if (hour28 >= 10)
                    hour28 -= 9;
                else
                    hour28 = 0;
                if (hour29 >= 10)
                    hour29 -= 9;
                else
                    hour29 = 0;
                if (hour30 >= 10)
                    hour30 -= 9;
                else
                    hour30 = 0;
                if (hour31 >= 10)
                    hour31 -= 9;
                else
                    hour31 = 0;
                if (hour32 >= 10)
                    hour32 -= 9;
                else
                    hour32 = 0;
                if (hour33 >= 10)
                    hour33 -= 9;
                else
                    hour33 = 0;
                if (hour34 >= 10)
                    hour34 -= 9;
                else
                    hour34 = 0;
                if (hour35 >= 10)
                    hour35 -= 9;
                else
                    hour35 = 0;
                if (hour36 >= 10)
                    hour36 -= 9;
                else
                    hour36 = 0;
                if (hour37 >= 10)
                    hour37 -= 9;
                else
                    hour37 = 0;
                if (hour38 >= 10)
                    hour38 -= 9;
                else
                    hour38 = 0;
                if (hour39 >= 10)
                    hour39 -= 9;
                else
                    hour39 = 0;
                if (hour40 >= 10)
                    hour40 -= 9;
                else
                    hour40 = 0;
                if (hour41 >= 10)
                    hour41 -= 9;
                else
                    hour41 = 0;
                if (hour42 >= 10)
                    hour42 -= 9;
                else
                    hour42 = 0;
                if (hour43 >= 10)
                    hour43 -= 9;
                else
                    hour43 = 0;
                if (hour44 >= 10)
                    hour44 -= 9;
                else
                    hour44 = 0;
                if (hour45 >= 10)
                    hour45 -= 9;
                else
                    hour45 = 0;
                if (hour46 >= 10)
                    hour46 -= 9;
                else
                    hour46 = 0;
                if (hour47 >= 10)
                    hour47 -= 9;
                else
                    hour47 = 0;
            }
            // Setting the position the combo already has raises no event. A different position
            // triggers the write-back and a redraw, once for each slot that changes.
            comboBoxBasal0.SelectedIndex = hour0;
            comboBoxBasal1.SelectedIndex = hour1;
            comboBoxBasal2.SelectedIndex = hour2;
            comboBoxBasal3.SelectedIndex = hour3;
            comboBoxBasal4.SelectedIndex = hour4;
            comboBoxBasal5.SelectedIndex = hour5;
            comboBoxBasal6.SelectedIndex = hour6;
            comboBoxBasal7.SelectedIndex = hour7;
            comboBoxBasal8.SelectedIndex = hour8;
            comboBoxBasal9.SelectedIndex = hour9;
            comboBoxBasal10.SelectedIndex = hour10;
            comboBoxBasal11.SelectedIndex = hour11;
            comboBoxBasal12.SelectedIndex = hour12;
            comboBoxBasal13.SelectedIndex = hour13;
            comboBoxBasal14.SelectedIndex = hour14;
            comboBoxBasal15.SelectedIndex = hour15;
            comboBoxBasal16.SelectedIndex = hour16;
            comboBoxBasal17.SelectedIndex = hour17;
            comboBoxBasal18.SelectedIndex = hour18;
            comboBoxBasal19.SelectedIndex = hour19;
            comboBoxBasal20.SelectedIndex = hour20;
            comboBoxBasal21.SelectedIndex = hour21;
            comboBoxBasal22.SelectedIndex = hour22;
            comboBoxBasal23.SelectedIndex = hour23;
            // Combos 24-47 have items only in the 48-slot mode, so selecting in them is limited to
            // that mode.
            if (engine.status48BasalEnable == 1)
            {
                comboBoxBasal24.SelectedIndex = hour24;
                comboBoxBasal25.SelectedIndex = hour25;
                comboBoxBasal26.SelectedIndex = hour26;
                comboBoxBasal27.SelectedIndex = hour27;
                comboBoxBasal28.SelectedIndex = hour28;
                comboBoxBasal29.SelectedIndex = hour29;
                comboBoxBasal30.SelectedIndex = hour30;
                comboBoxBasal31.SelectedIndex = hour31;
                comboBoxBasal32.SelectedIndex = hour32;
                comboBoxBasal33.SelectedIndex = hour33;
                comboBoxBasal34.SelectedIndex = hour34;
                comboBoxBasal35.SelectedIndex = hour35;
                comboBoxBasal36.SelectedIndex = hour36;
                comboBoxBasal37.SelectedIndex = hour37;
                comboBoxBasal38.SelectedIndex = hour38;
                comboBoxBasal39.SelectedIndex = hour39;
                comboBoxBasal40.SelectedIndex = hour40;
                comboBoxBasal41.SelectedIndex = hour41;
                comboBoxBasal42.SelectedIndex = hour42;
                comboBoxBasal43.SelectedIndex = hour43;
                comboBoxBasal44.SelectedIndex = hour44;
                comboBoxBasal45.SelectedIndex = hour45;
                comboBoxBasal46.SelectedIndex = hour46;
                comboBoxBasal47.SelectedIndex = hour47;
            }

        }
        #endregion
        #region event
        /// <summary>
        /// Runs when the form is first shown. It localises captions, calls pump.Sync, builds every
        /// slot list from basalInc and basalMax, selects the active profile's rates and draws all
        /// charts. isComplete is set only at the end, so the selections made here leave pump.basal
        /// as Sync left it.
        /// </summary>
        private void SettingBasal_Load(object sender, EventArgs e)
        {
            // Captions come from application settings strings; DrawChart at the end replaces this
            // title text.
            toolStripLabelTitle.Text = Properties.Settings.Default.mnuBasalSetting;
            lblCurrentBasal.Text = Properties.Settings.Default.frmCurrentBasalProfileNo;
            tabControl1.TabPages[0].Text = Properties.Settings.Default.frmProfile + " #1";
            tabControl1.TabPages[1].Text = Properties.Settings.Default.frmProfile + " #2";
            tabControl1.TabPages[2].Text = Properties.Settings.Default.frmProfile + " #3";
            tabControl1.TabPages[3].Text = Properties.Settings.Default.frmProfile + " #4";
            chart1.AxesY[0].Title.Text = Properties.Settings.Default.frmBasal;
            chart1.AxesX[0].Title.Text = Properties.Settings.Default.frmTime;
            chart2.AxesY[0].Title.Text = Properties.Settings.Default.frmBasal;
            chart2.AxesX[0].Title.Text = Properties.Settings.Default.frmTime;
            chart3.AxesY[0].Title.Text = Properties.Settings.Default.frmBasal;
            chart3.AxesX[0].Title.Text = Properties.Settings.Default.frmTime;
            chart4.AxesY[0].Title.Text = Properties.Settings.Default.frmBasal;
            chart4.AxesX[0].Title.Text = Properties.Settings.Default.frmTime;
            toolStripButtonApply.Text = Properties.Settings.Default.frmApply;
            toolStripButtonClose.Text = Properties.Settings.Default.frmClose;
            // Wait cursor covers the sync and list building; it is restored at the end only if no
            // step throws.
            this.Cursor = Cursors.WaitCursor;
            // Runs before any pump field is read, so basalIndex, basalInc, basalMax and basal
            // below are the values after Sync(engine).
            pump.Sync(engine);
            lblProfileNo.Text = "#" + (pump.basalIndex + 1).ToString();
            // The active profile becomes the one being edited, stored one-based.
            currentIndex = pump.basalIndex + 1;
            // Shows the active profile's tab. The tab handler returns at once here because
            // isComplete is still false, so the combos are set further down instead.
            tabControl1.SelectedIndex = pump.basalIndex;
            decimal basalInc = pump.basalInc;
            // Step and maximum as whole hundredths; for example, a 0.05 step and a 2.00 maximum
            // give 5 and 200. A step below 0.01 truncates to 0 and makes the integer divisions
            // below throw.
            int inc = (int)(basalInc * 100);
            int max = (int)(pump.basalMax * 100);
            int i = max / inc + 1;
            // First step count listed after the zero item when the step is 0.01, i.e. 0.10.
            int init = 10;
            // For a 0.01 step each list gets a zero item, then counts 10 up to max / inc, so 0.01
            // to 0.09 cannot be picked. setComboBoxIndex and the combo handler apply the matching
            // offset of 9.
            if (inc == 1)
            {
                // Zero item at position 0 of every visible list.
                comboBoxBasal0.Items.Add(0);
                comboBoxBasal1.Items.Add(0);
                comboBoxBasal2.Items.Add(0);
                comboBoxBasal3.Items.Add(0);
                comboBoxBasal4.Items.Add(0);
                comboBoxBasal5.Items.Add(0);
                comboBoxBasal6.Items.Add(0);
                comboBoxBasal7.Items.Add(0);
                comboBoxBasal8.Items.Add(0);
                comboBoxBasal9.Items.Add(0);
                comboBoxBasal10.Items.Add(0);
                comboBoxBasal11.Items.Add(0);
                comboBoxBasal12.Items.Add(0);
                comboBoxBasal13.Items.Add(0);
                comboBoxBasal14.Items.Add(0);
                comboBoxBasal15.Items.Add(0);
                comboBoxBasal16.Items.Add(0);
                comboBoxBasal17.Items.Add(0);
                comboBoxBasal18.Items.Add(0);
                comboBoxBasal19.Items.Add(0);
                comboBoxBasal20.Items.Add(0);
                comboBoxBasal21.Items.Add(0);
                comboBoxBasal22.Items.Add(0);
                comboBoxBasal23.Items.Add(0);
                // Right-half combos get items only in the 48-slot mode, matching where they are
                // visible.
                if (engine.status48BasalEnable == 1)
                {
                    comboBoxBasal24.Items.Add(0);
                    comboBoxBasal25.Items.Add(0);
                    comboBoxBasal26.Items.Add(0);
                    comboBoxBasal27.Items.Add(0);
                    comboBoxBasal28.Items.Add(0);
                    comboBoxBasal29.Items.Add(0);
                    comboBoxBasal30.Items.Add(0);
                    comboBoxBasal31.Items.Add(0);
                    comboBoxBasal32.Items.Add(0);
                    comboBoxBasal33.Items.Add(0);
                    comboBoxBasal34.Items.Add(0);
                    comboBoxBasal35.Items.Add(0);
                    comboBoxBasal36.Items.Add(0);
                    comboBoxBasal37.Items.Add(0);
                    comboBoxBasal38.Items.Add(0);
                    comboBoxBasal39.Items.Add(0);
                    comboBoxBasal40.Items.Add(0);
                    comboBoxBasal41.Items.Add(0);
                    comboBoxBasal42.Items.Add(0);
                    comboBoxBasal43.Items.Add(0);
                    comboBoxBasal44.Items.Add(0);
                    comboBoxBasal45.Items.Add(0);
                    comboBoxBasal46.Items.Add(0);
                    comboBoxBasal47.Items.Add(0);
                }
                // Counting resumes at 10 steps after the zero item.
                i = init;
            }
            else
                i = 0;
            // Adds step × count for each count up to and including max / inc. A 0.05 step with a
            // 2.00 maximum gives 41 items, from 0 to 2.00. A 0.01 step with a 2.00 maximum gives
            // the zero item plus counts 10 to 200, 192 items in all.
            for (; i < max / inc + 1; i++)
            {
                // Items are decimals and the combo shows their text; the handler reads back only
                // the selected position, never the item.
                decimal value = basalInc * i;
                comboBoxBasal0.Items.Add(value);
                comboBoxBasal1.Items.Add(value);
                comboBoxBasal2.Items.Add(value);
                comboBoxBasal3.Items.Add(value);
                comboBoxBasal4.Items.Add(value);
                comboBoxBasal5.Items.Add(value);
                comboBoxBasal6.Items.Add(value);
                comboBoxBasal7.Items.Add(value);
                comboBoxBasal8.Items.Add(value);
                comboBoxBasal9.Items.Add(value);
                comboBoxBasal10.Items.Add(value);
                comboBoxBasal11.Items.Add(value);
                comboBoxBasal12.Items.Add(value);
                comboBoxBasal13.Items.Add(value);
                comboBoxBasal14.Items.Add(value);
                comboBoxBasal15.Items.Add(value);
                comboBoxBasal16.Items.Add(value);
                comboBoxBasal17.Items.Add(value);
                comboBoxBasal18.Items.Add(value);
                comboBoxBasal19.Items.Add(value);
                comboBoxBasal20.Items.Add(value);
                comboBoxBasal21.Items.Add(value);
                comboBoxBasal22.Items.Add(value);
                comboBoxBasal23.Items.Add(value);
                if (engine.status48BasalEnable == 1)
                {
                    comboBoxBasal24.Items.Add(value);
                    comboBoxBasal25.Items.Add(value);
                    comboBoxBasal26.Items.Add(value);
                    comboBoxBasal27.Items.Add(value);
                    comboBoxBasal28.Items.Add(value);
                    comboBoxBasal29.Items.Add(value);
                    comboBoxBasal30.Items.Add(value);
                    comboBoxBasal31.Items.Add(value);
                    comboBoxBasal32.Items.Add(value);
                    comboBoxBasal33.Items.Add(value);
                    comboBoxBasal34.Items.Add(value);
                    comboBoxBasal35.Items.Add(value);
                    comboBoxBasal36.Items.Add(value);
                    comboBoxBasal37.Items.Add(value);
                    comboBoxBasal38.Items.Add(value);
                    comboBoxBasal39.Items.Add(value);
                    comboBoxBasal40.Items.Add(value);
                    comboBoxBasal41.Items.Add(value);
                    comboBoxBasal42.Items.Add(value);
                    comboBoxBasal43.Items.Add(value);
                    comboBoxBasal44.Items.Add(value);
                    comboBoxBasal45.Items.Add(value);
                    comboBoxBasal46.Items.Add(value);
                    comboBoxBasal47.Items.Add(value);
                }
            }
            // Same rate-to-position mapping as setComboBoxIndex, read from row pump.basalIndex,
            // which currentIndex - 1 equals at this point.
            int hour0 = (int)(pump.basal[pump.basalIndex, 0] / pump.basalInc);
            int hour1 = (int)(pump.basal[pump.basalIndex, 1] / pump.basalInc);
            int hour2 = (int)(pump.basal[pump.basalIndex, 2] / pump.basalInc);
            int hour3 = (int)(pump.basal[pump.basalIndex, 3] / pump.basalInc);
            int hour4 = (int)(pump.basal[pump.basalIndex, 4] / pump.basalInc);
            int hour5 = (int)(pump.basal[pump.basalIndex, 5] / pump.basalInc);
            int hour6 = (int)(pump.basal[pump.basalIndex, 6] / pump.basalInc);
            int hour7 = (int)(pump.basal[pump.basalIndex, 7] / pump.basalInc);
            int hour8 = (int)(pump.basal[pump.basalIndex, 8] / pump.basalInc);
            int hour9 = (int)(pump.basal[pump.basalIndex, 9] / pump.basalInc);
            int hour10 = (int)(pump.basal[pump.basalIndex, 10] / pump.basalInc);
            int hour11 = (int)(pump.basal[pump.basalIndex, 11] / pump.basalInc);
            int hour12 = (int)(pump.basal[pump.basalIndex, 12] / pump.basalInc);
            int hour13 = (int)(pump.basal[pump.basalIndex, 13] / pump.basalInc);
            int hour14 = (int)(pump.basal[pump.basalIndex, 14] / pump.basalInc);
            int hour15 = (int)(pump.basal[pump.basalIndex, 15] / pump.basalInc);
            int hour16 = (int)(pump.basal[pump.basalIndex, 16] / pump.basalInc);
            int hour17 = (int)(pump.basal[pump.basalIndex, 17] / pump.basalInc);
            int hour18 = (int)(pump.basal[pump.basalIndex, 18] / pump.basalInc);
            int hour19 = (int)(pump.basal[pump.basalIndex, 19] / pump.basalInc);
            int hour20 = (int)(pump.basal[pump.basalIndex, 20] / pump.basalInc);
            int hour21 = (int)(pump.basal[pump.basalIndex, 21] / pump.basalInc);
            int hour22 = (int)(pump.basal[pump.basalIndex, 22] / pump.basalInc);
            int hour23 = (int)(pump.basal[pump.basalIndex, 23] / pump.basalInc);
            int hour24 = (int)(pump.basal[pump.basalIndex, 24] / pump.basalInc);
            int hour25 = (int)(pump.basal[pump.basalIndex, 25] / pump.basalInc);
            int hour26 = (int)(pump.basal[pump.basalIndex, 26] / pump.basalInc);
            int hour27 = (int)(pump.basal[pump.basalIndex, 27] / pump.basalInc);
            int hour28 = (int)(pump.basal[pump.basalIndex, 28] / pump.basalInc);
            int hour29 = (int)(pump.basal[pump.basalIndex, 29] / pump.basalInc);
            int hour30 = (int)(pump.basal[pump.basalIndex, 30] / pump.basalInc);
            int hour31 = (int)(pump.basal[pump.basalIndex, 31] / pump.basalInc);
            int hour32 = (int)(pump.basal[pump.basalIndex, 32] / pump.basalInc);
            int hour33 = (int)(pump.basal[pump.basalIndex, 33] / pump.basalInc);
            int hour34 = (int)(pump.basal[pump.basalIndex, 34] / pump.basalInc);
            int hour35 = (int)(pump.basal[pump.basalIndex, 35] / pump.basalInc);
            int hour36 = (int)(pump.basal[pump.basalIndex, 36] / pump.basalInc);
            int hour37 = (int)(pump.basal[pump.basalIndex, 37] / pump.basalInc);
            int hour38 = (int)(pump.basal[pump.basalIndex, 38] / pump.basalInc);
            int hour39 = (int)(pump.basal[pump.basalIndex, 39] / pump.basalInc);
            int hour40 = (int)(pump.basal[pump.basalIndex, 40] / pump.basalInc);
            int hour41 = (int)(pump.basal[pump.basalIndex, 41] / pump.basalInc);
            int hour42 = (int)(pump.basal[pump.basalIndex, 42] / pump.basalInc);
            int hour43 = (int)(pump.basal[pump.basalIndex, 43] / pump.basalInc);
            int hour44 = (int)(pump.basal[pump.basalIndex, 44] / pump.basalInc);
            int hour45 = (int)(pump.basal[pump.basalIndex, 45] / pump.basalInc);
            int hour46 = (int)(pump.basal[pump.basalIndex, 46] / pump.basalInc);
            int hour47 = (int)(pump.basal[pump.basalIndex, 47] / pump.basalInc);
            // With a 0.01 step, subtract 9 to skip the absent 0.01-0.09 entries, or use the zero
            // item for rates under 0.10.
            if (inc == 1)
            {
                if (hour0 >= 10)
                    hour0 -= 9;
                else
                    hour0 = 0;
                if (hour1 >= 10)
                    hour1 -= 9;
                else
                    hour1 = 0;
                if (hour2 >= 10)
                    hour2 -= 9;
                else
                    hour2 = 0;
                if (hour3 >= 10)
                    hour3 -= 9;
                else
                    hour3 = 0;
                if (hour4 >= 10)
                    hour4 -= 9;
                else
                    hour4 = 0;
                if (hour5 >= 10)
                    hour5 -= 9;
                else
                    hour5 = 0;
                if (hour6 >= 10)
                    hour6 -= 9;
                else
                    hour6 = 0;
                if (hour7 >= 10)
                    hour7 -= 9;
                else
                    hour7 = 0;
                if (hour8 >= 10)
                    hour8 -= 9;
                else
                    hour8 = 0;
                if (hour9 >= 10)
                    hour9 -= 9;
                else
                    hour9 = 0;
                if (hour10 >= 10)
                    hour10 -= 9;
                else
                    hour10 = 0;
                if (hour11 >= 10)
                    hour11 -= 9;
                else
                    hour11 = 0;
                if (hour12 >= 10)
                    hour12 -= 9;
                else
                    hour12 = 0;
                if (hour13 >= 10)
                    hour13 -= 9;
                else
                    hour13 = 0;
                if (hour14 >= 10)
                    hour14 -= 9;
                else
                    hour14 = 0;
                if (hour15 >= 10)
                    hour15 -= 9;
                else
                    hour15 = 0;
                if (hour16 >= 10)
                    hour16 -= 9;
                else
                    hour16 = 0;
                if (hour17 >= 10)
                    hour17 -= 9;
                else
                    hour17 = 0;
                if (hour18 >= 10)
                    hour18 -= 9;
                else
                    hour18 = 0;
                if (hour19 >= 10)
                    hour19 -= 9;
                else
                    hour19 = 0;
                if (hour20 >= 10)
                    hour20 -= 9;
                else
                    hour20 = 0;
                if (hour21 >= 10)
                    hour21 -= 9;
                else
                    hour21 = 0;
                if (hour22 >= 10)
                    hour22 -= 9;
                else
                    hour22 = 0;
                if (hour23 >= 10)
                    hour23 -= 9;
                else
                    hour23 = 0;
                if (hour24 >= 10)
                    hour24 -= 9;
                else
                    hour24 = 0;
                if (hour25 >= 10)
                    hour25 -= 9;
                else
                    hour25 = 0;
                if (hour26 >= 10)
                    hour26 -= 9;
                else
                    hour26 = 0;
                if (hour27 >= 10)
                    hour27 -= 9;
                else
                    hour27 = 0;
                if (hour28 >= 10)
                    hour28 -= 9;
                else
                    hour28 = 0;
                if (hour29 >= 10)
                    hour29 -= 9;
                else
                    hour29 = 0;
                if (hour30 >= 10)
                    hour30 -= 9;
                else
                    hour30 = 0;
                if (hour31 >= 10)
                    hour31 -= 9;
                else
                    hour31 = 0;
                if (hour32 >= 10)
                    hour32 -= 9;
                else
                    hour32 = 0;
                if (hour33 >= 10)
                    hour33 -= 9;
                else
                    hour33 = 0;
                if (hour34 >= 10)
                    hour34 -= 9;
                else
                    hour34 = 0;
                if (hour35 >= 10)
                    hour35 -= 9;
                else
                    hour35 = 0;
                if (hour36 >= 10)
                    hour36 -= 9;
                else
                    hour36 = 0;
                if (hour37 >= 10)
                    hour37 -= 9;
                else
                    hour37 = 0;
                if (hour38 >= 10)
                    hour38 -= 9;
                else
                    hour38 = 0;
                if (hour39 >= 10)
                    hour39 -= 9;
                else
                    hour39 = 0;
                if (hour40 >= 10)
                    hour40 -= 9;
                else
                    hour40 = 0;
                if (hour41 >= 10)
                    hour41 -= 9;
                else
                    hour41 = 0;
                if (hour42 >= 10)
                    hour42 -= 9;
                else
                    hour42 = 0;
                if (hour43 >= 10)
                    hour43 -= 9;
                else
                    hour43 = 0;
                if (hour44 >= 10)
                    hour44 -= 9;
                else
                    hour44 = 0;
                if (hour45 >= 10)
                    hour45 -= 9;
                else
                    hour45 = 0;
                if (hour46 >= 10)
                    hour46 -= 9;
                else
                    hour46 = 0;
                if (hour47 >= 10)
                    hour47 -= 9;
                else
                    hour47 = 0;
            }
            // isComplete is still false, so these assignments only set what is displayed and write
            // nothing back.
            comboBoxBasal0.SelectedIndex = hour0;
            comboBoxBasal1.SelectedIndex = hour1;
            comboBoxBasal2.SelectedIndex = hour2;
            comboBoxBasal3.SelectedIndex = hour3;
            comboBoxBasal4.SelectedIndex = hour4;
            comboBoxBasal5.SelectedIndex = hour5;
            comboBoxBasal6.SelectedIndex = hour6;
            comboBoxBasal7.SelectedIndex = hour7;
            comboBoxBasal8.SelectedIndex = hour8;
            comboBoxBasal9.SelectedIndex = hour9;
            comboBoxBasal10.SelectedIndex = hour10;
            comboBoxBasal11.SelectedIndex = hour11;
            comboBoxBasal12.SelectedIndex = hour12;
            comboBoxBasal13.SelectedIndex = hour13;
            comboBoxBasal14.SelectedIndex = hour14;
            comboBoxBasal15.SelectedIndex = hour15;
            comboBoxBasal16.SelectedIndex = hour16;
            comboBoxBasal17.SelectedIndex = hour17;
            comboBoxBasal18.SelectedIndex = hour18;
            comboBoxBasal19.SelectedIndex = hour19;
            comboBoxBasal20.SelectedIndex = hour20;
            comboBoxBasal21.SelectedIndex = hour21;
            comboBoxBasal22.SelectedIndex = hour22;
            comboBoxBasal23.SelectedIndex = hour23;
            // Only in the 48-slot mode do combos 24-47 have items to select.
            if (engine.status48BasalEnable == 1)
            {
                comboBoxBasal24.SelectedIndex = hour24;
                comboBoxBasal25.SelectedIndex = hour25;
                comboBoxBasal26.SelectedIndex = hour26;
                comboBoxBasal27.SelectedIndex = hour27;
                comboBoxBasal28.SelectedIndex = hour28;
                comboBoxBasal29.SelectedIndex = hour29;
                comboBoxBasal30.SelectedIndex = hour30;
                comboBoxBasal31.SelectedIndex = hour31;
                comboBoxBasal32.SelectedIndex = hour32;
                comboBoxBasal33.SelectedIndex = hour33;
                comboBoxBasal34.SelectedIndex = hour34;
                comboBoxBasal35.SelectedIndex = hour35;
                comboBoxBasal36.SelectedIndex = hour36;
                comboBoxBasal37.SelectedIndex = hour37;
                comboBoxBasal38.SelectedIndex = hour38;
                comboBoxBasal39.SelectedIndex = hour39;
                comboBoxBasal40.SelectedIndex = hour40;
                comboBoxBasal41.SelectedIndex = hour41;
                comboBoxBasal42.SelectedIndex = hour42;
                comboBoxBasal43.SelectedIndex = hour43;
                comboBoxBasal44.SelectedIndex = hour44;
                comboBoxBasal45.SelectedIndex = hour45;
                comboBoxBasal46.SelectedIndex = hour46;
                comboBoxBasal47.SelectedIndex = hour47;
            }

            // Fills all four charts from pump.basal and sets the title to the active profile's
            // total.
            DrawChart();
            // From here on, combo and tab changes edit pump.basal and redraw.
            isComplete = true;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Treats a click on the first page as choosing profile 1. It makes that profile the one
        /// being edited, reselects every slot combo from row 0 and shows its daily total. Unlike
        /// the tab-change handler it has no isComplete check. The other three page handlers do the
        /// same for rows 1 to 3.
        /// </summary>
        private void tabPage1_Click(object sender, EventArgs e)
        {
            currentIndex = 1;
            currentChart = chart1;
            // Must come after currentIndex is set, because setComboBoxIndex and the write-back it
            // triggers both use currentIndex - 1.
            setComboBoxIndex();
            double sum = 0;
            // Half-hour slots count half their rate and hourly slots their full rate; for example,
            // 48 slots at 1.0 and 24 slots at 1.0 both total 24.
            if (engine.status48BasalEnable == 1)
            {
                for (int i = 0; i < 48; i++)
                    sum += (double)pump.basal[0, i] / 2;
            }
            else
            {
                for (int i = 0; i < 24; i++)
                    sum += (double)pump.basal[0, i];
            }
            // Settings string, profile number, then the total with the "##0.#0" pattern and "u".
            toolStripLabelTitle.Text = Properties.Settings.Default.frmSettingBasal + " : #1     " + String.Format("{0:##0.#0}", sum) + "u";
            // Asks the strip label to repaint with its new text.
            toolStripLabelTitle.Invalidate();
        }
        /// <summary>
        /// Same steps as the first page handler, for profile 2 and pump.basal row 1.
        /// </summary>
        private void tabPage2_Click(object sender, EventArgs e)
        {
            currentIndex = 2;
            currentChart = chart2;
            // Runs after currentIndex becomes 2, so the reselection and any write-back go to row
            // 1.
            setComboBoxIndex();
            double sum = 0;
            if (engine.status48BasalEnable == 1)
            {
                for (int i = 0; i < 48; i++)
                    sum += (double)pump.basal[1, i] / 2;
            }
            else
            {
                for (int i = 0; i < 24; i++)
                    sum += (double)pump.basal[1, i];
            }
            toolStripLabelTitle.Text = Properties.Settings.Default.frmSettingBasal + " : #2     " + String.Format("{0:##0.#0}", sum) + "u";
            toolStripLabelTitle.Invalidate();
        }
        /// <summary>
        /// Same steps for profile 3, pump.basal row 2.
        /// </summary>
        private void tabPage3_Click(object sender, EventArgs e)
        {
            currentIndex = 3;
            currentChart = chart3;
            setComboBoxIndex();
            double sum = 0;
            if (engine.status48BasalEnable == 1)
            {
                for (int i = 0; i < 48; i++)
                    sum += (double)pump.basal[2, i] / 2;
            }
            else
            {
                for (int i = 0; i < 24; i++)
                    sum += (double)pump.basal[2, i];
            }
            toolStripLabelTitle.Text = Properties.Settings.Default.frmSettingBasal + " : #3     " + String.Format("{0:##0.#0}", sum) + "u";
            toolStripLabelTitle.Invalidate();
        }
        /// <summary>
        /// Same steps for profile 4, pump.basal row 3.
        /// </summary>
        private void tabPage4_Click(object sender, EventArgs e)
        {
            currentIndex = 4;
            currentChart = chart4;
            setComboBoxIndex();
            double sum = 0;
            if (engine.status48BasalEnable == 1)
            {
                for (int i = 0; i < 48; i++)
                    sum += (double)pump.basal[3, i] / 2;
            }
            else
            {
                for (int i = 0; i < 24; i++)
                    sum += (double)pump.basal[3, i];
            }
            toolStripLabelTitle.Text = Properties.Settings.Default.frmSettingBasal + " : #4     " + String.Format("{0:##0.#0}", sum) + "u";
            toolStripLabelTitle.Invalidate();
        }
        /// <summary>
        /// Main path for switching profiles after Load. The selected tab index i is the pump.basal
        /// row, currentIndex becomes i + 1, and the combos and title follow that row.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the selection made during Load, before the combo lists are built and selected.
            if (isComplete == false)
                return;
            int i = tabControl1.SelectedIndex;
            // SelectedIndex is -1 when no tab is selected, and nothing changes then.
            if (i >= 0)
            {
                currentIndex = i + 1;
                // Every combo whose position changes writes its listed rate into row i and calls
                // RedrawChart through the combo handler.
                setComboBoxIndex();
                double sum = 0;
                // The daily total adds each slot's rate for its length: half of it for a
                // half-hour slot.
                if (engine.status48BasalEnable == 1)
                {
                    for (int j = 0; j < 48; j++)
                        sum += (double)pump.basal[i, j] / 2;
                }
                else
                {
                    for (int j = 0; j < 24; j++)
                        sum += (double)pump.basal[i, j];
                }
                // Same title layout as DrawChart and the page handlers, for tab i + 1.
                toolStripLabelTitle.Text = Properties.Settings.Default.frmSettingBasal + " : #" + (i + 1) + "    " + String.Format("{0:##0.#0}", sum) + "u";
                toolStripLabelTitle.Invalidate();
            }
        }
        /// <summary>
        /// Sends all four profiles in order, one command each, then one more command carrying the
        /// index of the profile on display, and confirms with a message box. Rates come from
        /// pump.basal as it stands, including combo edits on any tab, so profiles never opened here
        /// go out as Sync left them. The UI thread is busy for the whole sequence.
        /// </summary>
        private void toolStripButtonApply_Click(object sender, EventArgs e)
        {

            this.Cursor = Cursors.WaitCursor;

            int i = 0;
            // Profile rows 0 to 3, each sent as its own command.
            for (i = 0; i < 4; i++)
            {
                // Each command is built in this order: ResetBuffer, command 0x33, sub-command 6,
                // the profile byte, then one integer per slot.
                engine.ResetBuffer();
                engine.SetCommand(0x33);
                engine.SetSubCommand(6);
                // Zero-based profile row as a byte, 0 to 3.
                engine.SetParamByte((byte)i);	// basalIndex
                int j;
                // Sends 48 slot values in the half-hour mode and 24 otherwise, the same count the
                // grid shows.
                if (engine.status48BasalEnable == 1)
                {
                    for (j = 0; j < 48; j++)
                    {
                        decimal value = pump.basal[i, j];
                        // Rates go out as integer hundredths. For example, 0.25 becomes 25, and
                        // the cast drops anything past two decimals, so 0.255 also sends 25.
                        value *= 100;
                        engine.SetParamInt((int)value);
                    }
                }
                else
                {
                    for (j = 0; j < 24; j++)
                    {
                        decimal value = pump.basal[i, j];
                        value *= 100;
                        engine.SetParamInt((int)value);
                    }
                }
                // Sends this profile before the next one is built.
                engine.Command();
                // Waits 200 ms on the UI thread after each profile, so the four sends take at
                // least 800 ms.
                Thread.Sleep(200);
            }
            // Second command: 0x33 again with sub-command 12 and the zero-based index of the
            // profile on display, currentIndex - 1, which may differ from pump.basalIndex.
            engine.ResetBuffer();
            engine.SetCommand(0x33);
            engine.SetSubCommand(12);
            engine.SetParamByte((byte)(currentIndex - 1));
            engine.Command();
            // Confirmation text from settings, shown once all commands have been issued.
            MessageBox.Show(Properties.Settings.Default.frmSettingBasalMsg1);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Sets pump.basalIndex from a checked radio button's text: "#1" to "#4" give 0 to 3. Any
        /// other text leaves it unchanged.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            // CheckedChanged fires for the button losing its check as well; only the button being
            // checked acts.
            if (rb.Checked == true)
            {
                if (rb.Text == "#1")
                    pump.basalIndex = 0;
                else if (rb.Text == "#2")
                    pump.basalIndex = 1;
                else if (rb.Text == "#3")
                    pump.basalIndex = 2;
                else if (rb.Text == "#4")
                    pump.basalIndex = 3;
            }
        }
        /// <summary>
        /// Shared handler for every slot combo. It finds which slot raised the change, turns the
        /// chosen position back into a rate, stores it in pump.basal at row currentIndex - 1 and
        /// redraws that profile. It also runs for each combo that setComboBoxIndex moves, so
        /// switching profiles rewrites the new row with listed rates; for example, a synced 0.05
        /// becomes 0 with a 0.01 step.
        /// </summary>
        private void comboBoxHour_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During Load nothing is written or redrawn.
            if (isComplete == false)
                return;
            decimal basalInc = pump.basalInc;
            // Same hundredths step as in Load; a value of 1 selects the offset mapping below.
            int inc = (int)(basalInc * 100);
            // Slot index; a sender that is none of the 48 slot combos leaves it at 0.
            int i = 0;
            ComboBox cb = (ComboBox)sender;
            // The sender is compared with each slot combo in turn, and the matching suffix becomes
            // the pump.basal column.
            if (cb.Equals(comboBoxBasal0) == true)
                i = 0;
            if (cb.Equals(comboBoxBasal1) == true)
                i = 1;
            if (cb.Equals(comboBoxBasal2) == true)
                i = 2;
            if (cb.Equals(comboBoxBasal3) == true)
                i = 3;
            if (cb.Equals(comboBoxBasal4) == true)
                i = 4;
            if (cb.Equals(comboBoxBasal5) == true)
                i = 5;
            if (cb.Equals(comboBoxBasal6) == true)
                i = 6;
            if (cb.Equals(comboBoxBasal7) == true)
                i = 7;
            if (cb.Equals(comboBoxBasal8) == true)
                i = 8;
            if (cb.Equals(comboBoxBasal9) == true)
                i = 9;
            if (cb.Equals(comboBoxBasal10) == true)
                i = 10;
            if (cb.Equals(comboBoxBasal11) == true)
                i = 11;
            if (cb.Equals(comboBoxBasal12) == true)
                i = 12;
            if (cb.Equals(comboBoxBasal13) == true)
                i = 13;
            if (cb.Equals(comboBoxBasal14) == true)
                i = 14;
            if (cb.Equals(comboBoxBasal15) == true)
                i = 15;
            if (cb.Equals(comboBoxBasal16) == true)
                i = 16;
            if (cb.Equals(comboBoxBasal17) == true)
                i = 17;
            if (cb.Equals(comboBoxBasal18) == true)
                i = 18;
            if (cb.Equals(comboBoxBasal19) == true)
                i = 19;
            if (cb.Equals(comboBoxBasal20) == true)
                i = 20;
            if (cb.Equals(comboBoxBasal21) == true)
                i = 21;
            if (cb.Equals(comboBoxBasal22) == true)
                i = 22;
            if (cb.Equals(comboBoxBasal23) == true)
                i = 23;
            if (cb.Equals(comboBoxBasal24) == true)
                i = 24;
            if (cb.Equals(comboBoxBasal25) == true)
                i = 25;
            if (cb.Equals(comboBoxBasal26) == true)
                i = 26;
            if (cb.Equals(comboBoxBasal27) == true)
                i = 27;
            if (cb.Equals(comboBoxBasal28) == true)
                i = 28;
            if (cb.Equals(comboBoxBasal29) == true)
                i = 29;
            if (cb.Equals(comboBoxBasal30) == true)
                i = 30;
            if (cb.Equals(comboBoxBasal31) == true)
                i = 31;
            if (cb.Equals(comboBoxBasal32) == true)
                i = 32;
            if (cb.Equals(comboBoxBasal33) == true)
                i = 33;
            if (cb.Equals(comboBoxBasal34) == true)
                i = 34;
            if (cb.Equals(comboBoxBasal35) == true)
                i = 35;
            if (cb.Equals(comboBoxBasal36) == true)
                i = 36;
            if (cb.Equals(comboBoxBasal37) == true)
                i = 37;
            if (cb.Equals(comboBoxBasal38) == true)
                i = 38;
            if (cb.Equals(comboBoxBasal39) == true)
                i = 39;
            if (cb.Equals(comboBoxBasal40) == true)
                i = 40;
            if (cb.Equals(comboBoxBasal41) == true)
                i = 41;
            if (cb.Equals(comboBoxBasal42) == true)
                i = 42;
            if (cb.Equals(comboBoxBasal43) == true)
                i = 43;
            if (cb.Equals(comboBoxBasal44) == true)
                i = 44;
            if (cb.Equals(comboBoxBasal45) == true)
                i = 45;
            if (cb.Equals(comboBoxBasal46) == true)
                i = 46;
            if (cb.Equals(comboBoxBasal47) == true)
                i = 47;
            // Inverse of the list built in Load. With a 0.01 step, a position p above 0 stands for
            // p + 9 steps, so position 16 stores (16 + 9) * 0.01 = 0.25, and position 0 stores 0.
            if (inc == 1)
            {
                if (cb.SelectedIndex > 0)
                    pump.basal[currentIndex - 1, i] = (cb.SelectedIndex + 9) * basalInc;
                else
                    pump.basal[currentIndex - 1, i] = cb.SelectedIndex * basalInc;
            }
            else
            {
                // Other steps map directly; for example, position 7 with a 0.05 step stores 0.35.
                pump.basal[currentIndex - 1, i] = cb.SelectedIndex * basalInc;
            }
            // Refreshes only the edited profile's chart and the title.
            RedrawChart();
        }
        /// <summary>
        /// Refreshes only the chart of profile currentIndex (1 to 4) from pump.basal and puts that
        /// profile's daily total in the title. The other charts keep what DrawChart or earlier
        /// redraws gave them. A currentIndex outside 1 to 4 matches no case, so every chart stays
        /// as it was and the total shown is 0.
        /// </summary>
        private void RedrawChart()
        {
            // Sum of raw slot rates; scaling to a daily total happens when the title is built.
            double sum = 0;
            double maxS = 0;
            double maxM = 0;
            double maxD = 0;
            double maxN = 0;
            // Slot count: 48 in the half-hour mode and 24 otherwise; the title scales the sum by
            // 24 / limit.
            int limit = 24;
            // Set to 1 for the second half of an hour in the 48-slot mode, giving a ":30" label.
            byte half = 0;
            int hour = 0;
            if (engine.status48BasalEnable == 1)
                limit = 48;
            else
                limit = 24;

            for (int i = 0; i < limit; i++)
            {
                // In the 48-slot mode, slot 35 gives half = 1 and hour 17, label "17:30". In the
                // 24-slot mode the hour is the slot index itself.
                hour = i;
                if (engine.status48BasalEnable == 1)
                {
                    if (((hour % 2 == 1)))
                        half = 1;
                    else
                        half = 0;
                    hour /= 2;
                }
                // For each slot only the edited profile's branch runs, so the other three charts
                // are not touched.
                switch (currentIndex)
                {
                    case 1:
                        if (((engine.status48BasalEnable == 1) && (half == 1)))
                        {
                            chart1.Data.Labels[i] = hour.ToString() + ":30";
                        }
                        else
                            chart1.Data.Labels[i] = hour.ToString() + ":00";
                        chart1.Data.Y[i] = (double)pump.basal[0, i];
                        // Adds the full rate; with 48 half-hour slots the title halves the sum.
                        sum += (double)pump.basal[0, i];
                        if (maxS < (double)pump.basal[0, i])
                            maxS = (double)pump.basal[0, i];
                        break;
                    case 2:
                        if (((engine.status48BasalEnable == 1) && (half == 1)))
                        {
                            chart2.Data.Labels[i] = hour.ToString() + ":30";
                        }
                        else
                            chart2.Data.Labels[i] = hour.ToString() + ":00";
                        chart2.Data.Y[i] = (double)pump.basal[1, i];
                        sum += (double)pump.basal[1, i];
                        if (maxM < (double)pump.basal[1, i])
                            maxM = (double)pump.basal[1, i];
                        break;
                    case 3:
                        if (((engine.status48BasalEnable == 1) && (half == 1)))
                        {
                            chart3.Data.Labels[i] = hour.ToString() + ":30";
                        }
                        else
                            chart3.Data.Labels[i] = hour.ToString() + ":00";
                        chart3.Data.Y[i] = (double)pump.basal[2, i];
                        sum += (double)pump.basal[2, i];
                        if (maxD < (double)pump.basal[2, i])
                            maxD = (double)pump.basal[2, i];
                        break;
                    case 4:
                        if (((engine.status48BasalEnable == 1) && (half == 1)))
                        {
                            chart4.Data.Labels[i] = hour.ToString() + ":30";
                        }
                        else
                            chart4.Data.Labels[i] = hour.ToString() + ":00";
                        chart4.Data.Y[i] = (double)pump.basal[3, i];
                        sum += (double)pump.basal[3, i];
                        if (maxN < (double)pump.basal[3, i])
                            maxN = (double)pump.basal[3, i];
                        break;
                }
            }
            // Axis maximum follows the edited profile's new peak; the minimum stays at the 0 set
            // by DrawChart.
            switch (currentIndex)
            {
                case 1:
                    chart1.AxisY.Max = maxS;
                    break;
                case 2:
                    chart2.AxisY.Max = maxM;
                    break;
                case 3:
                    chart3.AxisY.Max = maxD;
                    break;
                case 4:
                    chart4.AxisY.Max = maxN;
                    break;
            }
            // A half-hour slot runs for half an hour, so 48 slots give half the sum of their rates.
            toolStripLabelTitle.Text = Properties.Settings.Default.frmSettingBasal + " : #" + currentIndex + "    " + String.Format("{0:##0.#0}", sum * 24 / limit) + "u";
            toolStripLabelTitle.Invalidate();
        }
        #endregion

    }
}
