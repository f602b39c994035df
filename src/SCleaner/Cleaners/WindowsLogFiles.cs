namespace SCleaner.Cleaners
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Shared;
    using SCleaner.Shared;

    /// <summary>
    /// Collects the .log files in all subfolders of the Windows Logs folder.
    /// </summary>
    public sealed class WindowsLogFiles
    {
        private static List<FileInfo> _Files;

        public static string Scan()
        {
            _Files = new List<FileInfo>();

            var di = Helpers.GetDI(Environment.SpecialFolder.Windows, "Logs");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*.log", SearchOption.AllDirectories));

            return JUNK.Set(_Files.Count, _Files.Sum(f => f.Length));
        }

        public static void Clean() => Helpers.Delete(ref _Files);
    }
}
