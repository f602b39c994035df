using System;
using System.Linq;
using Microsoft.Win32;
using Xunit;

namespace SCleaner.Tests
{
    public class RegistryRowTests
    {
        const string EXP = @"Software\Microsoft\Windows\CurrentVersion\Explorer\";
        const string Applets = @"Software\Microsoft\Windows\CurrentVersion\Applets\";
        const string Shell = @"Software\Microsoft\Windows\Shell\";
        const string LocalShell = @"Software\Classes\Local Settings\Software\Microsoft\Windows\Shell\";

        /// <summary>
        /// Two values under each of the row's keys, and one in a subkey that Scan must not count;
        /// Clean removes the keys, and a ReCreate key stands again, empty.
        /// </summary>
        [Theory]
        [InlineData("MRUs", false, EXP + @"ComDlg32\OpenSaveMRU", EXP + @"ComDlg32\OpenSavePidlMRU", EXP + @"ComDlg32\LastVisitedMRU",
            EXP + @"ComDlg32\LastVisitedPidlMRU", EXP + "Doc Find Spec MRU", EXP + "FindComputerMRU", EXP + "Map Network Drive MRU", EXP + "PrnPortsMRU")]
        [InlineData("Misc", false, Applets + @"Paint\Recent File List", Applets + @"Wordpad\Recent File List")]
        [InlineData("MuiCache", false, LocalShell + "MuiCache")]
        [InlineData("RunHistory", false, EXP + "RunMRU")]
        [InlineData("ShellBags", false, Shell + "BagMRU", Shell + "Bags", LocalShell + "BagMRU", LocalShell + "Bags")]
        [InlineData("SearchHistory", false, EXP + "WordWheelQuery", EXP + "TypedPaths")]
        [InlineData("UserAssistHistory", true, EXP + @"UserAssist\{CEBFF5CD-ACE2-4F4F-9178-9926F41749EA}\Count",
            EXP + @"UserAssist\{F4E57C4B-2036-45F0-A9AB-443BCFE33D9F}\Count")]
        [InlineData("Wordpad", false, Applets + @"Wordpad\Recent File List")]
        [InlineData("Paint", false, Applets + @"Paint\Recent File List")]
        public void ScanCountsEachKeysValuesAndCleanDeletesTheKeys(string row, bool reCreate, params string[] keys)
        {
            var type = typeof(SCleaner.Shared.JUNK).Assembly.GetType("SCleaner.Cleaners." + row);
            var made = keys.Select(Top).Distinct().ToList();
            try
            {
                foreach (var path in keys)
                    using (var key = Registry.CurrentUser.CreateSubKey(path))
                    {
                        key.SetValue("MRUList", "ab");
                        key.SetValue("a", @"C:\file.txt");
                        using (var sub = key.CreateSubKey("Sub")) sub.SetValue("b", 1);
                    }

                Assert.Equal($"{keys.Length * 2} Items", type.GetMethod("Scan").Invoke(null, null));
                type.GetMethod("Clean").Invoke(null, null);

                foreach (var path in keys)
                    using (var key = Registry.CurrentUser.OpenSubKey(path))
                    {
                        Assert.Equal(reCreate, key != null);
                        Assert.True(key == null || key.ValueCount + key.SubKeyCount == 0);
                    }
                Assert.Equal("0 Items", type.GetMethod("Scan").Invoke(null, null));
            }
            finally
            {
                foreach (var path in made)
                    Registry.CurrentUser.DeleteSubKeyTree(path, false);
            }
        }

        /// <summary>The first key on the way to path that does not stand yet: the one to remove.</summary>
        static string Top(string path)
        {
            var parts = path.Split('\\');
            for (var i = 1; i <= parts.Length; i++)
            {
                var top = string.Join(@"\", parts.Take(i));
                using (var key = Registry.CurrentUser.OpenSubKey(top))
                    if (key == null) return top;
            }
            return path;
        }
    }
}
