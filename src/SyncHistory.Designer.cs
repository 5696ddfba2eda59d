namespace Torvono
{
    partial class SyncHistory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyncHistory));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxTemporaryBasal = new System.Windows.Forms.CheckBox();
            this.checkBoxBasalHour = new System.Windows.Forms.CheckBox();
            this.checkBoxConnect = new System.Windows.Forms.CheckBox();
            this.checkBoxSync = new System.Windows.Forms.CheckBox();
            this.checkBoxBolus = new System.Windows.Forms.CheckBox();
            this.checkBoxDaily = new System.Windows.Forms.CheckBox();
            this.checkBoxCarbo = new System.Windows.Forms.CheckBox();
            this.checkBoxGlucose = new System.Windows.Forms.CheckBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDown = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(402, 41);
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
            this.toolStripLabel1.Size = new System.Drawing.Size(160, 38);
            this.toolStripLabel1.Text = "Sync with Pump";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 580);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(402, 30);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.AutoSize = false;
            this.toolStripStatusLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(385, 25);
            this.toolStripStatusLabel.Spring = true;
            this.toolStripStatusLabel.Text = "Ready";
            this.toolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxAlarm);
            this.groupBox1.Controls.Add(this.checkBoxTemporaryBasal);
            this.groupBox1.Controls.Add(this.checkBoxBasalHour);
            this.groupBox1.Controls.Add(this.checkBoxConnect);
            this.groupBox1.Controls.Add(this.checkBoxSync);
            this.groupBox1.Controls.Add(this.checkBoxBolus);
            this.groupBox1.Controls.Add(this.checkBoxDaily);
            this.groupBox1.Controls.Add(this.checkBoxCarbo);
            this.groupBox1.Controls.Add(this.checkBoxGlucose);
            this.groupBox1.Location = new System.Drawing.Point(62, 91);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox1.Size = new System.Drawing.Size(263, 366);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // checkBoxAlarm
            // 
            this.checkBoxAlarm.AutoSize = true;
            this.checkBoxAlarm.Enabled = false;
            this.checkBoxAlarm.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAlarm.Location = new System.Drawing.Point(16, 316);
            this.checkBoxAlarm.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkBoxAlarm.Name = "checkBoxAlarm";
            this.checkBoxAlarm.Size = new System.Drawing.Size(59, 19);
            this.checkBoxAlarm.TabIndex = 10;
            this.checkBoxAlarm.Text = "Alarm";
            this.checkBoxAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemporaryBasal
            // 
            this.checkBoxTemporaryBasal.AutoSize = true;
            this.checkBoxTemporaryBasal.Enabled = false;
            this.checkBoxTemporaryBasal.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTemporaryBasal.Location = new System.Drawing.Point(16, 279);
            this.checkBoxTemporaryBasal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkBoxTemporaryBasal.Name = "checkBoxTemporaryBasal";
            this.checkBoxTemporaryBasal.Size = new System.Drawing.Size(118, 19);
            this.checkBoxTemporaryBasal.TabIndex = 9;
            this.checkBoxTemporaryBasal.Text = "Temporary Basal";
            this.checkBoxTemporaryBasal.UseVisualStyleBackColor = true;
            // 
            // checkBoxBasalHour
            // 
            this.checkBoxBasalHour.AutoSize = true;
            this.checkBoxBasalHour.Enabled = false;
            this.checkBoxBasalHour.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxBasalHour.Location = new System.Drawing.Point(16, 241);
            this.checkBoxBasalHour.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkBoxBasalHour.Name = "checkBoxBasalHour";
            this.checkBoxBasalHour.Size = new System.Drawing.Size(90, 19);
            this.checkBoxBasalHour.TabIndex = 8;
            this.checkBoxBasalHour.Text = "Basal Hour ";
            this.checkBoxBasalHour.UseVisualStyleBackColor = true;
            // 
            // checkBoxConnect
            // 
            this.checkBoxConnect.AutoSize = true;
            this.checkBoxConnect.Enabled = false;
            this.checkBoxConnect.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxConnect.Location = new System.Drawing.Point(17, 62);
            this.checkBoxConnect.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkBoxConnect.Name = "checkBoxConnect";
            this.checkBoxConnect.Size = new System.Drawing.Size(104, 19);
            this.checkBoxConnect.TabIndex = 7;
            this.checkBoxConnect.Text = "Pump Connect";
            this.checkBoxConnect.UseVisualStyleBackColor = true;
            // 
            // checkBoxSync
            // 
            this.checkBoxSync.AutoSize = true;
            this.checkBoxSync.Enabled = false;
            this.checkBoxSync.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxSync.Location = new System.Drawing.Point(17, 28);
            this.checkBoxSync.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkBoxSync.Name = "checkBoxSync";
            this.checkBoxSync.Size = new System.Drawing.Size(122, 19);
            this.checkBoxSync.TabIndex = 6;
            this.checkBoxSync.Text = "Sync Pump Status";
            this.checkBoxSync.UseVisualStyleBackColor = true;
            // 
            // checkBoxBolus
            // 
            this.checkBoxBolus.AutoSize = true;
            this.checkBoxBolus.Enabled = false;
            this.checkBoxBolus.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxBolus.Location = new System.Drawing.Point(17, 96);
            this.checkBoxBolus.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkBoxBolus.Name = "checkBoxBolus";
            this.checkBoxBolus.Size = new System.Drawing.Size(57, 19);
            this.checkBoxBolus.TabIndex = 2;
            this.checkBoxBolus.Text = "Bolus";
            this.checkBoxBolus.UseVisualStyleBackColor = true;
            // 
            // checkBoxDaily
            // 
            this.checkBoxDaily.AutoSize = true;
            this.checkBoxDaily.Enabled = false;
            this.checkBoxDaily.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDaily.Location = new System.Drawing.Point(17, 208);
            this.checkBoxDaily.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkBoxDaily.Name = "checkBoxDaily";
            this.checkBoxDaily.Size = new System.Drawing.Size(85, 19);
            this.checkBoxDaily.TabIndex = 5;
            this.checkBoxDaily.Text = "Daily Total";
            this.checkBoxDaily.UseVisualStyleBackColor = true;
            // 
            // checkBoxCarbo
            // 
            this.checkBoxCarbo.AutoSize = true;
            this.checkBoxCarbo.Enabled = false;
            this.checkBoxCarbo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxCarbo.Location = new System.Drawing.Point(17, 171);
            this.checkBoxCarbo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkBoxCarbo.Name = "checkBoxCarbo";
            this.checkBoxCarbo.Size = new System.Drawing.Size(101, 19);
            this.checkBoxCarbo.TabIndex = 4;
            this.checkBoxCarbo.Text = "Carbohydrate";
            this.checkBoxCarbo.UseVisualStyleBackColor = true;
            // 
            // checkBoxGlucose
            // 
            this.checkBoxGlucose.AutoSize = true;
            this.checkBoxGlucose.Enabled = false;
            this.checkBoxGlucose.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxGlucose.Location = new System.Drawing.Point(17, 133);
            this.checkBoxGlucose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkBoxGlucose.Name = "checkBoxGlucose";
            this.checkBoxGlucose.Size = new System.Drawing.Size(105, 19);
            this.checkBoxGlucose.TabIndex = 3;
            this.checkBoxGlucose.Text = "Blood Glucose";
            this.checkBoxGlucose.UseVisualStyleBackColor = true;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(62, 462);
            this.progressBar.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(263, 27);
            this.progressBar.TabIndex = 14;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonClose,
            this.toolStripButtonDown});
            this.toolStrip2.Location = new System.Drawing.Point(0, 541);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip2.Size = new System.Drawing.Size(402, 39);
            this.toolStrip2.TabIndex = 15;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButtonClose
            // 
            this.toolStripButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonClose.Image")));
            this.toolStripButtonClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClose.Name = "toolStripButtonClose";
            this.toolStripButtonClose.Size = new System.Drawing.Size(78, 36);
            this.toolStripButtonClose.Text = "Close";
            this.toolStripButtonClose.Click += new System.EventHandler(this.toolStripButtonClose_Click_1);
            // 
            // toolStripButtonDown
            // 
            this.toolStripButtonDown.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDown.Image")));
            this.toolStripButtonDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDown.Name = "toolStripButtonDown";
            this.toolStripButtonDown.Size = new System.Drawing.Size(106, 36);
            this.toolStripButtonDown.Text = "Download";
            this.toolStripButtonDown.Click += new System.EventHandler(this.toolStripButtonDown_Click);
            // 
            // SyncHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(402, 610);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SyncHistory";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.SyncHistory_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxBolus;
        private System.Windows.Forms.CheckBox checkBoxDaily;
        private System.Windows.Forms.CheckBox checkBoxCarbo;
        private System.Windows.Forms.CheckBox checkBoxGlucose;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.CheckBox checkBoxConnect;
        private System.Windows.Forms.CheckBox checkBoxSync;
        private System.Windows.Forms.CheckBox checkBoxAlarm;
        private System.Windows.Forms.CheckBox checkBoxTemporaryBasal;
        private System.Windows.Forms.CheckBox checkBoxBasalHour;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButtonClose;
        private System.Windows.Forms.ToolStripButton toolStripButtonDown;
    }
}
