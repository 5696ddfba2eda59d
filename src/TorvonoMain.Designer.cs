namespace Torvono
{
    partial class TorvonoMain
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSyncwithPump = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPumpStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBloodGlucose = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBasalSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDoctorMode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUpload = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewPatient = new System.Windows.Forms.DataGridView();
            this.userNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deviceNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devicePortDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourcePatient = new System.Windows.Forms.BindingSource(this.components);
            this.torvonoDataSet = new Torvono.torvonoDataSet();
            this.patientsTableAdapter = new Torvono.torvonoDataSetTableAdapters.PatientsTableAdapter();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvonoDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNew,
            this.mnuSyncwithPump,
            this.mnuHistory,
            this.mnuPumpStatus,
            this.mnuBloodGlucose,
            this.mnuBasalSetting,
            this.mnuDoctorMode,
            this.mnuUpload});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1400, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnuNew
            // 
            this.mnuNew.Name = "mnuNew";
            this.mnuNew.Size = new System.Drawing.Size(95, 20);
            this.mnuNew.Text = "New Patient";
            this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
            // 
            // mnuSyncwithPump
            // 
            this.mnuSyncwithPump.Name = "mnuSyncwithPump";
            this.mnuSyncwithPump.Size = new System.Drawing.Size(120, 20);
            this.mnuSyncwithPump.Text = "Sync with Pump";
            this.mnuSyncwithPump.Click += new System.EventHandler(this.mnuSyncwithPump_Click);
            // 
            // mnuPumpStatus
            // 
            this.mnuPumpStatus.Name = "mnuPumpStatus";
            this.mnuPumpStatus.Size = new System.Drawing.Size(100, 20);
            this.mnuPumpStatus.Text = "Pump Status";
            this.mnuPumpStatus.Click += new System.EventHandler(this.mnuPumpStatus_Click);
            // 
            // mnuBloodGlucose
            // 
            this.mnuBloodGlucose.Name = "mnuBloodGlucose";
            this.mnuBloodGlucose.Size = new System.Drawing.Size(100, 20);
            this.mnuBloodGlucose.Text = "Blood Glucose";
            this.mnuBloodGlucose.Click += new System.EventHandler(this.mnuBloodGlucose_Click);
            // 
            // mnuBasalSetting
            // 
            this.mnuBasalSetting.Name = "mnuBasalSetting";
            this.mnuBasalSetting.Size = new System.Drawing.Size(100, 20);
            this.mnuBasalSetting.Text = "Basal Setting";
            this.mnuBasalSetting.Click += new System.EventHandler(this.mnuBasalSetting_Click);
            // 
            // mnuDoctorMode
            // 
            this.mnuDoctorMode.Name = "mnuDoctorMode";
            this.mnuDoctorMode.Size = new System.Drawing.Size(100, 20);
            this.mnuDoctorMode.Text = "Doctor Mode";
            this.mnuDoctorMode.Click += new System.EventHandler(this.mnuDoctorMode_Click);
            // mnuHistory
            // 
            this.mnuHistory.Name = "mnuHistory";
            this.mnuHistory.Size = new System.Drawing.Size(62, 20);
            this.mnuHistory.Text = "History";
            this.mnuHistory.Click += new System.EventHandler(this.mnuHistory_Click);
            // 
            // mnuUpload
            // 
            this.mnuUpload.Name = "mnuUpload";
            this.mnuUpload.Size = new System.Drawing.Size(60, 20);
            this.mnuUpload.Text = "Upload";
            this.mnuUpload.Click += new System.EventHandler(this.mnuUpload_Click);
            // 
            // dataGridViewPatient
            // 
            this.dataGridViewPatient.AllowUserToAddRows = false;
            this.dataGridViewPatient.AllowUserToDeleteRows = false;
            this.dataGridViewPatient.AutoGenerateColumns = false;
            this.dataGridViewPatient.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewPatient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewPatient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPatient.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.userNameDataGridViewTextBoxColumn,
            this.deviceNoDataGridViewTextBoxColumn,
            this.devicePortDataGridViewTextBoxColumn});
            this.dataGridViewPatient.DataSource = this.bindingSourcePatient;
            this.dataGridViewPatient.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridViewPatient.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewPatient.Location = new System.Drawing.Point(0, 24);
            this.dataGridViewPatient.MultiSelect = false;
            this.dataGridViewPatient.Name = "dataGridViewPatient";
            this.dataGridViewPatient.ReadOnly = true;
            this.dataGridViewPatient.RowHeadersVisible = false;
            this.dataGridViewPatient.RowTemplate.Height = 23;
            this.dataGridViewPatient.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewPatient.Size = new System.Drawing.Size(360, 776);
            this.dataGridViewPatient.TabIndex = 1;
            // 
            // userNameDataGridViewTextBoxColumn
            // 
            this.userNameDataGridViewTextBoxColumn.DataPropertyName = "user_name";
            this.userNameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.userNameDataGridViewTextBoxColumn.Name = "userNameDataGridViewTextBoxColumn";
            this.userNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.userNameDataGridViewTextBoxColumn.Width = 120;
            // 
            // deviceNoDataGridViewTextBoxColumn
            // 
            this.deviceNoDataGridViewTextBoxColumn.DataPropertyName = "device_no";
            this.deviceNoDataGridViewTextBoxColumn.HeaderText = "Serial No.";
            this.deviceNoDataGridViewTextBoxColumn.Name = "deviceNoDataGridViewTextBoxColumn";
            this.deviceNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.deviceNoDataGridViewTextBoxColumn.Width = 120;
            // 
            // devicePortDataGridViewTextBoxColumn
            // 
            this.devicePortDataGridViewTextBoxColumn.DataPropertyName = "device_port";
            this.devicePortDataGridViewTextBoxColumn.HeaderText = "Port";
            this.devicePortDataGridViewTextBoxColumn.Name = "devicePortDataGridViewTextBoxColumn";
            this.devicePortDataGridViewTextBoxColumn.ReadOnly = true;
            this.devicePortDataGridViewTextBoxColumn.Width = 120;
            // 
            // bindingSourcePatient
            // 
            this.bindingSourcePatient.DataMember = "Patients";
            this.bindingSourcePatient.DataSource = this.torvonoDataSet;
            // 
            // torvonoDataSet
            // 
            this.torvonoDataSet.DataSetName = "torvonoDataSet";
            this.torvonoDataSet.Locale = new System.Globalization.CultureInfo("ko-KR");
            this.torvonoDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // patientsTableAdapter
            // 
            this.patientsTableAdapter.ClearBeforeFill = true;
            // 
            // TorvonoMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1400, 800);
            this.Controls.Add(this.dataGridViewPatient);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "TorvonoMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Torvono";
            this.Load += new System.EventHandler(this.TorvonoMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvonoDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuNew;
        private System.Windows.Forms.ToolStripMenuItem mnuSyncwithPump;
        private System.Windows.Forms.ToolStripMenuItem mnuHistory;
        private System.Windows.Forms.ToolStripMenuItem mnuPumpStatus;
        private System.Windows.Forms.ToolStripMenuItem mnuBloodGlucose;
        private System.Windows.Forms.ToolStripMenuItem mnuBasalSetting;
        private System.Windows.Forms.ToolStripMenuItem mnuDoctorMode;
        private System.Windows.Forms.ToolStripMenuItem mnuUpload;
        private System.Windows.Forms.DataGridView dataGridViewPatient;
        private System.Windows.Forms.DataGridViewTextBoxColumn userNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn deviceNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn devicePortDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource bindingSourcePatient;
        private torvonoDataSet torvonoDataSet;
        private Torvono.torvonoDataSetTableAdapters.PatientsTableAdapter patientsTableAdapter;
    }
}
