using System;
using System.Windows.Forms;

namespace SecureDrive
{
    /// <summary>
    /// Asks for the password of an existing container, the drive letter to open it on and whether
    /// it opens read-only. OK fills Form1.PWD, Form1.volume and Form1.bReadOnly.
    /// </summary>
    public partial class frmLoad : Form
    {
        public frmLoad()
        {
            InitializeComponent();
            this.Text = Form1.lan[14];
            lblPassword.Text = Form1.lan[3];
            lblVolume.Text = Form1.lan[6];
            chkReadOnly.Text = Form1.lan[9];
            btnOK.Text = Form1.lan[7];
            btnCancel.Text = Form1.lan[8];
            Form1.addFreeVolumes(cboVolume);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text.Length == 0)
            {
                MessageBox.Show(this, Form1.lan[10], this.Text);
                return;
            }

            Form1.PWD = txtPassword.Text;
            Form1.volume = cboVolume.Text;
            Form1.bReadOnly = chkReadOnly.Checked;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
