namespace Torvono
{
    partial class PumpStatus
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpStatus));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
            this.labelStoredInsulin = new System.Windows.Forms.Label();
            this.lblInsulinRemaining = new System.Windows.Forms.Label();
            this.grpTotalDailyDose = new System.Windows.Forms.GroupBox();
            this.labelTDD = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.grpBasalDose = new System.Windows.Forms.GroupBox();
            this.labelTBE = new System.Windows.Forms.Label();
            this.labelTBS = new System.Windows.Forms.Label();
            this.labelBasal = new System.Windows.Forms.Label();
            this.progressBarTB = new System.Windows.Forms.ProgressBar();
            this.grpExtendedBolus = new System.Windows.Forms.GroupBox();
            this.labelEBST = new System.Windows.Forms.Label();
            this.labelEBET = new System.Windows.Forms.Label();
            this.labelEBE = new System.Windows.Forms.Label();
            this.labelEBS = new System.Windows.Forms.Label();
            this.labelExBolus = new System.Windows.Forms.Label();
            this.progressBarEB = new System.Windows.Forms.ProgressBar();
            this.grpShippingInfo = new System.Windows.Forms.GroupBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.lblSerialNo = new System.Windows.Forms.Label();
            this.lblDateTitle = new System.Windows.Forms.Label();
            this.lblCountryTitle = new System.Windows.Forms.Label();
            this.lblSerialNoTitle = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.grpTotalDailyDose.SuspendLayout();
            this.grpBasalDose.SuspendLayout();
            this.grpExtendedBolus.SuspendLayout();
            this.grpShippingInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(589, 41);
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
            this.toolStripLabel1.Size = new System.Drawing.Size(137, 38);
            this.toolStripLabel1.Text = "Pump Status";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonClose,
            this.toolStripButtonRefresh});
            this.toolStrip2.Location = new System.Drawing.Point(0, 430);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip2.Size = new System.Drawing.Size(589, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButtonClose
            // 
            this.toolStripButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonClose.Image")));
            this.toolStripButtonClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClose.Name = "toolStripButtonClose";
            this.toolStripButtonClose.Size = new System.Drawing.Size(58, 22);
            this.toolStripButtonClose.Text = "Close";
            this.toolStripButtonClose.Click += new System.EventHandler(this.toolStripButtonClose_Click);
            // 
            // toolStripButtonRefresh
            // 
            this.toolStripButtonRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRefresh.Image")));
            this.toolStripButtonRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
            this.toolStripButtonRefresh.Size = new System.Drawing.Size(71, 22);
            this.toolStripButtonRefresh.Text = "Refresh";
            this.toolStripButtonRefresh.Click += new System.EventHandler(this.toolStripButtonRefresh_Click);
            // 
            // labelStoredInsulin
            // 
            this.labelStoredInsulin.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStoredInsulin.Location = new System.Drawing.Point(151, 41);
            this.labelStoredInsulin.Name = "labelStoredInsulin";
            this.labelStoredInsulin.Size = new System.Drawing.Size(114, 23);
            this.labelStoredInsulin.TabIndex = 39;
            this.labelStoredInsulin.Text = "250 u";
            this.labelStoredInsulin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInsulinRemaining
            // 
            this.lblInsulinRemaining.AutoSize = true;
            this.lblInsulinRemaining.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsulinRemaining.Location = new System.Drawing.Point(14, 47);
            this.lblInsulinRemaining.Name = "lblInsulinRemaining";
            this.lblInsulinRemaining.Size = new System.Drawing.Size(125, 14);
            this.lblInsulinRemaining.TabIndex = 42;
            this.lblInsulinRemaining.Text = "Insulin Remaining";
            // 
            // grpTotalDailyDose
            // 
            this.grpTotalDailyDose.Controls.Add(this.labelTDD);
            this.grpTotalDailyDose.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTotalDailyDose.Location = new System.Drawing.Point(8, 147);
            this.grpTotalDailyDose.Name = "grpTotalDailyDose";
            this.grpTotalDailyDose.Size = new System.Drawing.Size(259, 57);
            this.grpTotalDailyDose.TabIndex = 62;
            this.grpTotalDailyDose.TabStop = false;
            this.grpTotalDailyDose.Text = "Total Daily Dose";
            // 
            // labelTDD
            // 
            this.labelTDD.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTDD.Location = new System.Drawing.Point(142, 22);
            this.labelTDD.Name = "labelTDD";
            this.labelTDD.Size = new System.Drawing.Size(111, 23);
            this.labelTDD.TabIndex = 39;
            this.labelTDD.Text = "250 u";
            this.labelTDD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDate
            // 
            this.labelDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDate.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelDate.Location = new System.Drawing.Point(9, 87);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(251, 23);
            this.labelDate.TabIndex = 60;
            this.labelDate.Text = "2010-03-04";
            this.labelDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpBasalDose
            // 
            this.grpBasalDose.Controls.Add(this.labelTBE);
            this.grpBasalDose.Controls.Add(this.labelTBS);
            this.grpBasalDose.Controls.Add(this.labelBasal);
            this.grpBasalDose.Controls.Add(this.progressBarTB);
            this.grpBasalDose.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBasalDose.Location = new System.Drawing.Point(8, 211);
            this.grpBasalDose.Name = "grpBasalDose";
            this.grpBasalDose.Size = new System.Drawing.Size(259, 83);
            this.grpBasalDose.TabIndex = 61;
            this.grpBasalDose.TabStop = false;
            this.grpBasalDose.Text = "Basal Dose";
            // 
            // labelTBE
            // 
            this.labelTBE.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTBE.Location = new System.Drawing.Point(189, 49);
            this.labelTBE.Name = "labelTBE";
            this.labelTBE.Size = new System.Drawing.Size(64, 23);
            this.labelTBE.TabIndex = 54;
            this.labelTBE.Text = "28 min.";
            this.labelTBE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTBS
            // 
            this.labelTBS.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTBS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelTBS.Location = new System.Drawing.Point(7, 49);
            this.labelTBS.Name = "labelTBS";
            this.labelTBS.Size = new System.Drawing.Size(67, 23);
            this.labelTBS.TabIndex = 53;
            this.labelTBS.Text = "32 min.";
            this.labelTBS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBasal
            // 
            this.labelBasal.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBasal.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.labelBasal.Location = new System.Drawing.Point(115, 22);
            this.labelBasal.Name = "labelBasal";
            this.labelBasal.Size = new System.Drawing.Size(137, 23);
            this.labelBasal.TabIndex = 43;
            this.labelBasal.Text = "0.2u/h (100%)";
            this.labelBasal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // progressBarTB
            // 
            this.progressBarTB.Location = new System.Drawing.Point(78, 55);
            this.progressBarTB.Name = "progressBarTB";
            this.progressBarTB.Size = new System.Drawing.Size(111, 14);
            this.progressBarTB.TabIndex = 51;
            // 
            // grpExtendedBolus
            // 
            this.grpExtendedBolus.Controls.Add(this.labelEBST);
            this.grpExtendedBolus.Controls.Add(this.labelEBET);
            this.grpExtendedBolus.Controls.Add(this.labelEBE);
            this.grpExtendedBolus.Controls.Add(this.labelEBS);
            this.grpExtendedBolus.Controls.Add(this.labelExBolus);
            this.grpExtendedBolus.Controls.Add(this.progressBarEB);
            this.grpExtendedBolus.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpExtendedBolus.Location = new System.Drawing.Point(9, 302);
            this.grpExtendedBolus.Name = "grpExtendedBolus";
            this.grpExtendedBolus.Size = new System.Drawing.Size(258, 84);
            this.grpExtendedBolus.TabIndex = 63;
            this.grpExtendedBolus.TabStop = false;
            this.grpExtendedBolus.Text = "Extended Bolus";
            this.grpExtendedBolus.Visible = false;
            // 
            // labelEBST
            // 
            this.labelEBST.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEBST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelEBST.Location = new System.Drawing.Point(7, 22);
            this.labelEBST.Name = "labelEBST";
            this.labelEBST.Size = new System.Drawing.Size(67, 23);
            this.labelEBST.TabIndex = 58;
            this.labelEBST.Text = "00:00";
            this.labelEBST.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEBET
            // 
            this.labelEBET.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEBET.Location = new System.Drawing.Point(187, 22);
            this.labelEBET.Name = "labelEBET";
            this.labelEBET.Size = new System.Drawing.Size(64, 23);
            this.labelEBET.TabIndex = 57;
            this.labelEBET.Text = "00:00";
            this.labelEBET.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEBE
            // 
            this.labelEBE.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEBE.Location = new System.Drawing.Point(187, 49);
            this.labelEBE.Name = "labelEBE";
            this.labelEBE.Size = new System.Drawing.Size(64, 23);
            this.labelEBE.TabIndex = 56;
            this.labelEBE.Text = "10.25u";
            this.labelEBE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEBS
            // 
            this.labelEBS.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEBS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelEBS.Location = new System.Drawing.Point(7, 49);
            this.labelEBS.Name = "labelEBS";
            this.labelEBS.Size = new System.Drawing.Size(67, 23);
            this.labelEBS.TabIndex = 55;
            this.labelEBS.Text = "8.75u";
            this.labelEBS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelExBolus
            // 
            this.labelExBolus.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelExBolus.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.labelExBolus.Location = new System.Drawing.Point(77, 22);
            this.labelExBolus.Name = "labelExBolus";
            this.labelExBolus.Size = new System.Drawing.Size(111, 23);
            this.labelExBolus.TabIndex = 47;
            this.labelExBolus.Text = "20u / 00:30";
            this.labelExBolus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBarEB
            // 
            this.progressBarEB.Location = new System.Drawing.Point(77, 55);
            this.progressBarEB.Name = "progressBarEB";
            this.progressBarEB.Size = new System.Drawing.Size(111, 14);
            this.progressBarEB.TabIndex = 52;
            // 
            // grpShippingInfo
            // 
            this.grpShippingInfo.Controls.Add(this.lblDate);
            this.grpShippingInfo.Controls.Add(this.lblCountry);
            this.grpShippingInfo.Controls.Add(this.lblSerialNo);
            this.grpShippingInfo.Controls.Add(this.lblDateTitle);
            this.grpShippingInfo.Controls.Add(this.lblCountryTitle);
            this.grpShippingInfo.Controls.Add(this.lblSerialNoTitle);
            this.grpShippingInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpShippingInfo.Location = new System.Drawing.Point(307, 47);
            this.grpShippingInfo.Name = "grpShippingInfo";
            this.grpShippingInfo.Size = new System.Drawing.Size(251, 339);
            this.grpShippingInfo.TabIndex = 64;
            this.grpShippingInfo.TabStop = false;
            this.grpShippingInfo.Text = "Shipping Info";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(101, 91);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(0, 14);
            this.lblDate.TabIndex = 5;
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(101, 58);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(0, 14);
            this.lblCountry.TabIndex = 4;
            // 
            // lblSerialNo
            // 
            this.lblSerialNo.AutoSize = true;
            this.lblSerialNo.Location = new System.Drawing.Point(101, 26);
            this.lblSerialNo.Name = "lblSerialNo";
            this.lblSerialNo.Size = new System.Drawing.Size(0, 14);
            this.lblSerialNo.TabIndex = 3;
            // 
            // lblDateTitle
            // 
            this.lblDateTitle.AutoSize = true;
            this.lblDateTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateTitle.Location = new System.Drawing.Point(10, 92);
            this.lblDateTitle.Name = "lblDateTitle";
            this.lblDateTitle.Size = new System.Drawing.Size(37, 14);
            this.lblDateTitle.TabIndex = 2;
            this.lblDateTitle.Text = "Date";
            // 
            // lblCountryTitle
            // 
            this.lblCountryTitle.AutoSize = true;
            this.lblCountryTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountryTitle.Location = new System.Drawing.Point(10, 58);
            this.lblCountryTitle.Name = "lblCountryTitle";
            this.lblCountryTitle.Size = new System.Drawing.Size(57, 14);
            this.lblCountryTitle.TabIndex = 1;
            this.lblCountryTitle.Text = "Country";
            // 
            // lblSerialNoTitle
            // 
            this.lblSerialNoTitle.AutoSize = true;
            this.lblSerialNoTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNoTitle.Location = new System.Drawing.Point(10, 27);
            this.lblSerialNoTitle.Name = "lblSerialNoTitle";
            this.lblSerialNoTitle.Size = new System.Drawing.Size(67, 14);
            this.lblSerialNoTitle.TabIndex = 0;
            this.lblSerialNoTitle.Text = "Serial No.";
            // 
            // PumpStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 455);
            this.Controls.Add(this.grpShippingInfo);
            this.Controls.Add(this.grpTotalDailyDose);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.grpBasalDose);
            this.Controls.Add(this.grpExtendedBolus);
            this.Controls.Add(this.lblInsulinRemaining);
            this.Controls.Add(this.labelStoredInsulin);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PumpStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pump Status";
            this.Load += new System.EventHandler(this.PumpStatus_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.grpTotalDailyDose.ResumeLayout(false);
            this.grpBasalDose.ResumeLayout(false);
            this.grpExtendedBolus.ResumeLayout(false);
            this.grpShippingInfo.ResumeLayout(false);
            this.grpShippingInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButtonClose;
        private System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
        private System.Windows.Forms.Label labelStoredInsulin;
        private System.Windows.Forms.Label lblInsulinRemaining;
        private System.Windows.Forms.GroupBox grpTotalDailyDose;
        private System.Windows.Forms.Label labelTDD;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.GroupBox grpBasalDose;
        private System.Windows.Forms.Label labelTBE;
        private System.Windows.Forms.Label labelTBS;
        private System.Windows.Forms.Label labelBasal;
        private System.Windows.Forms.ProgressBar progressBarTB;
        private System.Windows.Forms.GroupBox grpExtendedBolus;
        private System.Windows.Forms.Label labelEBST;
        private System.Windows.Forms.Label labelEBET;
        private System.Windows.Forms.Label labelEBE;
        private System.Windows.Forms.Label labelEBS;
        private System.Windows.Forms.Label labelExBolus;
        private System.Windows.Forms.ProgressBar progressBarEB;
        private System.Windows.Forms.GroupBox grpShippingInfo;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.Label lblSerialNo;
        private System.Windows.Forms.Label lblDateTitle;
        private System.Windows.Forms.Label lblCountryTitle;
        private System.Windows.Forms.Label lblSerialNoTitle;
    }
}
