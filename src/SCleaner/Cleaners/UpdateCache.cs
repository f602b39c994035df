/*
 * Measures the Windows Update download folder, counting files in all its subfolders, and deletes
 * that folder as a whole in Clean.
 */
namespace SCleaner.Cleaners
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Shared;
    using SCleaner.Shared;

    public sealed class UpdateCache
    {
        private static List<DirectoryInfo> _Folders;

        public static string Scan()
        {
            _Folders = new List<DirectoryInfo>();
            var files = new List<FileInfo>();

            var di = Helpers.GetDI(System.Environment.SpecialFolder.Windows, "SoftwareDistribution\\Download");
            if (di.Exists)
            {
                files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));
                // Only the folder is kept for Clean. The file list exists just to compute the
                // count and size.
                _Folders.Add(di);
            }

            return JUNK.Set(files.Count, files.Sum(f => f.Length));
        }

        public static void Clean()
        {
            // The wuauserv service is stopped before the delete and started again afterwards, so
            // the folder is removed while that service is not running.
            Helpers.RunProcess("sc.exe", "stop wuauserv");
            Helpers.Delete(ref _Folders);
            Helpers.RunProcess("sc.exe", "start wuauserv");
        }
    }
}
