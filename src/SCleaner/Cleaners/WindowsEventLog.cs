namespace SCleaner.Cleaners
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Shared;
    using SCleaner.Shared;

    /// <summary>
    /// Counts the .evtx files of the event log folder; Clean clears each of those logs through
    /// wevtutil rather than deleting the files, which the event log service holds open.
    /// </summary>
    public sealed class WindowsEventLog
    {
        private static List<FileInfo> _Files;

        public static string Scan()
        {
            _Files = new List<FileInfo>();

            var di = Helpers.GetDI(Environment.SpecialFolder.System, "winevt\\Logs");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*.evtx", SearchOption.TopDirectoryOnly));

            return JUNK.Set(_Files.Count, _Files.Sum(f => f.Length));
        }

        /// <summary>
        /// The log name is the file name less .evtx, with %4 standing for the slash that a file
        /// name cannot hold.
        /// </summary>
        public static void Clean()
        {
            foreach (var f in _Files)
                Helpers.RunProcess("wevtutil.exe", $"cl \"{Path.GetFileNameWithoutExtension(f.Name).Replace("%4", "/")}\"");
        }
    }
}
