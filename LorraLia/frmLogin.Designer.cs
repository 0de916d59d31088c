namespace LorraLia
{
    partial class frmLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.txtUserPassWord = new System.Windows.Forms.TextBox();
            this.pboxPhoto = new System.Windows.Forms.PictureBox();
            this.chkRemember = new System.Windows.Forms.CheckBox();
            this.chkAutomatic = new System.Windows.Forms.CheckBox();
            this.lblRegistration = new System.Windows.Forms.Label();
            this.lblForget = new System.Windows.Forms.Label();
            this.cmbUserAccount = new System.Windows.Forms.ComboBox();
            this.imgLoadding = new System.Windows.Forms.PictureBox();
            this.btnLogin = new CCWin.SkinControl.SkinButton();
            this.lblErrorMsg = new System.Windows.Forms.Label();
            this.lblError = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblPwd = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pboxPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLoadding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtUserPassWord
            // 
            this.txtUserPassWord.BackColor = System.Drawing.Color.White;
            this.txtUserPassWord.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtUserPassWord.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUserPassWord.Location = new System.Drawing.Point(114, 147);
            this.txtUserPassWord.Margin = new System.Windows.Forms.Padding(0);
            this.txtUserPassWord.Name = "txtUserPassWord";
            this.txtUserPassWord.PasswordChar = '*';
            this.txtUserPassWord.ShortcutsEnabled = false;
            this.txtUserPassWord.Size = new System.Drawing.Size(175, 23);
            this.txtUserPassWord.TabIndex = 2;
            // 
            // pboxPhoto
            // 
            this.pboxPhoto.Image = global::LorraLia.Properties.Resources.phto;
            this.pboxPhoto.Location = new System.Drawing.Point(16, 114);
            this.pboxPhoto.Name = "pboxPhoto";
            this.pboxPhoto.Size = new System.Drawing.Size(80, 80);
            this.pboxPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pboxPhoto.TabIndex = 6;
            this.pboxPhoto.TabStop = false;
            // 
            // chkRemember
            // 
            this.chkRemember.AutoSize = true;
            this.chkRemember.BackColor = System.Drawing.Color.Transparent;
            this.chkRemember.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkRemember.ForeColor = System.Drawing.Color.Black;
            this.chkRemember.Location = new System.Drawing.Point(114, 180);
            this.chkRemember.Name = "chkRemember";
            this.chkRemember.Size = new System.Drawing.Size(72, 16);
            this.chkRemember.TabIndex = 3;
            this.chkRemember.Text = "记住密码";
            this.chkRemember.UseVisualStyleBackColor = false;
            // 
            // chkAutomatic
            // 
            this.chkAutomatic.AutoSize = true;
            this.chkAutomatic.BackColor = System.Drawing.Color.Transparent;
            this.chkAutomatic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkAutomatic.ForeColor = System.Drawing.Color.Black;
            this.chkAutomatic.Location = new System.Drawing.Point(219, 180);
            this.chkAutomatic.Name = "chkAutomatic";
            this.chkAutomatic.Size = new System.Drawing.Size(72, 16);
            this.chkAutomatic.TabIndex = 4;
            this.chkAutomatic.Text = "自动登录";
            this.chkAutomatic.UseVisualStyleBackColor = false;
            // 
            // lblRegistration
            // 
            this.lblRegistration.AutoSize = true;
            this.lblRegistration.BackColor = System.Drawing.Color.Transparent;
            this.lblRegistration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRegistration.ForeColor = System.Drawing.Color.Black;
            this.lblRegistration.Location = new System.Drawing.Point(292, 116);
            this.lblRegistration.Name = "lblRegistration";
            this.lblRegistration.Size = new System.Drawing.Size(53, 12);
            this.lblRegistration.TabIndex = 6;
            this.lblRegistration.Text = "注册账号";
            this.lblRegistration.Click += new System.EventHandler(this.lblRegistration_Click);
            // 
            // lblForget
            // 
            this.lblForget.AutoSize = true;
            this.lblForget.BackColor = System.Drawing.Color.Transparent;
            this.lblForget.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblForget.ForeColor = System.Drawing.Color.Black;
            this.lblForget.Location = new System.Drawing.Point(292, 151);
            this.lblForget.Name = "lblForget";
            this.lblForget.Size = new System.Drawing.Size(53, 12);
            this.lblForget.TabIndex = 7;
            this.lblForget.Text = "找回密码";
            this.lblForget.Click += new System.EventHandler(this.lblForget_Click);
            // 
            // cmbUserAccount
            // 
            this.cmbUserAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbUserAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUserAccount.BackColor = System.Drawing.Color.White;
            this.cmbUserAccount.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbUserAccount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbUserAccount.FormattingEnabled = true;
            this.cmbUserAccount.ItemHeight = 14;
            this.cmbUserAccount.Location = new System.Drawing.Point(114, 112);
            this.cmbUserAccount.Margin = new System.Windows.Forms.Padding(0);
            this.cmbUserAccount.Name = "cmbUserAccount";
            this.cmbUserAccount.Size = new System.Drawing.Size(175, 22);
            this.cmbUserAccount.TabIndex = 1;
            // 
            // imgLoadding
            // 
            this.imgLoadding.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.imgLoadding.Image = ((System.Drawing.Image)(resources.GetObject("imgLoadding.Image")));
            this.imgLoadding.Location = new System.Drawing.Point(1, 204);
            this.imgLoadding.Margin = new System.Windows.Forms.Padding(0);
            this.imgLoadding.Name = "imgLoadding";
            this.imgLoadding.Size = new System.Drawing.Size(371, 2);
            this.imgLoadding.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgLoadding.TabIndex = 19;
            this.imgLoadding.TabStop = false;
            // 
            // btnLogin
            // 
            this.btnLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLogin.BackColor = System.Drawing.Color.Transparent;
            this.btnLogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLogin.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.btnLogin.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.btnLogin.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogin.DownBack = global::LorraLia.Properties.Resources.登录1;
            this.btnLogin.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnLogin.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnLogin.ForeColor = System.Drawing.Color.Black;
            this.btnLogin.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(210)))), ((int)(((byte)(18)))));
            this.btnLogin.Location = new System.Drawing.Point(114, 212);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(0);
            this.btnLogin.MouseBack = global::LorraLia.Properties.Resources.登录1;
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.NormlBack = global::LorraLia.Properties.Resources.登录2;
            this.btnLogin.Palace = true;
            this.btnLogin.Size = new System.Drawing.Size(175, 30);
            this.btnLogin.TabIndex = 5;
            this.btnLogin.Text = "登        录";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // lblErrorMsg
            // 
            this.lblErrorMsg.AutoSize = true;
            this.lblErrorMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblErrorMsg.Font = new System.Drawing.Font("宋体", 9F);
            this.lblErrorMsg.ForeColor = System.Drawing.Color.Red;
            this.lblErrorMsg.Location = new System.Drawing.Point(143, 157);
            this.lblErrorMsg.Name = "lblErrorMsg";
            this.lblErrorMsg.Size = new System.Drawing.Size(101, 12);
            this.lblErrorMsg.TabIndex = 21;
            this.lblErrorMsg.Text = "用户名或密码错误";
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.BackColor = System.Drawing.Color.Transparent;
            this.lblError.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblError.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblError.Location = new System.Drawing.Point(94, 116);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(187, 16);
            this.lblError.TabIndex = 22;
            this.lblError.Text = "登录失败，可能原因是:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::LorraLia.Properties.Resources.头像底图片1;
            this.pictureBox1.Location = new System.Drawing.Point(11, 109);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(90, 90);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 23;
            this.pictureBox1.TabStop = false;
            // 
            // lblPwd
            // 
            this.lblPwd.BackColor = System.Drawing.Color.White;
            this.lblPwd.Location = new System.Drawing.Point(115, 149);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(170, 18);
            this.lblPwd.TabIndex = 2;
            this.lblPwd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPwd.Visible = false;
            this.lblPwd.TabIndexChanged += new System.EventHandler(this.lblPwd_TabIndexChanged);
            this.lblPwd.Click += new System.EventHandler(this.lblPwd_Click);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(210)))), ((int)(((byte)(18)))));
            this.BackgroundImage = global::LorraLia.Properties.Resources.登录框;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BackShade = false;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new System.Drawing.Size(373, 251);
            this.CloseBoxSize = new System.Drawing.Size(25, 25);
            this.CloseDownBack = global::LorraLia.Properties.Resources.close2;
            this.CloseMouseBack = global::LorraLia.Properties.Resources.close2;
            this.CloseNormlBack = global::LorraLia.Properties.Resources.close1;
            this.ControlBoxOffset = new System.Drawing.Point(0, 0);
            this.Controls.Add(this.lblPwd);
            this.Controls.Add(this.txtUserPassWord);
            this.Controls.Add(this.imgLoadding);
            this.Controls.Add(this.lblRegistration);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.lblForget);
            this.Controls.Add(this.chkAutomatic);
            this.Controls.Add(this.chkRemember);
            this.Controls.Add(this.pboxPhoto);
            this.Controls.Add(this.cmbUserAccount);
            this.Controls.Add(this.lblErrorMsg);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblError);
            this.EffectWidth = 0;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MiniDownBack = global::LorraLia.Properties.Resources.sm2;
            this.MiniMouseBack = global::LorraLia.Properties.Resources.sm2;
            this.MiniNormlBack = global::LorraLia.Properties.Resources.sm1;
            this.MiniSize = new System.Drawing.Size(25, 25);
            this.Name = "frmLogin";
            this.ShowDrawIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "智慧云人人通";
            this.TitleColor = System.Drawing.Color.Transparent;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pboxPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLoadding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtUserPassWord;
        private System.Windows.Forms.PictureBox pboxPhoto;
        private System.Windows.Forms.CheckBox chkRemember;
        private System.Windows.Forms.CheckBox chkAutomatic;
        private System.Windows.Forms.Label lblRegistration;
        private System.Windows.Forms.Label lblForget;
        private System.Windows.Forms.ComboBox cmbUserAccount;
        private System.Windows.Forms.PictureBox imgLoadding;
        private CCWin.SkinControl.SkinButton btnLogin;
        private System.Windows.Forms.Label lblErrorMsg;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblPwd;
    }
}
