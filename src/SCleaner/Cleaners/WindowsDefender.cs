namespace SCleaner.Cleaners
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Shared;
    using SCleaner.Shared;

    /// <summary>
    /// Collects the scan history files, in all subfolders, and the .log files of the Support
    /// folder.
    /// </summary>
    public sealed class WindowsDefender
    {
        private static List<FileInfo> _Files;

        public static string Scan()
        {
            _Files = new List<FileInfo>();

            var di = Helpers.GetDI(Environment.SpecialFolder.CommonApplicationData, "Microsoft\\Windows Defender\\Scans\\History\\Service");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            di = Helpers.GetDI(Environment.SpecialFolder.CommonApplicationData, "Microsoft\\Windows Defender\\Support");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*.log", SearchOption.TopDirectoryOnly));

            return JUNK.Set(_Files.Count, _Files.Sum(f => f.Length));
        }

        public static void Clean() => Helpers.Delete(ref _Files);
    }
}
