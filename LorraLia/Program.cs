using System;
using System.Windows.Forms;
using LorraLia.Data;

namespace LorraLia
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：先登录，登录成功后打开消息中心
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The login form is disposed before the main window starts. Closing it without OK
            // exits the application.
            using (var login = new frmLogin())
            {
                if (login.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            // Reads the CurrentUser values filled in during login.
            Application.Run(new frmMessageCenter(CurrentUser.Id, CurrentUser.SchoolId));
        }
    }
}
