/*
 * Builds a SQLite database file from the data project's schema script with the sqlite3 tool. It
 * then saves two BaseApplication rows through PcDbContext and reads them back. The context runs in
 * a separate AppDomain, and the rows come back as strings through that domain's data. The steps
 * run in this order: delete the file, create the schema, run the callback, compare the rows and
 * unload the domain.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using LorraLia.Data.PCData;
using LorraLia.Data.PCData.Model;
using Xunit;

namespace LorraLia.Tests
{
    /// <summary>
    /// Skips where the served SQLite packages ship no native library for this machine (linux-x64 only).
    /// </summary>
    public sealed class NativeSqliteFactAttribute : FactAttribute
    {
        public NativeSqliteFactAttribute()
        {
            // xUnit reports a test with Skip set as skipped rather than running it.
            if (RuntimeInformation.ProcessArchitecture != Architecture.X64)
            {
                Skip = "System.Data.SQLite.Core ships no native SQLite.Interop for " + RuntimeInformation.ProcessArchitecture;
            }
        }
    }

    public class PcDbContextTests
    {
        [NativeSqliteFact]
        public void BaseApplicationRowsAreSavedAndReadBack()
        {
            string database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlliteEF6.db");
            // Deleted first so the script runs against an empty file.
            File.Delete(database);
            // The path climbs five levels from the test output directory to the data project's
            // script.
            string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../LorraLia.Data/SqlliteEF6.sql");
            using (var sqlite = Process.Start(new ProcessStartInfo("sqlite3", "\"" + database + "\" \".read '" + schema + "'\"") { UseShellExecute = false }))
            {
                sqlite.WaitForExit();
                // A non-zero exit means the schema was not created, so the test stops here.
                Assert.Equal(0, sqlite.ExitCode);
            }

            // A fresh domain without shadow copies: Mono finds SQLite.Interop beside System.Data.SQLite, and App.config's
            // connection strings are intact (xunit's domain on Mono loses them once System.Web's HttpUtility has run).
            AppDomainSetup setup = AppDomain.CurrentDomain.SetupInformation;
            // The copied setup keeps the current base directory and configuration file; only
            // shadow copying is turned off.
            setup.ShadowCopyFiles = "false";
            AppDomain domain = AppDomain.CreateDomain("PcDbContext", null, setup);
            try
            {
                // DoCallBack runs the static method inside the new domain, and the string array
                // crosses back through SetData and GetData.
                domain.DoCallBack(SaveAndReadBack);
                Assert.Equal(new[] { "1 1 智慧云人人通 v1.0.0.5", "2 2 备课中心 v2.1" }, (string[])domain.GetData("rows"));
            }
            finally
            {
                // Unloaded in finally, so a failed assertion does not leave the domain loaded.
                AppDomain.Unload(domain);
            }
        }

        private static void SaveAndReadBack()
        {
            using (var context = new PcDbContext())
            {
                context.Users.Add(new BaseApplication { AppId = 1, Name = "智慧云人人通", Url = "http://www.lorratro.example", Vision = "v1.0.0.5" });
                context.Users.Add(new BaseApplication { AppId = 2, Name = "备课中心", Url = "http://www.lorratro.example/error", Vision = "v2.1" });
                context.SaveChanges();
            }
            using (var context = new PcDbContext())
            {
                // ToList runs the query first, so the formatting runs in memory rather than being
                // turned into SQL. Id is the key assigned in insert order, which gives 1 and 2.
                AppDomain.CurrentDomain.SetData("rows", context.Users.OrderBy(a => a.Id).ToList().Select(a => a.Id + " " + a.AppId + " " + a.Name + " " + a.Vision).ToArray());
            }
        }
    }
}
