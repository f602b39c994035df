namespace SCleaner.Cleaners
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Shared;
    using SCleaner.Shared;

    /// <summary>
    /// Matches only the thumbcache_*.db files directly in the Explorer folder under local
    /// application data.
    /// </summary>
    public sealed class ThumbnailCache
    {
        private static List<FileInfo> _Files;

        public static string Scan()
        {
            _Files = new List<FileInfo>();

            var di = Helpers.GetDI(Environment.SpecialFolder.LocalApplicationData, "Microsoft\\Windows\\Explorer");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("thumbcache_*.db", SearchOption.TopDirectoryOnly));

            return JUNK.Set(_Files.Count, _Files.Sum(f => f.Length));
        }

        public static void Clean() => Helpers.Delete(ref _Files);
    }
}
