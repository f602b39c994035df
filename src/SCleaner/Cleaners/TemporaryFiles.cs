namespace SCleaner.Cleaners
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Shared;
    using SCleaner.Shared;

    /// <summary>
    /// Collects every file, in all subfolders, of the user's and the Windows Temp folders.
    /// </summary>
    public sealed class TemporaryFiles
    {
        private static List<FileInfo> _Files;

        public static string Scan()
        {
            _Files = new List<FileInfo>();

            var di = Helpers.GetDI(Environment.SpecialFolder.LocalApplicationData, "Temp");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            di = Helpers.GetDI(Environment.SpecialFolder.Windows, "Temp");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            return JUNK.Set(_Files.Count, _Files.Sum(f => f.Length));
        }

        public static void Clean() => Helpers.Delete(ref _Files);
    }
}
