namespace SCleaner.Cleaners
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Shared;
    using SCleaner.Shared;

    /// <summary>
    /// Collects the .lnk shortcuts directly in the user's Recent folder; subfolders are not
    /// searched.
    /// </summary>
    public sealed class RecentDocs
    {
        private static List<FileInfo> _Files;

        public static string Scan()
        {
            _Files = new List<FileInfo>();

            var di = Helpers.GetDI(Environment.SpecialFolder.ApplicationData, "Microsoft\\Windows\\Recent");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*.lnk", SearchOption.TopDirectoryOnly));

            return JUNK.Set(_Files.Count, _Files.Sum(f => f.Length));
        }

        public static void Clean() => Helpers.Delete(ref _Files);
    }
}
