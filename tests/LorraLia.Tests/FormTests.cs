/*
 * Drives the login window and the message centre through their own controls: it finds them by
 * name, sets text and raises clicks as a user would. It then checks the settings, files, requests
 * and opened pages that follow, through Stand's checks. Settings.Default and two XML files under
 * the startup directory are shared by every test. The constructor and Dispose both clear them, so
 * each test starts with no remembered account, because xUnit makes a new instance per test and
 * disposes it afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LorraLia.Data;
using LorraLia.Data.Common;
using LorraLia.Properties;
using Xunit;

namespace LorraLia.Tests
{
    /// <summary>
    /// The login window and the message centre as the program joins them, against the stand-ins.
    /// </summary>
    public class FormTests : IDisposable
    {
        /// <summary>
        /// The sign-in tests expect the login window to write these two files, so they are read and
        /// deleted by the same paths.
        /// </summary>
        private static readonly string UserLogPath = Application.StartupPath + "\\UserLogData.xml";
        private static readonly string InstallationPath = Application.StartupPath + "\\Installation.xml";

        public FormTests()
        {
            // Clearing before the test as well as after means files left by an interrupted run
            // cannot leak into the first test.
            Dispose();
        }

        public void Dispose()
        {
            Settings.Default.Reset();
            // File.Delete does nothing when the file is absent, so clearing twice is harmless.
            File.Delete(UserLogPath);
            File.Delete(InstallationPath);
        }


        /// <summary>
        /// Searches nested containers too. First throws when no control has the name, and the cast
        /// throws on a different type, so a renamed control fails the test here.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        /// <summary>
        /// Labels and pictures have no PerformClick, so the protected OnClick is invoked through
        /// reflection, which raises the control's Click handlers.
        /// </summary>
        private static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static frmLogin ShowLogin()
        {
            // Show then DoEvents lets Load and the pending messages run before the test reads
            // controls; the automatic sign-in test relies on Load having already signed in.
            var login = new frmLogin();
            login.Show();
            Application.DoEvents();
            return login;
        }

        private static string SignIn(frmLogin login, string account, string password)
        {
            Find<ComboBox>(login, "cmbUserAccount").Text = account;
            Find<TextBox>(login, "txtUserPassWord").Text = password;
            // PerformClick raises Click only while the button can be selected, so the form must be
            // shown and the button enabled.
            Find<Button>(login, "btnLogin").PerformClick();
            return Find<Label>(login, "lblErrorMsg").Text;
        }

        [Fact]
        public void SignInIsRefusedWithItsMessages()
        {
            using (var login = ShowLogin())
            {
                var button = Find<Button>(login, "btnLogin");
                Assert.Equal("请输入用户账号！", SignIn(login, "", ""));
                // After a refusal the account box is hidden and the same button returns to the
                // form. Each later attempt therefore presses the button once first, and the test
                // expects the button's text to be restored.
                Assert.False(Find<ComboBox>(login, "cmbUserAccount").Visible);
                button.PerformClick();
                Assert.True(Find<ComboBox>(login, "cmbUserAccount").Visible);
                Assert.Equal("登        录", button.Text);

                Assert.Equal("请输入用户密码！", SignIn(login, "teacher", ""));
                button.PerformClick();
                Assert.Equal("网络请求错误!", SignIn(login, "teacher", "wrong"));
                // A refused password is cleared from its box.
                Assert.Equal("", Find<TextBox>(login, "txtUserPassWord").Text);
                button.PerformClick();
                Assert.Equal("请用教师账号登陆！", SignIn(login, "student", "123456"));
                // A refused sign-in leaves DialogResult at None, so the window stays open.
                Assert.Equal(DialogResult.None, login.DialogResult);

                // an unreadable account file: its error is shown (after the message box) and 确定 returns to the form
                button.PerformClick();
                // An empty file is not valid XML, so reading the account list fails with the XML
                // reader's missing-root message.
                File.WriteAllText(UserLogPath, "");
                using (var closer = new Timer { Interval = 300 })
                {
                    // A Windows Forms timer ticks on the UI thread, and it still runs while a
                    // modal window pumps messages. Closing every form other than the login window
                    // lets a window opened during the failed sign-in be closed without blocking
                    // SignIn.
                    closer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(f => f != login).ToList().ForEach(f => f.Close());
                    closer.Start();
                    Assert.Equal("Root element is missing.", SignIn(login, "teacher", "123456"));
                }
                Assert.True(button.Enabled);
                Assert.Equal(DialogResult.None, login.DialogResult);
            }
        }

        [Fact]
        public void ATeacherIsSignedInAndRemembered()
        {
            using (var login = ShowLogin())
            {
                Find<CheckBox>(login, "chkRemember").Checked = true;
                SignIn(login, "teacher", "123456");
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            // Province is polled rather than read at once, as the user's details are expected to
            // arrive after the dialog result is set.
            Assert.True(Stand.WaitFor(() => CurrentUser.Province == "湖南省"));
            Assert.Equal(1001, CurrentUser.Id);
            Assert.Equal(1, CurrentUser.SchoolId);
            Assert.Equal("岳麓实验中学", CurrentUser.SchoolName);
            Assert.Equal(3, CurrentUser.UserRole);
            Assert.Equal("teacher", Settings.Default.UserAccount);
            Assert.False(CurrentUser.IsOldAccount);
            // The password is not kept as plain text in settings, and, below, not in the account
            // file either, though UserLog reads it back in clear.
            Assert.NotEqual("123456", Settings.Default.UserPassWord);
            Assert.Equal("http://images.lorratro.example/Avatars/1001.jpg", Settings.Default.UserPhoto);
            var remembered = new UserLog().ReadUserLog(UserLogPath).Single();
            Assert.Equal("1001", remembered.UserId);
            Assert.Equal("123456", remembered.UserPassWord);
            Assert.DoesNotContain("123456", File.ReadAllText(UserLogPath));
            // The token in the expected request is the one held by CurrentUser after sign-in.
            Assert.True(Stand.ServerGot("GET http://cm.lorratro.example/Manage/OnlineStatistics?token=" + CurrentUser.Token + "&OnlineStatus=1"));
            Assert.True(Stand.ServerGot("GET http://cm.lorratro.example/Manage/RecordAppInstall?"));
            // The first sign-in is expected to record one installation in the file.
            Assert.Contains(">1</Installation>", File.ReadAllText(InstallationPath));

            // the next start fills the remembered password; signing in without 记住密码 forgets it
            using (var login = ShowLogin())
            {
                // The account remembered by the first sign-in fills the password on the next
                // start.
                Assert.Equal("123456", Find<TextBox>(login, "txtUserPassWord").Text);
                Find<CheckBox>(login, "chkRemember").Checked = false;
                SignIn(login, "teacher", "123456");
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            // Unchecking 记住密码 clears the password from both settings and the account file.
            Assert.Equal("", Settings.Default.UserPassWord);
            Assert.Equal("", new UserLog().ReadUserLog(UserLogPath).Single().UserPassWord);
        }

        [Fact]
        public void ARememberedAccountFillsItsPasswordAndPhoto()
        {
            // Two accounts, of which only the first keeps its password; the combo box lists them
            // in the order they were written.
            new UserLog().WiterXml(UserLogPath, new Users { UserId = "1004", UserAccount = "teacher2", UserPassWord = "654321", Remember = true });
            new UserLog().WiterXml(UserLogPath, new Users { UserId = "1001", UserAccount = "teacher", UserPassWord = "", Remember = false });
            using (var login = ShowLogin())
            {
                var accounts = Find<ComboBox>(login, "cmbUserAccount");
                Assert.Equal("teacher2", ((Users)accounts.Items[0]).UserAccount);
                accounts.SelectedIndex = 0;
                Assert.Equal("654321", Find<TextBox>(login, "txtUserPassWord").Text);
                // The password label shows a mask rather than the password itself.
                Assert.Equal("******", Find<Label>(login, "lblPwd").Text);
                // The photo link is built from the selected account's UserId.
                Assert.Equal("http://images.lorratro.example/Avatars/1004.jpg", Find<PictureBox>(login, "pboxPhoto").ImageLocation);

                // Choosing the account with no remembered password empties the box and unchecks
                // 记住密码.
                accounts.SelectedIndex = 1;
                Assert.Equal("", Find<TextBox>(login, "txtUserPassWord").Text);
                Assert.False(Find<CheckBox>(login, "chkRemember").Checked);
            }
        }

        [Fact]
        public void AutomaticSignInOnLoad()
        {
            new UserLog().WiterXml(UserLogPath, new Users { UserId = "1004", UserAccount = "teacher2", UserPassWord = "654321", Remember = true });
            Settings.Default.UserAccount = "teacher2";
            Settings.Default.UserPassWord = "654321";
            Settings.Default.UserPhoto = UrlExtension.UserHeader(1004);
            // With a remembered account and the automatic flag set, Load signs in without a click,
            // so DialogResult is OK straight after ShowLogin.
            Settings.Default.Remember = Settings.Default.Automatic = true;
            using (var login = ShowLogin())
            {
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.True(Find<CheckBox>(login, "chkAutomatic").Checked);
            }
        }

        [Fact]
        public void RegisterAndForgotPasswordOpenTheirPages()
        {
            using (var login = ShowLogin())
            {
                Click(Find<Label>(login, "lblRegistration"));
                Click(Find<Label>(login, "lblForget"));
            }
            // The opened pages are checked after the window is closed, since the clicks only
            // record them.
            Assert.True(Stand.BrowserOpened(UrlExtension.GetRegisterUrl));
            Assert.True(Stand.BrowserOpened(UrlExtension.GetForgetPwdUrl));
        }

        [Fact]
        public void TheMessageCentreFillsItsTabsAndOpensTheirLinks()
        {
            // The centre's links are built from CurrentUser, which is set here because no sign-in
            // runs in this test.
            CurrentUser.Id = 1001;
            CurrentUser.UserAccount = "teacher";
            using (var centre = new frmMessageCenter(1001, 1))
            {
                centre.Show();
                var notices = Find<Control>(centre, "rptList");
                var requests = Find<Control>(centre, "rptQingqiu");
                var comments = Find<Control>(centre, "rptMyComment");
                var announcements = Find<Control>(centre, "rptGonggao");
                // The lists fill after the window is shown, so the item counts are polled. Each
                // item is one child control of its repeater.
                Assert.True(Stand.WaitFor(() => notices.Controls.Count == 2 && requests.Controls.Count == 3
                    && comments.Controls.Count == 3 && announcements.Controls.Count == 2));

                // The body text holds a non-breaking space.
                Assert.Equal("期末考试安排已发布\u00a0请查看", Find<Label>(notices.Controls[1], "lblBody").Text);
                Assert.Equal("李华妈妈", Find<Label>(requests.Controls[1], "lblQqUserName").Text);
                Assert.Equal("日志：如何培养阅读习惯", Find<Label>(comments.Controls[1], "lblCmObjectTxt").Text);
                Assert.Equal("http://images.lorratro.example/Avatars/1003.jpg", Find<PictureBox>(comments.Controls[1], "picCmHeader").ImageLocation);
                Assert.Equal("冬季运动会报名", Find<Label>(announcements.Controls[1], "lblGGTitle").Text);

                // A click on a label inside a repeater item runs the handler set on the item
                // template. The page opens through the passport link, which carries the account
                // and the url-encoded target.
                Click(Find<Label>(announcements.Controls[1], "lblGGTitle"));
                Assert.True(Stand.BrowserOpened("http://passport.lorratro.example/api/wcookie?auth=YOUR_AUTH_ID&userAccount=teacher&token="));
                Assert.True(Stand.BrowserOpened("&url=http%3A%2F%2Fa.lorratro.example%2Fylsyzx%2FArticleShow-302.html"));
                Click(Find<Label>(comments.Controls[0], "lblCmUrl"));
                Assert.True(Stand.BrowserOpened("&url=http%3A%2F%2Fhome.lorratro.example%2Fu%2F1002%2Fmicroblog%2F501"));
                Click(Find<Label>(centre, "lblCommentMore"));
                Assert.True(Stand.BrowserOpened("&url=http%3A%2F%2Fhome.lorratro.example%2Fu%2F1001%2FMessageCenter%2FAtMeComments"));

                var tabs = Find<TabControl>(centre, "skinTabControl1");
                tabs.SelectedIndex = 2;
                // Selecting the third tab must leave the image indices of all four tabs as listed.
                Assert.Equal(new[] { 1, 3, 4, 7 }, tabs.TabPages.Cast<TabPage>().Select(p => p.ImageIndex));
            }
        }
    }
}
