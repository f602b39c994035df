namespace SCleaner.Cleaners
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Shared;
    using SCleaner.Shared;

    /// <summary>
    /// Scan counts files for the report but keeps only the Download folder for Clean.
    /// </summary>
    public sealed class UpdateCache
    {
        private static List<DirectoryInfo> _Folders;

        public static string Scan()
        {
            _Folders = new List<DirectoryInfo>();
            var _Files = new List<FileInfo>();

            var di = Helpers.GetDI(System.Environment.SpecialFolder.Windows, "SoftwareDistribution\\Download");
            if (di.Exists)
            {
                _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));
                _Folders.Add(di);
            }

            var x = _Files.Count;
            var y = _Files.Sum(x => x.Length);
            return JUNK.Set(x, y);
        }

        public static void Clean()
        {
            // The update service is stopped first so its files are not locked during deletion, and
            // is restarted afterward.
            Helpers.RunProcess("sc.exe", "stop wuauserv");
            Helpers.Delete(ref _Folders);
            Helpers.RunProcess("sc.exe", "start wuauserv");
        }
    }
}
