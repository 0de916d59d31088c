namespace LorraLia
{
    partial class frmMessageCenter
    {

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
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
            CCWin.SkinControl.Animation animation1 = new CCWin.SkinControl.Animation();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMessageCenter));
            this.skinTabControl1 = new CCWin.SkinControl.SkinTabControl();
            this.myNotice = new System.Windows.Forms.TabPage();
            this.lblNoticeMore = new System.Windows.Forms.Label();
            this.rptList = new Microsoft.VisualBasic.PowerPacks.DataRepeater();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblBody = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.myRequest = new System.Windows.Forms.TabPage();
            this.lblInvitationMore = new System.Windows.Forms.Label();
            this.rptQingqiu = new Microsoft.VisualBasic.PowerPacks.DataRepeater();
            this.lblQqBody = new System.Windows.Forms.Label();
            this.lblQqType = new System.Windows.Forms.Label();
            this.lblQqTime = new System.Windows.Forms.Label();
            this.lblQqUserName = new System.Windows.Forms.Label();
            this.myCommet = new System.Windows.Forms.TabPage();
            this.lblCommentMore = new System.Windows.Forms.Label();
            this.rptMyComment = new Microsoft.VisualBasic.PowerPacks.DataRepeater();
            this.picCmHeader = new System.Windows.Forms.PictureBox();
            this.lblCmUrl = new System.Windows.Forms.Label();
            this.lblCmTime = new System.Windows.Forms.Label();
            this.lblCmObjectTxt = new System.Windows.Forms.Label();
            this.lblCmBody = new System.Windows.Forms.Label();
            this.lblCmUserName = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.myGongGao = new System.Windows.Forms.TabPage();
            this.rptGonggao = new Microsoft.VisualBasic.PowerPacks.DataRepeater();
            this.lblGGTime = new System.Windows.Forms.Label();
            this.lblGGAuthor = new System.Windows.Forms.Label();
            this.lblGGTitle = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.skinTabControl1.SuspendLayout();
            this.myNotice.SuspendLayout();
            this.rptList.ItemTemplate.SuspendLayout();
            this.rptList.SuspendLayout();
            this.myRequest.SuspendLayout();
            this.rptQingqiu.ItemTemplate.SuspendLayout();
            this.rptQingqiu.SuspendLayout();
            this.myCommet.SuspendLayout();
            this.rptMyComment.ItemTemplate.SuspendLayout();
            this.rptMyComment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCmHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.myGongGao.SuspendLayout();
            this.rptGonggao.ItemTemplate.SuspendLayout();
            this.rptGonggao.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinTabControl1
            // 
            animation1.AnimateOnlyDifferences = false;
            animation1.BlindCoeff = ((System.Drawing.PointF)(resources.GetObject("animation1.BlindCoeff")));
            animation1.LeafCoeff = 0F;
            animation1.MaxTime = 1F;
            animation1.MinTime = 0F;
            animation1.MosaicCoeff = ((System.Drawing.PointF)(resources.GetObject("animation1.MosaicCoeff")));
            animation1.MosaicShift = ((System.Drawing.PointF)(resources.GetObject("animation1.MosaicShift")));
            animation1.MosaicSize = 0;
            animation1.Padding = new System.Windows.Forms.Padding(0);
            animation1.RotateCoeff = 0F;
            animation1.RotateLimit = 0F;
            animation1.ScaleCoeff = ((System.Drawing.PointF)(resources.GetObject("animation1.ScaleCoeff")));
            animation1.SlideCoeff = ((System.Drawing.PointF)(resources.GetObject("animation1.SlideCoeff")));
            animation1.TimeCoeff = 2F;
            animation1.TransparencyCoeff = 0F;
            this.skinTabControl1.Animation = animation1;
            this.skinTabControl1.AnimationStart = false;
            this.skinTabControl1.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.skinTabControl1.ArrowBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.skinTabControl1.ArrowBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.skinTabControl1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.skinTabControl1.BackColor = System.Drawing.SystemColors.Control;
            this.skinTabControl1.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.skinTabControl1.Controls.Add(this.myNotice);
            this.skinTabControl1.Controls.Add(this.myRequest);
            this.skinTabControl1.Controls.Add(this.myCommet);
            this.skinTabControl1.Controls.Add(this.myGongGao);
            this.skinTabControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTabControl1.ImageList = this.imageList1;
            this.skinTabControl1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.skinTabControl1.ImgSize = new System.Drawing.Size(16, 16);
            this.skinTabControl1.ItemSize = new System.Drawing.Size(140, 36);
            this.skinTabControl1.Location = new System.Drawing.Point(0, 30);
            this.skinTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.skinTabControl1.Name = "skinTabControl1";
            this.skinTabControl1.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageArrowDown")));
            this.skinTabControl1.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageArrowHover")));
            this.skinTabControl1.PageBaseColor = System.Drawing.Color.Black;
            this.skinTabControl1.PageBorderColor = System.Drawing.Color.Black;
            this.skinTabControl1.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageCloseHover")));
            this.skinTabControl1.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageCloseNormal")));
            this.skinTabControl1.PageDown = global::LorraLia.Properties.Resources.选中1;
            this.skinTabControl1.PageHover = global::LorraLia.Properties.Resources.选中1;
            this.skinTabControl1.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
            this.skinTabControl1.PageNorml = null;
            this.skinTabControl1.PagePalace = true;
            this.skinTabControl1.SelectedIndex = 0;
            this.skinTabControl1.Size = new System.Drawing.Size(600, 420);
            this.skinTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.skinTabControl1.TabIndex = 0;
            this.skinTabControl1.SelectedIndexChanged += new System.EventHandler(this.skinTabControl1_SelectedIndexChanged);
            // 
            // myNotice
            // 
            this.myNotice.BackColor = System.Drawing.Color.White;
            this.myNotice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myNotice.Controls.Add(this.lblNoticeMore);
            this.myNotice.Controls.Add(this.rptList);
            this.myNotice.Cursor = System.Windows.Forms.Cursors.Default;
            this.myNotice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myNotice.ForeColor = System.Drawing.SystemColors.ControlText;
            this.myNotice.ImageIndex = 0;
            this.myNotice.Location = new System.Drawing.Point(0, 36);
            this.myNotice.Name = "myNotice";
            this.myNotice.Padding = new System.Windows.Forms.Padding(3);
            this.myNotice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.myNotice.Size = new System.Drawing.Size(600, 384);
            this.myNotice.TabIndex = 0;
            this.myNotice.Text = "我的通知";
            // 
            // lblNoticeMore
            // 
            this.lblNoticeMore.BackColor = System.Drawing.SystemColors.Control;
            this.lblNoticeMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNoticeMore.Location = new System.Drawing.Point(3, 356);
            this.lblNoticeMore.Margin = new System.Windows.Forms.Padding(0);
            this.lblNoticeMore.Name = "lblNoticeMore";
            this.lblNoticeMore.Size = new System.Drawing.Size(594, 25);
            this.lblNoticeMore.TabIndex = 1;
            this.lblNoticeMore.Text = "查看更多";
            this.lblNoticeMore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNoticeMore.Click += new System.EventHandler(this.LabelClick);
            // 
            // rptList
            // 
            this.rptList.AllowUserToAddItems = false;
            this.rptList.AllowUserToDeleteItems = false;
            this.rptList.BackColor = System.Drawing.Color.White;
            this.rptList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rptList.ItemHeaderVisible = false;
            // 
            // rptList.ItemTemplate
            // 
            this.rptList.ItemTemplate.Controls.Add(this.lblTime);
            this.rptList.ItemTemplate.Controls.Add(this.lblBody);
            this.rptList.ItemTemplate.Controls.Add(this.lblType);
            this.rptList.ItemTemplate.Size = new System.Drawing.Size(586, 55);
            this.rptList.Location = new System.Drawing.Point(3, 3);
            this.rptList.Name = "rptList";
            this.rptList.SelectionColor = System.Drawing.Color.Transparent;
            this.rptList.Size = new System.Drawing.Size(594, 353);
            this.rptList.TabIndex = 0;
            this.rptList.Text = "dataRepeater1";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblTime.Location = new System.Drawing.Point(7, 32);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(47, 12);
            this.lblTime.TabIndex = 3;
            this.lblTime.Text = "4月25日";
            // 
            // lblBody
            // 
            this.lblBody.Location = new System.Drawing.Point(92, 7);
            this.lblBody.Name = "lblBody";
            this.lblBody.Size = new System.Drawing.Size(467, 37);
            this.lblBody.TabIndex = 2;
            this.lblBody.Text = "内容内容";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblType.Location = new System.Drawing.Point(6, 7);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(64, 12);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "通知类容:";
            // 
            // myRequest
            // 
            this.myRequest.BackColor = System.Drawing.Color.White;
            this.myRequest.Controls.Add(this.lblInvitationMore);
            this.myRequest.Controls.Add(this.rptQingqiu);
            this.myRequest.Cursor = System.Windows.Forms.Cursors.Default;
            this.myRequest.ImageIndex = 3;
            this.myRequest.Location = new System.Drawing.Point(0, 36);
            this.myRequest.Name = "myRequest";
            this.myRequest.Padding = new System.Windows.Forms.Padding(3);
            this.myRequest.Size = new System.Drawing.Size(600, 384);
            this.myRequest.TabIndex = 1;
            this.myRequest.Text = "我的请求";
            // 
            // lblInvitationMore
            // 
            this.lblInvitationMore.BackColor = System.Drawing.SystemColors.Control;
            this.lblInvitationMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInvitationMore.Location = new System.Drawing.Point(3, 356);
            this.lblInvitationMore.Margin = new System.Windows.Forms.Padding(0);
            this.lblInvitationMore.Name = "lblInvitationMore";
            this.lblInvitationMore.Size = new System.Drawing.Size(594, 25);
            this.lblInvitationMore.TabIndex = 1;
            this.lblInvitationMore.Text = "查看更多";
            this.lblInvitationMore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblInvitationMore.Click += new System.EventHandler(this.LabelClick);
            // 
            // rptQingqiu
            // 
            this.rptQingqiu.AllowUserToAddItems = false;
            this.rptQingqiu.AllowUserToDeleteItems = false;
            this.rptQingqiu.BackColor = System.Drawing.Color.White;
            this.rptQingqiu.ItemHeaderVisible = false;
            // 
            // rptQingqiu.ItemTemplate
            // 
            this.rptQingqiu.ItemTemplate.Controls.Add(this.lblQqBody);
            this.rptQingqiu.ItemTemplate.Controls.Add(this.lblQqType);
            this.rptQingqiu.ItemTemplate.Controls.Add(this.lblQqTime);
            this.rptQingqiu.ItemTemplate.Controls.Add(this.lblQqUserName);
            this.rptQingqiu.ItemTemplate.Size = new System.Drawing.Size(586, 62);
            this.rptQingqiu.Location = new System.Drawing.Point(3, 3);
            this.rptQingqiu.Name = "rptQingqiu";
            this.rptQingqiu.SelectionColor = System.Drawing.Color.Lime;
            this.rptQingqiu.Size = new System.Drawing.Size(594, 353);
            this.rptQingqiu.TabIndex = 0;
            this.rptQingqiu.Text = "dataRepeater1";
            // 
            // lblQqBody
            // 
            this.lblQqBody.Location = new System.Drawing.Point(90, 8);
            this.lblQqBody.Name = "lblQqBody";
            this.lblQqBody.Size = new System.Drawing.Size(474, 15);
            this.lblQqBody.TabIndex = 3;
            this.lblQqBody.Text = "请求您加为好友";
            // 
            // lblQqType
            // 
            this.lblQqType.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblQqType.Location = new System.Drawing.Point(487, 36);
            this.lblQqType.Name = "lblQqType";
            this.lblQqType.Size = new System.Drawing.Size(77, 15);
            this.lblQqType.TabIndex = 2;
            this.lblQqType.Text = "已同意";
            // 
            // lblQqTime
            // 
            this.lblQqTime.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblQqTime.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblQqTime.Location = new System.Drawing.Point(18, 36);
            this.lblQqTime.Name = "lblQqTime";
            this.lblQqTime.Size = new System.Drawing.Size(62, 15);
            this.lblQqTime.TabIndex = 1;
            this.lblQqTime.Text = "10月21日";
            // 
            // lblQqUserName
            // 
            this.lblQqUserName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQqUserName.Location = new System.Drawing.Point(18, 8);
            this.lblQqUserName.Name = "lblQqUserName";
            this.lblQqUserName.Size = new System.Drawing.Size(64, 15);
            this.lblQqUserName.TabIndex = 0;
            this.lblQqUserName.Text = "王而马子";
            this.lblQqUserName.Click += new System.EventHandler(this.LabelClick);
            // 
            // myCommet
            // 
            this.myCommet.BackColor = System.Drawing.Color.White;
            this.myCommet.Controls.Add(this.lblCommentMore);
            this.myCommet.Controls.Add(this.rptMyComment);
            this.myCommet.Cursor = System.Windows.Forms.Cursors.Default;
            this.myCommet.ImageIndex = 5;
            this.myCommet.Location = new System.Drawing.Point(0, 36);
            this.myCommet.Name = "myCommet";
            this.myCommet.Padding = new System.Windows.Forms.Padding(3);
            this.myCommet.Size = new System.Drawing.Size(600, 384);
            this.myCommet.TabIndex = 2;
            this.myCommet.Text = "我的评论";
            // 
            // lblCommentMore
            // 
            this.lblCommentMore.BackColor = System.Drawing.SystemColors.Control;
            this.lblCommentMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCommentMore.Location = new System.Drawing.Point(3, 356);
            this.lblCommentMore.Margin = new System.Windows.Forms.Padding(0);
            this.lblCommentMore.Name = "lblCommentMore";
            this.lblCommentMore.Size = new System.Drawing.Size(594, 25);
            this.lblCommentMore.TabIndex = 2;
            this.lblCommentMore.Text = "查看更多";
            this.lblCommentMore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCommentMore.Click += new System.EventHandler(this.LabelClick);
            // 
            // rptMyComment
            // 
            this.rptMyComment.AllowUserToAddItems = false;
            this.rptMyComment.AllowUserToDeleteItems = false;
            this.rptMyComment.BackColor = System.Drawing.Color.White;
            this.rptMyComment.ItemHeaderVisible = false;
            // 
            // rptMyComment.ItemTemplate
            // 
            this.rptMyComment.ItemTemplate.Controls.Add(this.picCmHeader);
            this.rptMyComment.ItemTemplate.Controls.Add(this.lblCmUrl);
            this.rptMyComment.ItemTemplate.Controls.Add(this.lblCmTime);
            this.rptMyComment.ItemTemplate.Controls.Add(this.lblCmObjectTxt);
            this.rptMyComment.ItemTemplate.Controls.Add(this.lblCmBody);
            this.rptMyComment.ItemTemplate.Controls.Add(this.lblCmUserName);
            this.rptMyComment.ItemTemplate.Controls.Add(this.pictureBox1);
            this.rptMyComment.ItemTemplate.Size = new System.Drawing.Size(586, 90);
            this.rptMyComment.Location = new System.Drawing.Point(3, 3);
            this.rptMyComment.Name = "rptMyComment";
            this.rptMyComment.SelectionColor = System.Drawing.Color.Lime;
            this.rptMyComment.Size = new System.Drawing.Size(594, 353);
            this.rptMyComment.TabIndex = 1;
            this.rptMyComment.Text = "dataRepeater1";
            // 
            // picCmHeader
            // 
            this.picCmHeader.Image = global::LorraLia.Properties.Resources.phto;
            this.picCmHeader.Location = new System.Drawing.Point(8, 11);
            this.picCmHeader.Name = "picCmHeader";
            this.picCmHeader.Size = new System.Drawing.Size(60, 60);
            this.picCmHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCmHeader.TabIndex = 0;
            this.picCmHeader.TabStop = false;
            // 
            // lblCmUrl
            // 
            this.lblCmUrl.AutoSize = true;
            this.lblCmUrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCmUrl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCmUrl.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.lblCmUrl.Location = new System.Drawing.Point(500, 67);
            this.lblCmUrl.Name = "lblCmUrl";
            this.lblCmUrl.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblCmUrl.Size = new System.Drawing.Size(56, 12);
            this.lblCmUrl.TabIndex = 6;
            this.lblCmUrl.Text = "查 看>>";
            this.lblCmUrl.Click += new System.EventHandler(this.LabelClick);
            // 
            // lblCmTime
            // 
            this.lblCmTime.AutoSize = true;
            this.lblCmTime.ForeColor = System.Drawing.Color.DimGray;
            this.lblCmTime.Location = new System.Drawing.Point(289, 9);
            this.lblCmTime.Name = "lblCmTime";
            this.lblCmTime.Size = new System.Drawing.Size(47, 12);
            this.lblCmTime.TabIndex = 5;
            this.lblCmTime.Text = "5月21日";
            // 
            // lblCmObjectTxt
            // 
            this.lblCmObjectTxt.ForeColor = System.Drawing.Color.Gray;
            this.lblCmObjectTxt.Location = new System.Drawing.Point(79, 66);
            this.lblCmObjectTxt.Name = "lblCmObjectTxt";
            this.lblCmObjectTxt.Size = new System.Drawing.Size(387, 15);
            this.lblCmObjectTxt.TabIndex = 4;
            this.lblCmObjectTxt.Text = "博客：原文章内容";
            // 
            // lblCmBody
            // 
            this.lblCmBody.Location = new System.Drawing.Point(80, 28);
            this.lblCmBody.Name = "lblCmBody";
            this.lblCmBody.Padding = new System.Windows.Forms.Padding(2);
            this.lblCmBody.Size = new System.Drawing.Size(476, 33);
            this.lblCmBody.TabIndex = 2;
            this.lblCmBody.Text = "asdd";
            // 
            // lblCmUserName
            // 
            this.lblCmUserName.AutoSize = true;
            this.lblCmUserName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCmUserName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCmUserName.Location = new System.Drawing.Point(79, 5);
            this.lblCmUserName.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lblCmUserName.Name = "lblCmUserName";
            this.lblCmUserName.Padding = new System.Windows.Forms.Padding(2);
            this.lblCmUserName.Size = new System.Drawing.Size(61, 16);
            this.lblCmUserName.TabIndex = 1;
            this.lblCmUserName.Text = "人名人名";
            this.lblCmUserName.Click += new System.EventHandler(this.LabelClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::LorraLia.Properties.Resources.头像底图片1;
            this.pictureBox1.Location = new System.Drawing.Point(3, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(70, 70);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // myGongGao
            // 
            this.myGongGao.BackColor = System.Drawing.Color.White;
            this.myGongGao.Controls.Add(this.rptGonggao);
            this.myGongGao.Controls.Add(this.label3);
            this.myGongGao.Controls.Add(this.label2);
            this.myGongGao.Controls.Add(this.label1);
            this.myGongGao.Cursor = System.Windows.Forms.Cursors.Default;
            this.myGongGao.ImageIndex = 7;
            this.myGongGao.Location = new System.Drawing.Point(0, 36);
            this.myGongGao.Margin = new System.Windows.Forms.Padding(0);
            this.myGongGao.Name = "myGongGao";
            this.myGongGao.Size = new System.Drawing.Size(600, 384);
            this.myGongGao.TabIndex = 3;
            this.myGongGao.Text = "我的公告";
            // 
            // rptGonggao
            // 
            this.rptGonggao.AllowUserToAddItems = false;
            this.rptGonggao.AllowUserToDeleteItems = false;
            this.rptGonggao.BackColor = System.Drawing.Color.White;
            this.rptGonggao.ItemHeaderVisible = false;
            // 
            // rptGonggao.ItemTemplate
            // 
            this.rptGonggao.ItemTemplate.Controls.Add(this.lblGGTime);
            this.rptGonggao.ItemTemplate.Controls.Add(this.lblGGAuthor);
            this.rptGonggao.ItemTemplate.Controls.Add(this.lblGGTitle);
            this.rptGonggao.ItemTemplate.Size = new System.Drawing.Size(592, 25);
            this.rptGonggao.Location = new System.Drawing.Point(0, 29);
            this.rptGonggao.Name = "rptGonggao";
            this.rptGonggao.SelectionColor = System.Drawing.Color.Lime;
            this.rptGonggao.Size = new System.Drawing.Size(600, 355);
            this.rptGonggao.TabIndex = 1;
            this.rptGonggao.Text = "dataRepeater1";
            // 
            // lblGGTime
            // 
            this.lblGGTime.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblGGTime.Location = new System.Drawing.Point(475, 4);
            this.lblGGTime.Name = "lblGGTime";
            this.lblGGTime.Size = new System.Drawing.Size(88, 14);
            this.lblGGTime.TabIndex = 2;
            this.lblGGTime.Text = "2012年10月21日";
            // 
            // lblGGAuthor
            // 
            this.lblGGAuthor.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblGGAuthor.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGGAuthor.ForeColor = System.Drawing.Color.Black;
            this.lblGGAuthor.Location = new System.Drawing.Point(367, 3);
            this.lblGGAuthor.Name = "lblGGAuthor";
            this.lblGGAuthor.Size = new System.Drawing.Size(86, 16);
            this.lblGGAuthor.TabIndex = 1;
            this.lblGGAuthor.Text = "王三五王三五王三五王三五王三五";
            this.lblGGAuthor.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblGGTitle
            // 
            this.lblGGTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGGTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGGTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(172)))), ((int)(((byte)(226)))));
            this.lblGGTitle.Location = new System.Drawing.Point(3, 3);
            this.lblGGTitle.Name = "lblGGTitle";
            this.lblGGTitle.Size = new System.Drawing.Size(350, 16);
            this.lblGGTitle.TabIndex = 0;
            this.lblGGTitle.Text = "公告标题此处公告标题此处公告标题此处公告标题此处";
            this.lblGGTitle.Click += new System.EventHandler(this.LabelClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(499, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "日期";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(390, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "作者";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(52, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "公告标题";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "消息中心主面板正常太.png");
            this.imageList1.Images.SetKeyName(1, "小喇叭灰.png");
            this.imageList1.Images.SetKeyName(2, "请求选中图标.png");
            this.imageList1.Images.SetKeyName(3, "请求图标.png");
            this.imageList1.Images.SetKeyName(4, "对话选中.png");
            this.imageList1.Images.SetKeyName(5, "对话.png");
            this.imageList1.Images.SetKeyName(6, "公告选中.png");
            this.imageList1.Images.SetKeyName(7, "公告.png");
            // 
            // frmMessageCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(160)))), ((int)(((byte)(124)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
            this.CaptionFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.CloseBoxSize = new System.Drawing.Size(25, 25);
            this.CloseDownBack = global::LorraLia.Properties.Resources.close2;
            this.CloseMouseBack = global::LorraLia.Properties.Resources.close2;
            this.CloseNormlBack = global::LorraLia.Properties.Resources.close1;
            this.ControlBoxOffset = new System.Drawing.Point(0, 0);
            this.Controls.Add(this.skinTabControl1);
            this.EffectWidth = 0;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MiniDownBack = global::LorraLia.Properties.Resources.sm2;
            this.MiniMouseBack = global::LorraLia.Properties.Resources.sm2;
            this.MiniNormlBack = global::LorraLia.Properties.Resources.sm1;
            this.MiniSize = new System.Drawing.Size(25, 25);
            this.Name = "frmMessageCenter";
            this.Special = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "消息中心";
            this.TitleColor = System.Drawing.Color.White;
            this.TitleOffset = new System.Drawing.Point(0, 3);
            this.Load += new System.EventHandler(this.frmMessageCenter_Load);
            this.Shown += new System.EventHandler(this.frmMessageCenter_Shown);
            this.skinTabControl1.ResumeLayout(false);
            this.myNotice.ResumeLayout(false);
            this.rptList.ItemTemplate.ResumeLayout(false);
            this.rptList.ItemTemplate.PerformLayout();
            this.rptList.ResumeLayout(false);
            this.myRequest.ResumeLayout(false);
            this.rptQingqiu.ItemTemplate.ResumeLayout(false);
            this.rptQingqiu.ResumeLayout(false);
            this.myCommet.ResumeLayout(false);
            this.rptMyComment.ItemTemplate.ResumeLayout(false);
            this.rptMyComment.ItemTemplate.PerformLayout();
            this.rptMyComment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCmHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.myGongGao.ResumeLayout(false);
            this.myGongGao.PerformLayout();
            this.rptGonggao.ItemTemplate.ResumeLayout(false);
            this.rptGonggao.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinTabControl skinTabControl1;
        private System.Windows.Forms.TabPage myNotice;
        private System.Windows.Forms.TabPage myRequest;
        private System.Windows.Forms.TabPage myCommet;
        private System.Windows.Forms.TabPage myGongGao;
        private Microsoft.VisualBasic.PowerPacks.DataRepeater rptList;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblBody;
        private System.Windows.Forms.Label lblType;
        private Microsoft.VisualBasic.PowerPacks.DataRepeater rptMyComment;
        private System.Windows.Forms.Label lblCmTime;
        private System.Windows.Forms.Label lblCmObjectTxt;
        private System.Windows.Forms.Label lblCmBody;
        private System.Windows.Forms.Label lblCmUserName;
        private System.Windows.Forms.PictureBox picCmHeader;
        private System.Windows.Forms.Label lblCmUrl;
        private Microsoft.VisualBasic.PowerPacks.DataRepeater rptGonggao;
        private System.Windows.Forms.Label lblGGTime;
        private System.Windows.Forms.Label lblGGAuthor;
        private System.Windows.Forms.Label lblGGTitle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Microsoft.VisualBasic.PowerPacks.DataRepeater rptQingqiu;
        private System.Windows.Forms.Label lblQqBody;
        private System.Windows.Forms.Label lblQqType;
        private System.Windows.Forms.Label lblQqTime;
        private System.Windows.Forms.Label lblQqUserName;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblNoticeMore;
        private System.Windows.Forms.Label lblInvitationMore;
        private System.Windows.Forms.Label lblCommentMore;
    }
}
