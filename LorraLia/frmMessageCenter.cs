/*
 * Shows a four-tab message center for one user: notices, requests, comments and announcements.
 * When the form is shown, each tab's repeater template labels are bound to property names on an
 * empty typed list. One background thread per tab then fetches data from a server class and uses
 * Invoke to replace that repeater's DataSource on the UI thread. The "more" labels get link values
 * in Load, and every clickable label opens the string in its Tag through LabelClick.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using LorraLia.Data;
using LorraLia.Data.Common;
using LorraLia.Data.Models;
using LorraLia.Data.Servers;
namespace LorraLia
{
    public partial class frmMessageCenter : CCWin.CCSkinMain
    {

        /// <summary>
        /// Stored before InitializeComponent; _userId feeds the notice, comment and request
        /// queries, and _schoolId feeds the announcement query.
        /// </summary>
        private long _userId;
        private long _schoolId;
        public frmMessageCenter(long userId, long schoolId)
        {
            _userId = userId;
            _schoolId = schoolId;
            InitializeComponent();
        }

        private void frmMessageCenter_Load(object sender, EventArgs e)
        {
            // These link targets come from CurrentUser.Id, not from the userId passed to the
            // constructor.
            lblInvitationMore.Tag = CurrentUser.Id.MyInvitations();
            lblNoticeMore.Tag = CurrentUser.Id.MyNotice();
            lblCommentMore.Tag = CurrentUser.Id.MyComment();
        }
        private void frmMessageCenter_Shown(object sender, EventArgs e)
        {
            // Binding template labels to an empty List<Notice> fixes the item type and property
            // names, so the repeater can apply these bindings to each row once LoadMyNotice
            // assigns a filled list of the same type.
            var noticelist = new List<Notice>();
            lblType.Text = "通知内容";
            lblBody.DataBindings.Add("Text", noticelist, "Body");
            lblTime.DataBindings.Add("Text", noticelist, "CreateTime");
            this.rptList.DataSource = noticelist;

            var comment = new List<Comment>();
            picCmHeader.DataBindings.Add("ImageLocation", comment, "PicHeader");
            lblCmUserName.DataBindings.Add("Text", comment, "UserName");
            lblCmTime.DataBindings.Add("Text", comment, "DateTime");
            lblCmBody.DataBindings.Add("Text", comment, "Body");
            lblCmObjectTxt.DataBindings.Add("Text", comment, "ObjText");
            // Tag bindings carry the per-row link that LabelClick opens.
            lblCmUrl.DataBindings.Add("Tag", comment, "Url");
            lblCmUserName.DataBindings.Add("Tag", comment, "UserUrl");

            this.rptMyComment.DataSource = comment;

            var gonggao = new List<GongGao>();
            lblGGTitle.DataBindings.Add("Text", gonggao, "Title");
            lblGGTime.DataBindings.Add("Text", gonggao, "CreateTime");
            lblGGAuthor.DataBindings.Add("Text", gonggao, "UserName");

            lblGGTitle.DataBindings.Add("Tag", gonggao, "GgUrl");
            lblGGAuthor.DataBindings.Add("Tag", gonggao, "UserUrl");

            this.rptGonggao.DataSource = gonggao;

            var qingqiu = new List<Invitation>();
            lblQqBody.DataBindings.Add("Text", qingqiu, "Body");
            lblQqUserName.DataBindings.Add("Text", qingqiu, "SenderUserName");
            lblQqType.DataBindings.Add("Text", qingqiu, "TypeStr");
            lblQqTime.DataBindings.Add("Text", qingqiu, "CreateTime");
            lblQqUserName.DataBindings.Add("Tag", qingqiu, "SenderUserUrl");

            this.rptQingqiu.DataSource = qingqiu;

            Control.CheckForIllegalCrossThreadCalls = false;//跳过线程安全

            // The four loads run in parallel on background threads, so they do not keep the
            // process alive after the form closes.
            new Thread(new ThreadStart(LoadNoticeFlush)) { IsBackground = true }.Start();
            new Thread(new ThreadStart(LoadCommentFlush)) { IsBackground = true }.Start();
            new Thread(new ThreadStart(LoadGonggaoFlush)) { IsBackground = true }.Start();
            new Thread(new ThreadStart(LoadQingqiuFlush)) { IsBackground = true }.Start();
        }

        #region 通用控件地下展示
        private void LoadNoticeFlush()
        {
            // The loop makes at most one pass, because LoadNotice sets NoticeExit to true at the
            // end of its single call.
            while (!NoticeExit)
            {
                LoadNotice();
            }
        }
        volatile public bool NoticeExit;
        /// <summary>
        /// Fetches on the worker thread, then passes the list to the UI thread through Invoke; any
        /// exception from Invoke is discarded and the exit flag is still set.
        /// </summary>
        private void LoadNotice()
        {
            var list = NoticeServer.GetByUserId(_userId);
            try
            {
                this.Invoke(new RefreshLoadNotice(LoadMyNotice), list);
            }
            catch
            {
            }
            NoticeExit = true;
        }
        public delegate void RefreshLoadNotice(List<Notice> list);
        public void LoadMyNotice(List<Notice> list)
        {
            this.rptList.DataSource = list;
        }

        private void LoadCommentFlush()
        {
            while (!CommentExit)
            {
                LoadComment();
            }
        }
        volatile public bool CommentExit;
        private void LoadComment()
        {
            var list = CommentServer.GetByUserId(_userId, 1, 10);
            try
            {
                this.Invoke(new RefreshLoadComment(LoadMyComment), list);
            }
            catch
            {
            }
            CommentExit = true;
        }
        public delegate void RefreshLoadComment(List<Comment> list);
        /// <summary>
        /// Takes IList&lt;Comment&gt;, yet still fits the RefreshLoadComment delegate
        /// (List&lt;Comment&gt;) because delegate parameter types are contravariant.
        /// </summary>
        public void LoadMyComment(IList<Comment> list)
        {
            this.rptMyComment.DataSource = list;
        }

        private void LoadGonggaoFlush()
        {
            while (!GonggaoExit)
            {
                LoadGonggao();
            }
        }
        volatile public bool GonggaoExit;
        private void LoadGonggao()
        {
            var list = GongGaoServer.GetBySchoolId(_schoolId, 8, 1);
            try
            {
                this.Invoke(new RefreshLoadGonggao(LoadMyGonggao), list);
            }
            catch
            {
            }
            GonggaoExit = true;
        }
        public delegate void RefreshLoadGonggao(List<GongGao> list);
        public void LoadMyGonggao(List<GongGao> list)
        {
            this.rptGonggao.DataSource = list;
        }

        private void LoadQingqiuFlush()
        {
            while (!QingqiuExit)
            {
                LoadQingqiu();
            }
            
        }
        volatile public bool QingqiuExit;
        private void LoadQingqiu()
        {
            var list = InvitationServer.GetByUserId(_userId);
            try
            {
                this.Invoke(new RefreshLoadQingqiu(LoadMyQingqiu), list);
            }
            catch
            {
            }
            QingqiuExit = true;
        }
        public delegate void RefreshLoadQingqiu(List<Invitation> list);
        public void LoadMyQingqiu(List<Invitation> list)
        {
            this.rptQingqiu.DataSource = list;
        }
        #endregion
        /// <summary>
        /// Tag must be non-null: it holds a link set in Load or through a Tag data binding, and it
        /// is passed to OpenUrl together with the form and CurrentUser.UserAccount.
        /// </summary>
        private void LabelClick(object sender, EventArgs e)
        {
            Data.WinFrom.OpenLink.OpenUrl(this, ((Label)sender).Tag.ToString(), CurrentUser.UserAccount);
        }

        private void skinTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab has an icon pair in imageList1; the selected tab gets the first of its pair
            // (0, 2, 4, 6) and the others get the second. For example, with SelectedIndex 2 the
            // pages get 1, 3, 4 and 7.
            skinTabControl1.TabPages[0].ImageIndex = skinTabControl1.SelectedIndex==0?0:1;
            skinTabControl1.TabPages[1].ImageIndex = skinTabControl1.SelectedIndex==1?2:3;
            skinTabControl1.TabPages[2].ImageIndex = skinTabControl1.SelectedIndex==2?4:5;
            skinTabControl1.TabPages[3].ImageIndex = skinTabControl1.SelectedIndex==3?6:7;
        }
    }
}
