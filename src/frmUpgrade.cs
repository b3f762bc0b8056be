using System;
using System.Windows.Forms;

namespace SecureDrive
{
    /// <summary>
    /// Tells what the upgrade brings and leads to the product page. Opened by the timed nag
    /// (Form1.upgradeCounter true), its close button counts down 5 seconds before it can be used.
    /// </summary>
    public partial class frmUpgrade : Form
    {
        private int countdown = 5;

        public frmUpgrade()
        {
            InitializeComponent();
            this.Text = Form1.lan[2];
            lblInfo.Text = Form1.lan[19];
            btnBuy.Text = Form1.lan[20];
            btnClose.Text = Form1.lan[21];
        }

        /// <summary>
        /// Form1 sets upgradeCounter after creating the dialog, so it is read here, when shown.
        /// </summary>
        private void frmUpgrade_Load(object sender, EventArgs e)
        {
            if (Form1.upgradeCounter)
            {
                btnClose.Enabled = false;
                btnClose.Text = Form1.lan[21] + " (" + countdown + ")";
                timerCount.Enabled = true;
            }
        }

        private void timerCount_Tick(object sender, EventArgs e)
        {
            countdown--;
            if (countdown > 0)
            {
                btnClose.Text = Form1.lan[21] + " (" + countdown + ")";
            }
            else
            {
                timerCount.Enabled = false;
                btnClose.Text = Form1.lan[21];
                btnClose.Enabled = true;
            }
        }

        /// <summary>
        /// The product page is the homepage, opened through Form1's own link.
        /// </summary>
        private void btnBuy_Click(object sender, EventArgs e)
        {
            ((Form1)this.Owner).lblHome_Click(this, null);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
