using System;
using System.IO;
using System.Linq;
using SCleaner.Cleaners;
using Xunit;

namespace SCleaner.Tests
{
    /// <summary>
    /// Each row on Linux, where a backslash is an ordinary character in a file name. In the paths
    /// below {L} is LocalApplicationData (XDG_DATA_HOME), {R} ApplicationData (XDG_CONFIG_HOME),
    /// {C} CommonApplicationData (/usr/share), and a path that starts with a backslash lies under
    /// the empty Windows or System folder, that is, in the current folder.
    /// </summary>
    public class RowTests
    {
        /// <summary>
        /// Scan finds each junk file (100 bytes each), Clean deletes them and leaves the others, and
        /// a rescan is at zero.
        /// </summary>
        [Theory]
        [InlineData("SCleaner.Cleaners.IconCache", new[] { @"{L}\Microsoft\Windows\Explorer/iconcache_32.db" },
            new[] { @"{L}\Microsoft\Windows\Explorer/thumbcache_32.db", @"{L}\Microsoft\Windows\Explorer/old/iconcache_16.db" })]
        [InlineData("SCleaner.Cleaners.Prefetch", new[] { @"\Prefetch/APP.EXE-1A2B3C4D.pf", @"\Prefetch/Layout.ini.pf" },
            new[] { @"\Prefetch/Layout.ini", @"\Prefetch/ReadyBoot/Trace1.pf" })]
        [InlineData("SCleaner.Cleaners.TemporaryFiles", new[] { @"{L}\Temp/a.tmp", @"{L}\Temp/setup/b.log", @"\Temp/c.tmp" },
            new[] { @"{L}\Tmp/d.tmp" })]
        [InlineData("SCleaner.Cleaners.ThumbnailCache", new[] { @"{L}\Microsoft\Windows\Explorer/thumbcache_96.db", @"{L}\Microsoft\Windows\Explorer/thumbcache_idx.db" },
            new[] { @"{L}\Microsoft\Windows\Explorer/iconcache_32.db" })]
        [InlineData("SCleaner.Cleaners.WindowsErrorReporting", new[] { @"{C}\Microsoft\Windows\WER/ReportQueue/a/Report.wer", @"{L}\Microsoft\Windows\WER/ReportArchive/b/Report.wer" },
            new string[0])]
        [InlineData("SCleaner.Cleaners.WindowsLogFiles", new[] { @"\Logs/CBS/CBS.log", @"\Logs/DISM/dism.log" },
            new[] { @"\Logs/CBS/CbsPersist.cab" })]
        [InlineData("SCleaner.Cleaners.MemoryDumps", new[] { @"\/memory.dmp", @"\Minidump/121426-01.dmp", @"{L}\CrashDumps/app.exe.4242.dmp" },
            new[] { @"\/win.ini", @"\Minidump/old/121326-01.dmp" })]
        [InlineData("SCleaner.Cleaners.TaskbarJumpList", new[] { @"{R}\Microsoft\Windows\Recent\AutomaticDestinations/5f7b5f1e01b83767.automaticDestinations-ms", @"{R}\Microsoft\Windows\Recent\CustomDestinations/28c8b86deab549a1.customDestinations-ms" },
            new[] { @"{R}\Microsoft\Windows\Recent/report.docx.lnk" })]
        [InlineData("SCleaner.Cleaners.RecentDocs", new[] { @"{R}\Microsoft\Windows\Recent/report.docx.lnk" },
            new[] { @"{R}\Microsoft\Windows\Recent/desktop.ini" })]
        [InlineData("SCleaner.Cleaners.InternetExplorer", new[] { @"{L}\Microsoft\Windows\INetCache/IE/X1/a.htm", @"{L}\Microsoft\Windows\INetCookies/b.cookie", @"{L}\Microsoft\Windows\History/History.IE5/index.dat" },
            new string[0])]
        [InlineData("SCleaner.Cleaners.WindowsDefender", new[] { @"{C}\Microsoft\Windows Defender\Scans\History\Service/DetectionHistory/01/a", @"{C}\Microsoft\Windows Defender\Support/MPLog-1.log" },
            new[] { @"{C}\Microsoft\Windows Defender\Support/MPDetection.bin" })]
        [InlineData("Proj.Foundation.MicrosoftEdge", new[] { @"{L}\Microsoft\Edge\User Data\Default\History", @"{L}\Microsoft\Edge\User Data\chrome_shutdown_ms.txt", @"{L}\Microsoft\Edge\User Data\Default\Session Storage/000003.log" },
            new[] { @"{L}\Microsoft\Edge\User Data\Default\Bookmarks" })]
        public void FileRowCleansWhatItScans(string row, string[] junk, string[] keep)
        {
            using var box = new Sandbox();
            Func<string, string> place = p => p.Replace("{L}", box.Local).Replace("{R}", box.Roaming)
                .Replace("{C}", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
            junk = junk.Select(p => box.Make(place(p))).ToArray();
            keep = keep.Select(p => box.Make(place(p))).ToArray();
            var type = typeof(Proj.Foundation.MicrosoftEdge).Assembly.GetType(row);

            Assert.Equal($"{junk.Length} Items [0.{junk.Length} Kb]", type.GetMethod("Scan").Invoke(null, null));
            type.GetMethod("Clean").Invoke(null, null);

            Assert.DoesNotContain(junk, File.Exists);
            Assert.All(keep, f => Assert.True(File.Exists(f)));
            Assert.Equal("0 Items [0.0 Kb]", type.GetMethod("Scan").Invoke(null, null));
        }

        [Fact]
        public void RowWithNoFoldersScansToZero()
        {
            using var box = new Sandbox();
            Assert.Equal("0 Items [0.0 Kb]", TemporaryFiles.Scan());
        }

        [Fact]
        public void UpdateCacheStopsTheServiceDeletesTheDownloadsAndStartsIt()
        {
            using var box = new Sandbox();
            box.Make(@"\SoftwareDistribution\Download/1a2b/update.cab", 300);
            box.Make(@"\SoftwareDistribution\Download/1a2b/update.xml", 200);

            Assert.Equal("2 Items [0.5 Kb]", UpdateCache.Scan());
            UpdateCache.Clean();

            Assert.Equal(new[] { "sc.exe stop wuauserv", "sc.exe start wuauserv" }, box.Calls());
            Assert.False(Directory.Exists(@"\SoftwareDistribution\Download"));
            Assert.Equal("0 Items [0.0 Kb]", UpdateCache.Scan());
        }

        [Fact]
        public void WindowsEventLogClearsEachLogByName()
        {
            using var box = new Sandbox();
            box.Make(@"\winevt\Logs/Application.evtx", 300);
            box.Make(@"\winevt\Logs/Microsoft-Windows-Shell-Core%4Operational.evtx", 200);
            box.Make(@"\winevt\Logs/Archive/Security.evtx");

            Assert.Equal("2 Items [0.5 Kb]", WindowsEventLog.Scan());
            WindowsEventLog.Clean();

            Assert.Equal(new[] { "wevtutil.exe cl Application", "wevtutil.exe cl Microsoft-Windows-Shell-Core/Operational" },
                box.Calls().OrderBy(c => c));
        }

        [Fact]
        public void DNSCacheCountsTheRecordsAndFlushesThem()
        {
            using var box = new Sandbox();
            // More output than a pipe holds, so ipconfig waits until it is read.
            File.WriteAllLines(box.Root + "/dns", Enumerable.Range(1, 2000).Select(i => $"host{i}.example"));

            Assert.Equal("2000 Items", DNSCache.Scan());
            DNSCache.Clean();
            Assert.Equal("0 Items", DNSCache.Scan());
        }

        [Fact]
        public void RenewIPCountsTheAddressesThenReleasesAndRenews()
        {
            using var box = new Sandbox();
            File.WriteAllLines(box.Root + "/ipv4", new[] { "192.168.1.20" });

            Assert.Equal("1 Items", RenewIP.Scan());
            RenewIP.Clean();
            Assert.Equal(new[] { "ipconfig.exe /release", "ipconfig.exe /renew" }, box.Calls());
        }

        [Fact]
        public void RecycleBinCountsAndEmptiesTheTrash()
        {
            using var box = new Sandbox();
            box.Make(box.Local + "/Trash/files/report.docx", 300);
            box.Make(box.Local + "/Trash/files/photos/a.jpg", 400);

            Assert.Equal("2 Items [0.7 Kb]", RecycleBin.Scan());
            RecycleBin.Clean();
            Assert.Equal("0 Items [0.0 Kb]", RecycleBin.Scan());
        }
    }
}
