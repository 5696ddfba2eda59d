using System;
using System.Windows.Forms;

namespace Torvono
{
    /// <summary>
    /// Asks for the doctor-mode password. Returns OK only when the text equals the doctorPassword setting.
    /// </summary>
    public partial class InputPassword : Form
    {
        public InputPassword()
        {
            InitializeComponent();
        }

        private void InputPassword_Load(object sender, EventArgs e)
        {
            this.Text = toolStripLabel1.Text = Properties.Settings.Default.mnuDoctorMode;
            lblPassword.Text = Properties.Settings.Default.frmPassword;
            btnOK.Text = Properties.Settings.Default.frmApply;
            btnCancel.Text = Properties.Settings.Default.frmClose;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = txtPassword.Text == Properties.Settings.Default.doctorPassword ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
