/*
 * A WinForms login screen that restores saved credentials, checks them against a web service and
 * records the session. On load it fills the account list from a local XML log and the saved
 * settings, and it may log in at once when automatic login is set. btnLogin_Click has two modes,
 * keyed on the button caption: a login mode that calls UserLogining, GetLogin and then saves
 * settings, and a confirm mode that SetError switches on to show a failure and that undoes the
 * login layout. After a successful login it fills CurrentUser on a pool thread, then reports the
 * online status and, when needed, an install record.
 */
using LorraLia.Data;
using LorraLia.Data.Common;
using LorraLia.Data.Skin;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace LorraLia
{
    public partial class frmLogin : CCWin.CCSkinMain
    {
        /// <summary>
        /// Reads and writes the per-account XML log kept next to the executable; it is used both
        /// when the form loads and after a successful login.
        /// </summary>
        private readonly UserLog userLog = new UserLog();
        /// <summary>
        /// Photo and frame left positions saved by UserLogining before it centres them; the confirm
        /// branch of btnLogin_Click puts them back.
        /// </summary>
        private int photoLeft;
        private int pictureLeft;
        public frmLogin()
        {
            // The theme is applied before InitializeComponent builds the controls.
            ITheme theme = SkinFactory.SetSkin(LorraLia.Data.Enums.SkinTypeEnums.Default);
            ControlBoxDeactive = theme.ControlBoxDeactive;
            ControlBoxActive = theme.ControlBoxActive;
            this.BackColor = theme.BackColor;
            InitializeComponent();
            pboxPhoto.WaitOnLoad = true; //Mono的PictureBox不能在上一张头像加载中再加载
            cmbUserAccount.ItemHeight = cmbUserAccount.Font.Height + 1; //Mono的下拉框行高不大于字高时不画账号
        }

        /// <summary>
        /// Restores the last session: account list, account text, masked password, check boxes and
        /// photo. Any exception is swallowed, so a failure part way leaves whatever was filled
        /// before it.
        /// </summary>
        private void frmLogin_Load(object sender, EventArgs e)
        {
            try
            {
                this.cmbUserAccount.Focus();
                this.imgLoadding.Visible = this.lblError.Visible = this.lblErrorMsg.Visible = false;

                List<Users> users = this.userLog.ReadUserLog(Application.StartupPath + "\\UserLogData.xml");
                if (users != null && users.Count > 0)
                {
                    foreach (Users item in users)
                    {
                        cmbUserAccount.Items.Add(item);
                    }
                    // Items are Users objects, so DisplayMember makes the list show their
                    // UserAccount. The selection handler is attached only when the log has at
                    // least one entry.
                    this.cmbUserAccount.DisplayMember = "UserAccount";
                    this.cmbUserAccount.SelectedIndexChanged += cmbUserAccount_SelectedIndexChanged;
                }


                if (!string.IsNullOrEmpty(Properties.Settings.Default.UserAccount))
                {
                    cmbUserAccount.Text = Properties.Settings.Default.UserAccount;
                }
                // The settings hold the password in protected form and it is unprotected here.
                // lblPwd sits over the text box and shows one asterisk per character, so a
                // 6-character password shows as six asterisks.
                if (Properties.Settings.Default.Remember && Properties.Settings.Default.UserPassWord != null)
                {
                    txtUserPassWord.Text = UserLog.Unprotect(Properties.Settings.Default.UserPassWord);
                    this.lblPwd.Visible = true;
                    var l = txtUserPassWord.Text.Length;
                    string mask = "";
                    for (int i = 0; i < l; i++)
                    {
                        mask += "*";
                    }
                    lblPwd.Text = mask;
                }
                this.chkRemember.Checked = Properties.Settings.Default.Remember;
                this.chkAutomatic.Checked = Properties.Settings.Default.Automatic;
                if (!string.IsNullOrEmpty(Properties.Settings.Default.UserPhoto))
                {
                    this.pboxPhoto.ImageLocation = Properties.Settings.Default.UserPhoto;
                }
                // Runs the login path straight from Load, with the load event's sender and
                // arguments.
                if (Properties.Settings.Default.Automatic)
                {
                    btnLogin_Click(sender, e);
                }
            }
            catch { }
        }

        /// <summary>
        /// Fills the password, Remember box and photo from the chosen log entry. The password is
        /// taken as ReadUserLog returned it, with no Unprotect call here.
        /// </summary>
        void cmbUserAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblErrorMsg.Visible = false;
            var cmb = sender as ComboBox;
            if (cmb != null)
            {
                Users users = (Users)cmb.SelectedItem;
                if (users != null)
                {
                    if (users.Remember)
                    {
                        this.chkRemember.Checked = users.Remember;
                        this.txtUserPassWord.Text = users.UserPassWord;
                        this.lblPwd.Visible = true;
                        var l = users.UserPassWord.Length;
                        string mask = "";
                        for (int i = 0; i < l; i++)
                        {
                            mask += "*";
                        }
                        lblPwd.Text = mask;
                    }
                    else
                    {
                        this.chkRemember.Checked = false;
                        this.txtUserPassWord.Text = "";
                        this.lblPwd.Visible = false;
                    }
                    // UserId must parse as a long. Entries written by btnLogin_Click store
                    // user.msg.Id.ToString(), so those always parse.
                    this.pboxPhoto.ImageLocation = UrlExtension.UserHeader(long.Parse(users.UserId));
                }
            }
        }

        /// <summary>
        /// Delegate type that lets btnLogin_Click run UserLogining through Invoke.
        /// </summary>
        public delegate void UserLogin();

        /// <summary>
        /// Puts the form in its busy state: shows the loading bar, hides the inputs and disables
        /// the button, saves the photo positions and centres the photos.
        /// </summary>
        public void UserLogining()
        {
            this.imgLoadding.Visible = true;
                this.cmbUserAccount.Visible = this.lblError.Visible =  this.lblErrorMsg.Visible = this.txtUserPassWord.Visible =
                    lblRegistration.Visible = lblForget.Visible = chkRemember.Visible = chkAutomatic.Visible = this.btnLogin.Enabled = false;
            photoLeft = pboxPhoto.Left;
            pictureLeft = pictureBox1.Left;

            // Integer centring: with a Width of 373, the 80-pixel photo gets (373-80)/2 = 146 and
            // the 90-pixel frame gets 141.
            pboxPhoto.Left = (this.Width - pboxPhoto.Width) / 2;
            pictureBox1.Left = (this.Width - pictureBox1.Width) / 2;
            // Lets the form repaint in its busy state before the blocking network calls that
            // follow on the same thread.
            Application.DoEvents();
        }

        /// <summary>
        /// The caption decides the mode. After SetError the button reads as confirm, and a click
        /// restores the login layout. Any other caption starts a login.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (btnLogin.Text == "确        定")
            {
                btnLogin.Text = "登        录";
                this.cmbUserAccount.Visible = this.txtUserPassWord.Visible = lblRegistration.Visible =
                    lblForget.Visible = chkRemember.Visible = chkAutomatic.Visible = pboxPhoto.Visible = pictureBox1.Visible = true;
                lblError.Visible = lblErrorMsg.Visible = false;
                // SetError is reached only after UserLogining has run, so the saved positions are
                // always set by the time this branch runs.
                pboxPhoto.Left = photoLeft;
                pictureBox1.Left = pictureLeft;
            }
            else
            {
                lblPwd.Visible = false;
                // Invoke from the UI thread runs UserLogining at once, so the busy layout is in
                // place before the checks below. An empty field therefore still ends in the
                // SetError screen.
                this.Invoke(new UserLogin(UserLogining));

                // Trim makes an entry of only spaces count as empty.
                if (string.IsNullOrEmpty(this.cmbUserAccount.Text.Trim()))
                {
                    SetError("请输入用户账号！");
                    this.cmbUserAccount.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.txtUserPassWord.Text.Trim()))
                {
                    SetError("请输入用户密码！");
                    this.txtUserPassWord.SelectAll();
                    this.txtUserPassWord.Focus();
                    return;
                }
                try
                {
                    JsonData<UserData> user;
                    JsonData data;
                    // Three outcomes: data set means the reply could not be parsed, user set means
                    // success, and both null means the request returned nothing.
                    this.GetLogin(cmbUserAccount.Text.Trim(), txtUserPassWord.Text.Trim(), out user, out data);
                    if (data != null)
                    {
                        lblPwd.Visible = false;
                        this.txtUserPassWord.Text = "";
                        SetError(data.msg);
                    }
                    else if (user != null)
                    {
                        // GetUserRole gives 1 and 2 for the student and parent labels, which are
                        // turned away here. The teacher label gives 3, and any other text gives 4,
                        // so both of those pass.
                        if (user.msg.UserRole < 3)
                        {
                            SetError("请用教师账号登陆！");
                            return;
                        }
                        lblPwd.Visible = false;

                        //记录登录状态
                        ThreadPool.QueueUserWorkItem(this.GetLog, user.msg);

                        // Settings are saved before the log entry is written. A password is stored
                        // only when Remember is checked; otherwise an empty string replaces it.
                        Properties.Settings.Default.UserAccount = cmbUserAccount.Text.Trim();
                        if (chkRemember.Checked)//只有记住密码的情况下，当前密码才加密写入本地
                        {
                            Properties.Settings.Default.UserPassWord = UserLog.Protect(txtUserPassWord.Text.Trim());
                        }
                        else
                        {
                            Properties.Settings.Default.UserPassWord = "";
                        }
                        Properties.Settings.Default.Remember = chkRemember.Checked;
                        Properties.Settings.Default.Automatic = chkAutomatic.Checked;
                        Properties.Settings.Default.UserPhoto = UrlExtension.UserHeader(user.msg.Id);
                        Properties.Settings.Default.Save();

                        Users userlog = new Users
                        {
                            UserId = user.msg.Id.ToString(),                           
                            UserAccount = cmbUserAccount.Text.Trim(),
                            UserPassWord = chkRemember.Checked ? txtUserPassWord.Text.Trim() : "" ,
                            Remember = chkRemember.Checked
                        };
                        // The entry carries the plain text-box password when Remember is checked,
                        // and ReadUserLog later returns it for
                        // cmbUserAccount_SelectedIndexChanged.
                        userLog.WiterXml(Application.StartupPath + "\\UserLogData.xml", userlog);                   
                        // Setting DialogResult closes a modal form only after this handler
                        // returns, so the online and install reports below still run.
                        DialogResult = DialogResult.OK;

                        //添加客户端在线记录
                        SaveOnline(user.msg.Token,1);
                        //添加客户端安装记录
                        this.RecordAppInstall();
                    }
                    else
                    {
                        SetError("登录失败,请检查网络！");
                    }
                }
                catch (Exception ex)
                {
                    // Writes to the settings or to the startup folder can raise
                    // UnauthorizedAccessException, which gets a run-as-administrator message. Any
                    // other exception shows its own message, both in a box and on the error
                    // screen.
                    string error = ex is UnauthorizedAccessException ? "权限不足，请以管理员身份运行程序！" : ex.Message;
                    MessageBox.Show(error);
                    SetError(error);
                }
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread and copies the login result into the static CurrentUser, so
        /// the login path does not wait for it.
        /// </summary>
        private void GetLog(object state)
        {
            if (state != null)
            {
                UserData user = (UserData)state;
                CurrentUser.BlogAddress = user.BlogAddress;
                CurrentUser.ClassId = user.ClassId;
                CurrentUser.Id = user.Id;
                CurrentUser.Integral = user.Integral;
                CurrentUser.IsSaveLoginState = user.IsSaveLoginState;
                CurrentUser.LoginTime = user.LoginTime;
                CurrentUser.PublicProperty = user.PublicProperty;
                CurrentUser.SaveStateTime = user.SaveStateTime;
                CurrentUser.SchoolId = user.SchoolId;
                CurrentUser.SchoolName = user.SchoolName;
                CurrentUser.Token = user.Token;
                CurrentUser.UserFace = user.UserFace;
                CurrentUser.UserName = user.UserName;
                CurrentUser.UserRole = user.UserRole;
                CurrentUser.UserAccount = Properties.Settings.Default.UserAccount;
                CurrentUser.Province = user.Province;
                CurrentUser.City = user.City;
                CurrentUser.Area = user.Area;
                // An account counts as old when it has no creation time or was created on or
                // before a fixed cutoff.
                if (user.AccountCreateTime.HasValue && user.AccountCreateTime.Value > new DateTime(2015, 10, 1))
                {
                    CurrentUser.IsOldAccount = false;
                }
                else
                {
                    CurrentUser.IsOldAccount = true;
                }
            }
        }

        /// <summary>
        /// 获取用户登陆信息
        /// </summary>
        private void GetLogin(string userAccount, string userPwd, out JsonData<UserData> user, out JsonData data)
        {
            // Both outputs start null, so an empty response leaves both null and the caller
            // reports a network failure.
            user = null;
            data = null;
            string urlFormat = "http://open.service.example/passport/login?appcode=YOUR_APP_CODE&format=json&logintype=1&UserAccount={0}&UserPwd={1}";//登录该url 获取用户信息
            // Both values are escaped so that characters such as & or spaces in a password cannot
            // break the query.
            string url = string.Format(urlFormat, Uri.EscapeDataString(userAccount), Uri.EscapeDataString(userPwd));
            string result = new RequestHelp().GetWebRequest(url, "GET", null, Encoding.UTF8);
            if (!string.IsNullOrEmpty(result))
            {
                try
                {
                    JObject obj = JObject.Parse(result);
                    JToken msg = obj.GetValue("Items");

                    // Only the first element of Items is read. An empty Items or a field that
                    // fails to convert throws and ends in the outer catch. A null
                    // AccountCreateTime token casts to a null DateTime?.
                    user = new JsonData<UserData>
                    {
                        msg = new UserData
                        {
                            SchoolId = Convert.ToInt64(msg[0]["SchoolId"]),
                            SchoolName = Convert.ToString(msg[0]["SchoolName"]),
                            ClassId = Convert.ToInt64(msg[0]["ClassId"]),
                            Token = Convert.ToString(msg[0]["Token"]),
                            Id = Convert.ToInt64(msg[0]["Id"]),
                            Integral = Convert.ToInt32(msg[0]["Integral"]),
                            UserName = Convert.ToString(msg[0]["UserName"]),
                            UserRole = GetUserRole(Convert.ToString(msg[0]["UserRole"])),
                            UserFace = Convert.ToString(msg[0]["UserFace"]),
                            AccountCreateTime = (DateTime?)msg[0]["AccountCreateTime"]
                        }                        
                    };
                    //获取省市区
                    try
                    {
                        // A second lookup by SchoolId fills the region fields. If it fails they
                        // become empty strings and the login still succeeds.
                        string schoolListUrl = "http://open.service.example/basedata/GetSchoolList?appcode=YOUR_APP_CODE&format=json&SchoolId=" + user.msg.SchoolId;
                        string schoolListResult = new RequestHelp().GetWebRequest(schoolListUrl, "GET", null, Encoding.UTF8);
                        JObject schoolList = JObject.Parse(schoolListResult);
                        JToken schools = schoolList.GetValue("Items");
                        user.msg.Province = Convert.ToString(schools[0]["Province"]);
                        user.msg.City = Convert.ToString(schools[0]["City"]);
                        user.msg.Area = Convert.ToString(schools[0]["Area"]);
                    }
                    catch
                    {
                        user.msg.Province = "";
                        user.msg.City = "";
                        user.msg.Area = "";
                    }
                }
                catch
                {
                    // Any parse failure of the login reply comes back as a message object, which
                    // the caller shows through SetError.
                    data = new JsonData
                    {
                        msg = "网络请求错误!"
                    };
                }
            }
        }

        /// <summary>
        /// 将角色的描述转换为对应的整型数据  学生：1，家长：2，老师：3
        /// </summary>
        private int GetUserRole(string rolename)
        {
            // Unmatched text, including null, falls to the default of 4.
            switch (rolename)
            { 
                case "学生":
                    return 1;
                case "家长":
                    return 2;
                case "老师":
                    return 3;
                default:
                    return 4;
            }
        }

        /// <summary>
        /// 添加客户端在线记录
        /// </summary>
        private bool SaveOnline(string Token, int status)
        {
            // The token and status are added to the query as they are. The method returns true for
            // any non-empty reply, and the caller does not use the result.
            string url = SetConfig.OnlineStatistics + "/OnlineStatistics?token=" + Token + "&OnlineStatus=" + status;
            string result = new RequestHelp().GetWebRequest(url, "GET", null, Encoding.UTF8);
            if (!string.IsNullOrEmpty(result))
            {
                return true;
            }
            else
            {
                return false; 
            }
        }

        /// <summary>
        /// 客户端安装统计
        /// </summary>
        private bool RecordAppInstall()
        {
            // Installation.xml records whether an install was reported (inner text 1, otherwise 0)
            // and for which version. When the file is missing, an unreported default document is
            // used.
            string path = Application.StartupPath + "\\Installation.xml";            
            XmlDocument xml = new XmlDocument();
            if (!File.Exists(path))
            {
                xml.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?><Installation version='v1.0.0.4'>0</Installation>");
            }
            else
            {
                xml.LoadXml(File.ReadAllText(path));
            }
            XmlNode node = xml.SelectSingleNode("/Installation");
            string nvalue = node.InnerText;
            string nversion = "v1.0.0.4";
            {
                // The assembly's file version, prefixed with v, replaces the default when the
                // attribute is present.
                Object[] att = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false);
                if (att.Length > 0)
                {
                    nversion = "v" + ((AssemblyFileVersionAttribute)att[0]).Version;
                }
            }
            // Reports when nothing was reported yet or the file version has changed since the last
            // report. The file is then marked reported with the current version, whatever the
            // request returned.
            if (nvalue == "0" || nversion != node.Attributes["version"].Value)
            {
                string url = SetConfig.OnlineStatistics + string.Format("/RecordAppInstall?ip={0}&productId={1}&version={2}&date={3}"
                            , MyPublicIP(), "1", nversion, DateTime.Now.ToString("yyyyMMdd"));
                string result = new RequestHelp().GetWebRequest(url, "GET", null, Encoding.UTF8);
                node.Attributes["version"].Value = nversion;
                node.InnerText = "1";
                xml.Save(path);
            }
            return true;
        }

        /// <summary>
        /// 获取客户端IP地址
        /// </summary>
        protected static string MyPublicIP()
        {
            // Returns the text inside the first square-bracket pair of the downloaded page; for
            // example, "a [xyz] b" yields xyz. When nothing matches or the download throws, it
            // returns a fixed fallback value.
            string returnIP;
            try
            {
                using (WebClient client = new WebClient())
                {
                    var m = Regex.Match(client.DownloadString("http://1111.ip138.com/ic.asp"), "(?!\\[)([^\\[\\]]*)(?=\\])");
                    if (m.Success)
                    {
                        returnIP = m.Groups[1].Value;
                    }
                    else
                    {
                        returnIP = "192.168.1.1";
                    }
                }

            }
            catch
            {
                returnIP = "192.168.1.1";
            }
            return returnIP;
        }

        /// <summary>
        /// Shows strMsg on the error screen: hides the inputs, loading bar and photos, and sets the
        /// confirm caption that btnLogin_Click checks to restore the layout.
        /// </summary>
        private void SetError(string strMsg)
        {
            this.lblErrorMsg.Text = strMsg;
            this.cmbUserAccount.Visible = this.txtUserPassWord.Visible = lblRegistration.Visible =
                    lblForget.Visible = chkRemember.Visible = chkAutomatic.Visible = imgLoadding.Visible = pboxPhoto.Visible = pictureBox1.Visible = false;
            this.btnLogin.Text = "确        定";
            this.btnLogin.Enabled = this.lblError.Visible = lblErrorMsg.Visible = true;
        }

        private void lblRegistration_Click(object sender, EventArgs e)
        {

            Help.ShowHelp(this, UrlExtension.GetRegisterUrl);
        }

        private void lblForget_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, UrlExtension.GetForgetPwdUrl);
        }

        /// <summary>
        /// lblPwd covers the password box. Hiding it on click exposes the text box for editing.
        /// </summary>
        private void lblPwd_Click(object sender, EventArgs e)
        {
            this.lblPwd.Visible = false;
        }

        /// <summary>
        /// Also hides the overlay when its TabIndex changes.
        /// </summary>
        private void lblPwd_TabIndexChanged(object sender, EventArgs e)
        {
            this.lblPwd.Visible = false;
        }
    }
}
