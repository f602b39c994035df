/*
 * Finds the Explorer icon cache databases (iconcache_*.db) under local application data and
 * reports their count and total size. Only the top folder is searched, and the list is kept for
 * Clean to delete.
 */
namespace SCleaner.Cleaners 
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Shared;
    using SCleaner.Shared;

    public sealed class IconCache
    {
        private static List<FileInfo> _Files;

        public static string Scan()
        {
            _Files = new List<FileInfo>();
            var di = Helpers.GetDI(Environment.SpecialFolder.LocalApplicationData, "Microsoft\\Windows\\Explorer");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("iconcache_*.db", SearchOption.TopDirectoryOnly));

            return JUNK.Set(_Files.Count, _Files.Sum(f => f.Length));
        }

        public static void Clean() => Helpers.Delete(ref _Files);
    }
}
