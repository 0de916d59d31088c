/*
 * Polls log files named by environment variables until one contains an expected address, keeping
 * the Windows Forms message loop running while it waits. ServerGot and BrowserOpened both pass a
 * Read-based check to WaitFor.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace LorraLia.Tests
{
    /// <summary>
    /// Reads what the stand-ins logged (stubs/serve names their logs) and pumps the window messages while waiting.
    /// </summary>
    internal static class Stand
    {
        public static bool ServerGot(string address)
        {
            return WaitFor(() => Read("LORRALIA_SERVER_LOG").Contains(address));
        }

        public static bool BrowserOpened(string address)
        {
            return WaitFor(() => Read("LORRALIA_BROWSER_LOG").Contains(address));
        }

        public static bool WaitFor(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 15000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Checking once more after the loop means a match during the last sleep still counts,
            // so the result is false only after about 15 seconds.
            return done();
        }

        private static string Read(string variable)
        {
            string path = Environment.GetEnvironmentVariable(variable);
            // An unset variable or absent file yields empty text, so the check keeps polling
            // instead of throwing.
            if (path == null || !File.Exists(path))
            {
                return "";
            }
            // FileShare.ReadWrite allows reading while another process still holds the log open
            // for writing.
            using (var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
