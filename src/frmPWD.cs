using System;
using System.Windows.Forms;

namespace SecureDrive
{
    /// <summary>
    /// Asks for the password of a new container, its size and the drive letter it is opened on.
    /// OK fills Form1.PWD, Form1.driveSize and Form1.volume; closing it any other way leaves them
    /// empty, which stops the create flow.
    /// </summary>
    public partial class frmPWD : Form
    {
        public frmPWD()
        {
            InitializeComponent();
            this.Text = Form1.lan[13];
            lblPassword.Text = Form1.lan[3];
            lblConfirm.Text = Form1.lan[4];
            lblSize.Text = Form1.lan[5];
            lblVolume.Text = Form1.lan[6];
            btnOK.Text = Form1.lan[7];
            btnCancel.Text = Form1.lan[8];
            Form1.addFreeVolumes(cboVolume);
        }

        /// <summary>
        /// Each refusal shows its message and keeps the dialog open. The size is compared in whole
        /// MB with driveMaxSize, the free bytes of the target drive.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            long size;
            if (txtPassword.Text.Length == 0)
            {
                MessageBox.Show(this, Form1.lan[10], this.Text);
                return;
            }
            if (txtPassword.Text != txtConfirm.Text)
            {
                MessageBox.Show(this, Form1.lan[11], this.Text);
                return;
            }
            if (!long.TryParse(txtSize.Text, out size) || size <= 0)
            {
                MessageBox.Show(this, Form1.lan[12], this.Text);
                return;
            }
            if (size > Form1.driveMaxSize / (1024 * 1024))
            {
                MessageBox.Show(this, Form1.lan[17], this.Text);
                return;
            }

            Form1.PWD = txtPassword.Text;
            Form1.driveSize = size + "M";
            Form1.volume = cboVolume.Text;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
