/*
 * Opens web addresses through Help.ShowHelp with a control as parent, either directly or routed
 * through the passport wcookie endpoint along with CurrentUser.Token.
 */
namespace LorraLia.Data.WinFrom
{
    using System;
    using System.Windows.Forms;

    public class OpenLink
    {
        public static void OpenUrlAll(Control control, string url)
        {
            Help.ShowHelp(control, url);
        }
        public static void OpenUrl(Control control, string url,string userAccount =null)
        {
            // The destination is escaped with Uri.EscapeDataString so that its own query survives
            // as a single url value. The userAccount pair is placed by item {3} right after auth,
            // and only when userAccount is non-empty.
            var requestUrl = string.Format("http://passport.lorratro.example/api/wcookie?auth={0}{3}&token={1}&url={2}",
                "YOUR_AUTH_ID", CurrentUser.Token, Uri.EscapeDataString(url), string.IsNullOrEmpty(userAccount) ? "" : ("&userAccount=" + userAccount));
            Help.ShowHelp(control, requestUrl);

        }
    }
}
