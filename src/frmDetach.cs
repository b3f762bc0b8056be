using System;
using System.Windows.Forms;

namespace SecureDrive
{
    /// <summary>
    /// Offers the letters this run opened, one per character of Form1.mounted. OK puts the chosen
    /// one in Form1.volume.
    /// </summary>
    public partial class frmDetach : Form
    {
        public frmDetach()
        {
            InitializeComponent();
            this.Text = Form1.lan[15];
            lblVolume.Text = Form1.lan[6];
            btnOK.Text = Form1.lan[7];
            btnCancel.Text = Form1.lan[8];
            foreach (char letter in Form1.mounted)
            {
                cboVolume.Items.Add(letter.ToString());
            }
            if (cboVolume.Items.Count > 0)
            {
                cboVolume.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// With no drive open there is nothing to choose, so it says so and closes.
        /// </summary>
        private void frmDetach_Load(object sender, EventArgs e)
        {
            if (cboVolume.Items.Count == 0)
            {
                MessageBox.Show(this, Form1.lan[18], this.Text);
                this.Close();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Form1.volume = cboVolume.Text;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
