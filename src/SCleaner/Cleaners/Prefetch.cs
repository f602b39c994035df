/*
 * Collects the .pf files lying directly in the Windows Prefetch folder and reports their count and
 * total size through JUNK.Set. Subfolders are not searched, and the list is kept for Clean to
 * delete.
 */
namespace SCleaner.Cleaners
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Shared;
    using SCleaner.Shared;
    public sealed class Prefetch
    {
        private static List<FileInfo> _Files;

        public static string Scan()
        {
            _Files = new List<FileInfo>();

            var di = Helpers.GetDI(Environment.SpecialFolder.Windows, "Prefetch");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*.pf", SearchOption.TopDirectoryOnly));

            return JUNK.Set(_Files.Count, _Files.Sum(f => f.Length));
        }

        public static void Clean() => Helpers.Delete(ref _Files);
    }
}
