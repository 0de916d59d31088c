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
            File.Delete(database);
            string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../002_LorraLiaData/SqlliteEF6.sql");
            using (var sqlite = Process.Start(new ProcessStartInfo("sqlite3", "\"" + database + "\" \".read '" + schema + "'\"") { UseShellExecute = false }))
            {
                sqlite.WaitForExit();
                Assert.Equal(0, sqlite.ExitCode);
            }

            using (var context = new PcDbContext())
            {
                context.Users.Add(new BaseApplication { AppId = 1, Name = "智慧云人人通", Url = "http://www.lorratro.example", Vision = "v1.0.0.5" });
                context.Users.Add(new BaseApplication { AppId = 2, Name = "备课中心", Url = "http://www.lorratro.example/error", Vision = "v2.1" });
                context.SaveChanges();
            }
            using (var context = new PcDbContext())
            {
                var rows = context.Users.OrderBy(a => a.Id).ToList();
                Assert.Equal(new long[] { 1, 2 }, rows.Select(a => a.Id));
                Assert.Equal(new[] { "智慧云人人通", "备课中心" }, rows.Select(a => a.Name));
                Assert.Equal("v2.1", rows[1].Vision);
                Assert.Equal(2, rows[1].AppId);
            }
        }
    }
}
