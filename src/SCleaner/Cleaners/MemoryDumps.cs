namespace SCleaner.Cleaners
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Shared;
    using SCleaner.Shared;

    /// <summary>
    /// Collects the .dmp files directly in the Windows folder (MEMORY.DMP), in its Minidump
    /// folder and in the user's CrashDumps folder.
    /// </summary>
    public sealed class MemoryDumps
    {
        private static List<FileInfo> _Files;

        public static string Scan()
        {
            _Files = new List<FileInfo>();

            var di = Helpers.GetDI(Environment.SpecialFolder.Windows);
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*.dmp", SearchOption.TopDirectoryOnly));

            di = Helpers.GetDI(Environment.SpecialFolder.Windows, "Minidump");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*.dmp", SearchOption.TopDirectoryOnly));

            di = Helpers.GetDI(Environment.SpecialFolder.LocalApplicationData, "CrashDumps");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*.dmp", SearchOption.TopDirectoryOnly));

            return JUNK.Set(_Files.Count, _Files.Sum(f => f.Length));
        }

        public static void Clean() => Helpers.Delete(ref _Files);
    }
}
