namespace SCleaner.Cleaners
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Shared;
    using SCleaner.Shared;

    /// <summary>
    /// Collects the files of the two jump list folders under the user's Recent folder.
    /// </summary>
    public sealed class TaskbarJumpList
    {
        private static List<FileInfo> _Files;

        public static string Scan()
        {
            _Files = new List<FileInfo>();

            var di = Helpers.GetDI(Environment.SpecialFolder.ApplicationData, "Microsoft\\Windows\\Recent\\AutomaticDestinations");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.TopDirectoryOnly));

            di = Helpers.GetDI(Environment.SpecialFolder.ApplicationData, "Microsoft\\Windows\\Recent\\CustomDestinations");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.TopDirectoryOnly));

            return JUNK.Set(_Files.Count, _Files.Sum(f => f.Length));
        }

        public static void Clean() => Helpers.Delete(ref _Files);
    }
}
