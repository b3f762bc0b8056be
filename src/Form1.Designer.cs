namespace SecureDrive
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.picAdd = new System.Windows.Forms.PictureBox();
            this.picOpen = new System.Windows.Forms.PictureBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.picExit = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblIntro = new System.Windows.Forms.Label();
            this.picLan = new System.Windows.Forms.PictureBox();
            this.picHome = new System.Windows.Forms.PictureBox();
            this.picUpgrade = new System.Windows.Forms.PictureBox();
            this.lblHome = new System.Windows.Forms.Label();
            this.lblLan = new System.Windows.Forms.Label();
            this.lblUpgrade = new System.Windows.Forms.Label();
            this.timerNag = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.englishItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frenchItem = new System.Windows.Forms.ToolStripMenuItem();
            this.germanItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jpItem = new System.Windows.Forms.ToolStripMenuItem();
            this.koreaItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ItalianItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dutchItem = new System.Windows.Forms.ToolStripMenuItem();
            this.greekItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chineseItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zhItem = new System.Windows.Forms.ToolStripMenuItem();
            this.plItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ptItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dkItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ruItem = new System.Windows.Forms.ToolStripMenuItem();
            this.huItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trItem = new System.Windows.Forms.ToolStripMenuItem();
            this.picAni = new System.Windows.Forms.PictureBox();
            this.timerAni = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUpgrade)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAni)).BeginInit();
            this.SuspendLayout();
            // 
            // picAdd
            // 
            this.picAdd.BackColor = System.Drawing.Color.Transparent;
            this.picAdd.Location = new System.Drawing.Point(22, 48);
            this.picAdd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.picAdd.Name = "picAdd";
            this.picAdd.Size = new System.Drawing.Size(113, 115);
            this.picAdd.TabIndex = 0;
            this.picAdd.TabStop = false;
            this.picAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picAdd_MouseDown);
            this.picAdd.MouseEnter += new System.EventHandler(this.picAdd_MouseEnter);
            this.picAdd.MouseLeave += new System.EventHandler(this.picAdd_MouseLeave);
            this.picAdd.MouseHover += new System.EventHandler(this.picAdd_MouseHover);
            this.picAdd.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picAdd_MouseMove);
            this.picAdd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAdd_MouseUp);
            // 
            // picOpen
            // 
            this.picOpen.BackColor = System.Drawing.Color.Transparent;
            this.picOpen.Location = new System.Drawing.Point(168, 47);
            this.picOpen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.picOpen.Name = "picOpen";
            this.picOpen.Size = new System.Drawing.Size(113, 115);
            this.picOpen.TabIndex = 1;
            this.picOpen.TabStop = false;
            this.picOpen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picOpen_MouseDown);
            this.picOpen.MouseEnter += new System.EventHandler(this.picOpen_MouseEnter);
            this.picOpen.MouseLeave += new System.EventHandler(this.picOpen_MouseLeave);
            this.picOpen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picOpen_MouseMove);
            this.picOpen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picOpen_MouseUp);
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Location = new System.Drawing.Point(316, 48);
            this.picClose.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(113, 115);
            this.picClose.TabIndex = 2;
            this.picClose.TabStop = false;
            this.picClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picClose.MouseEnter += new System.EventHandler(this.picClose_MouseEnter);
            this.picClose.MouseLeave += new System.EventHandler(this.picClose_MouseLeave);
            this.picClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseMove);
            this.picClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseUp);
            // 
            // picExit
            // 
            this.picExit.BackColor = System.Drawing.Color.Transparent;
            this.picExit.Location = new System.Drawing.Point(462, 48);
            this.picExit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.picExit.Name = "picExit";
            this.picExit.Size = new System.Drawing.Size(113, 115);
            this.picExit.TabIndex = 3;
            this.picExit.TabStop = false;
            this.picExit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picExit_MouseDown);
            this.picExit.MouseEnter += new System.EventHandler(this.picExit_MouseEnter);
            this.picExit.MouseLeave += new System.EventHandler(this.picExit_MouseLeave);
            this.picExit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picExit_MouseMove);
            this.picExit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picExit_MouseUp);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblIntro
            // 
            this.lblIntro.AutoSize = true;
            this.lblIntro.BackColor = System.Drawing.Color.Transparent;
            this.lblIntro.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblIntro.Location = new System.Drawing.Point(10, 191);
            this.lblIntro.Name = "lblIntro";
            this.lblIntro.Size = new System.Drawing.Size(0, 14);
            this.lblIntro.TabIndex = 4;
            // 
            // picLan
            // 
            this.picLan.BackColor = System.Drawing.Color.Transparent;
            this.picLan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLan.Image = ((System.Drawing.Image)(resources.GetObject("picLan.Image")));
            this.picLan.Location = new System.Drawing.Point(401, 190);
            this.picLan.Name = "picLan";
            this.picLan.Size = new System.Drawing.Size(16, 16);
            this.picLan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLan.TabIndex = 5;
            this.picLan.TabStop = false;
            this.picLan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picLan_MouseDown);
            // 
            // picHome
            // 
            this.picHome.BackColor = System.Drawing.Color.Transparent;
            this.picHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHome.Image = ((System.Drawing.Image)(resources.GetObject("picHome.Image")));
            this.picHome.Location = new System.Drawing.Point(498, 189);
            this.picHome.Name = "picHome";
            this.picHome.Size = new System.Drawing.Size(16, 16);
            this.picHome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHome.TabIndex = 6;
            this.picHome.TabStop = false;
            this.picHome.Click += new System.EventHandler(this.picHome_Click);
            // 
            // picUpgrade
            // 
            this.picUpgrade.BackColor = System.Drawing.Color.Transparent;
            this.picUpgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUpgrade.Image = ((System.Drawing.Image)(resources.GetObject("picUpgrade.Image")));
            this.picUpgrade.Location = new System.Drawing.Point(312, 189);
            this.picUpgrade.Name = "picUpgrade";
            this.picUpgrade.Size = new System.Drawing.Size(18, 18);
            this.picUpgrade.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picUpgrade.TabIndex = 7;
            this.picUpgrade.TabStop = false;
            this.picUpgrade.Click += new System.EventHandler(this.picUpgrade_Click);
            // 
            // lblHome
            // 
            this.lblHome.AutoSize = true;
            this.lblHome.BackColor = System.Drawing.Color.Transparent;
            this.lblHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHome.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblHome.Location = new System.Drawing.Point(514, 190);
            this.lblHome.Name = "lblHome";
            this.lblHome.Size = new System.Drawing.Size(75, 14);
            this.lblHome.TabIndex = 8;
            this.lblHome.Text = "Homepage";
            this.lblHome.Click += new System.EventHandler(this.lblHome_Click);
            this.lblHome.MouseEnter += new System.EventHandler(this.lblHome_MouseEnter);
            this.lblHome.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHome_MouseMove);
            // 
            // lblLan
            // 
            this.lblLan.AutoSize = true;
            this.lblLan.BackColor = System.Drawing.Color.Transparent;
            this.lblLan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblLan.Location = new System.Drawing.Point(420, 190);
            this.lblLan.Name = "lblLan";
            this.lblLan.Size = new System.Drawing.Size(70, 14);
            this.lblLan.TabIndex = 9;
            this.lblLan.Text = "Language";
            this.lblLan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblLan_MouseDown);
            this.lblLan.MouseEnter += new System.EventHandler(this.lblLan_MouseEnter);
            this.lblLan.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblLan_MouseMove);
            // 
            // lblUpgrade
            // 
            this.lblUpgrade.AutoSize = true;
            this.lblUpgrade.BackColor = System.Drawing.Color.Transparent;
            this.lblUpgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUpgrade.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblUpgrade.Location = new System.Drawing.Point(331, 190);
            this.lblUpgrade.Name = "lblUpgrade";
            this.lblUpgrade.Size = new System.Drawing.Size(61, 14);
            this.lblUpgrade.TabIndex = 10;
            this.lblUpgrade.Text = "Upgrade";
            this.lblUpgrade.Click += new System.EventHandler(this.lblUpgrade_Click);
            this.lblUpgrade.MouseEnter += new System.EventHandler(this.lblUpgrade_MouseEnter);
            this.lblUpgrade.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblUpgrade_MouseMove);
            // 
            // timerNag
            // 
            this.timerNag.Tick += new System.EventHandler(this.timerNag_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishItem,
            this.frenchItem,
            this.germanItem,
            this.jpItem,
            this.koreaItem,
            this.ItalianItem,
            this.dutchItem,
            this.greekItem,
            this.chineseItem,
            this.zhItem,
            this.plItem,
            this.spItem,
            this.ptItem,
            this.dkItem,
            this.ruItem,
            this.huItem,
            this.trItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 400);
            // 
            // englishItem
            // 
            this.englishItem.Checked = true;
            this.englishItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.englishItem.Name = "englishItem";
            this.englishItem.Size = new System.Drawing.Size(180, 22);
            this.englishItem.Text = "English";
            this.englishItem.ToolTipText = "English";
            this.englishItem.Click += new System.EventHandler(this.englishItem_Click);
            // 
            // frenchItem
            // 
            this.frenchItem.Name = "frenchItem";
            this.frenchItem.Size = new System.Drawing.Size(180, 22);
            this.frenchItem.Text = "Français";
            this.frenchItem.ToolTipText = "French";
            this.frenchItem.Click += new System.EventHandler(this.frenchItem_Click);
            // 
            // germanItem
            // 
            this.germanItem.Name = "germanItem";
            this.germanItem.Size = new System.Drawing.Size(180, 22);
            this.germanItem.Text = "Deutsch";
            this.germanItem.Click += new System.EventHandler(this.germanItem_Click);
            // 
            // jpItem
            // 
            this.jpItem.Name = "jpItem";
            this.jpItem.Size = new System.Drawing.Size(180, 22);
            this.jpItem.Text = "日本語";
            this.jpItem.Click += new System.EventHandler(this.jpItem_Click);
            // 
            // koreaItem
            // 
            this.koreaItem.Name = "koreaItem";
            this.koreaItem.Size = new System.Drawing.Size(180, 22);
            this.koreaItem.Text = "한국어";
            this.koreaItem.Click += new System.EventHandler(this.koreaItem_Click);
            // 
            // ItalianItem
            // 
            this.ItalianItem.Name = "ItalianItem";
            this.ItalianItem.Size = new System.Drawing.Size(180, 22);
            this.ItalianItem.Text = "Italiano";
            this.ItalianItem.Click += new System.EventHandler(this.ItalianItem_Click);
            // 
            // dutchItem
            // 
            this.dutchItem.Name = "dutchItem";
            this.dutchItem.Size = new System.Drawing.Size(180, 22);
            this.dutchItem.Text = "Dutch";
            this.dutchItem.Click += new System.EventHandler(this.dutchItem_Click);
            // 
            // greekItem
            // 
            this.greekItem.Name = "greekItem";
            this.greekItem.Size = new System.Drawing.Size(180, 22);
            this.greekItem.Text = "Greek";
            this.greekItem.Click += new System.EventHandler(this.greekItem_Click);
            // 
            // chineseItem
            // 
            this.chineseItem.Name = "chineseItem";
            this.chineseItem.Size = new System.Drawing.Size(180, 22);
            this.chineseItem.Text = "简体中文";
            this.chineseItem.Click += new System.EventHandler(this.chineseItem_Click);
            // 
            // zhItem
            // 
            this.zhItem.Name = "zhItem";
            this.zhItem.Size = new System.Drawing.Size(180, 22);
            this.zhItem.Text = "繁體中文";
            this.zhItem.Click += new System.EventHandler(this.zhItem_Click);
            // 
            // plItem
            // 
            this.plItem.Name = "plItem";
            this.plItem.Size = new System.Drawing.Size(180, 22);
            this.plItem.Text = "Polski";
            this.plItem.Click += new System.EventHandler(this.plItem_Click);
            // 
            // spItem
            // 
            this.spItem.Name = "spItem";
            this.spItem.Size = new System.Drawing.Size(180, 22);
            this.spItem.Text = "Español";
            this.spItem.Click += new System.EventHandler(this.spItem_Click);
            // 
            // ptItem
            // 
            this.ptItem.Name = "ptItem";
            this.ptItem.Size = new System.Drawing.Size(180, 22);
            this.ptItem.Text = "Portugues";
            this.ptItem.Click += new System.EventHandler(this.ptItem_Click);
            // 
            // dkItem
            // 
            this.dkItem.Name = "dkItem";
            this.dkItem.Size = new System.Drawing.Size(180, 22);
            this.dkItem.Text = "Dansk";
            this.dkItem.Click += new System.EventHandler(this.dkItem_Click);
            // 
            // ruItem
            // 
            this.ruItem.Name = "ruItem";
            this.ruItem.Size = new System.Drawing.Size(180, 22);
            this.ruItem.Text = "России";
            this.ruItem.Click += new System.EventHandler(this.ruItem_Click);
            // 
            // huItem
            // 
            this.huItem.Name = "huItem";
            this.huItem.Size = new System.Drawing.Size(180, 22);
            this.huItem.Text = "Magyar";
            this.huItem.Click += new System.EventHandler(this.huItem_Click);
            // 
            // trItem
            // 
            this.trItem.Name = "trItem";
            this.trItem.Size = new System.Drawing.Size(180, 22);
            this.trItem.Text = "Türk";
            this.trItem.Click += new System.EventHandler(this.trItem_Click);
            // 
            // picAni
            // 
            this.picAni.Location = new System.Drawing.Point(2, 30);
            this.picAni.Name = "picAni";
            this.picAni.Size = new System.Drawing.Size(593, 153);
            this.picAni.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAni.TabIndex = 11;
            this.picAni.TabStop = false;
            this.picAni.Visible = false;
            // 
            // timerAni
            // 
            this.timerAni.Tick += new System.EventHandler(this.timerAni_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CaptionFont = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CaptionHeight = 25;
            this.ClientSize = new System.Drawing.Size(597, 214);
            this.Controls.Add(this.picAni);
            this.Controls.Add(this.lblLan);
            this.Controls.Add(this.lblHome);
            this.Controls.Add(this.picUpgrade);
            this.Controls.Add(this.picHome);
            this.Controls.Add(this.picLan);
            this.Controls.Add(this.lblIntro);
            this.Controls.Add(this.picExit);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.picOpen);
            this.Controls.Add(this.picAdd);
            this.Controls.Add(this.lblUpgrade);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "SecureDrive";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseHover += new System.EventHandler(this.Form1_MouseHover);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.picAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUpgrade)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAni)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picAdd;
        private System.Windows.Forms.PictureBox picOpen;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.PictureBox picExit;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblIntro;
        private System.Windows.Forms.PictureBox picLan;
        private System.Windows.Forms.PictureBox picHome;
        private System.Windows.Forms.PictureBox picUpgrade;
        private System.Windows.Forms.Label lblHome;
        private System.Windows.Forms.Label lblLan;
        private System.Windows.Forms.Label lblUpgrade;
        private System.Windows.Forms.Timer timerNag;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem englishItem;
        private System.Windows.Forms.ToolStripMenuItem frenchItem;
        private System.Windows.Forms.ToolStripMenuItem germanItem;
        private System.Windows.Forms.ToolStripMenuItem jpItem;
        private System.Windows.Forms.ToolStripMenuItem koreaItem;
        private System.Windows.Forms.ToolStripMenuItem ItalianItem;
        private System.Windows.Forms.ToolStripMenuItem dutchItem;
        private System.Windows.Forms.ToolStripMenuItem greekItem;
        private System.Windows.Forms.ToolStripMenuItem chineseItem;
        private System.Windows.Forms.ToolStripMenuItem zhItem;
        private System.Windows.Forms.ToolStripMenuItem plItem;
        private System.Windows.Forms.ToolStripMenuItem spItem;
        private System.Windows.Forms.ToolStripMenuItem ptItem;
        private System.Windows.Forms.ToolStripMenuItem dkItem;
        private System.Windows.Forms.ToolStripMenuItem ruItem;
        private System.Windows.Forms.ToolStripMenuItem huItem;
        private System.Windows.Forms.ToolStripMenuItem trItem;
        private System.Windows.Forms.PictureBox picAni;
        private System.Windows.Forms.Timer timerAni;
    }
}
