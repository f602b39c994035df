namespace SCleaner.Cleaners
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Shared;
    using SCleaner.Shared;

    /// <summary>
    /// Scan fills _Files, which Clean then deletes, so Clean acts on the last Scan's results and
    /// Scan must run first.
    /// </summary>
    public sealed class MicrosoftEdge
    {
        private static List<FileInfo> _Files;

        public static string Scan()
        {
            _Files = new List<FileInfo>();
            // The User Data root and its Default profile; other profiles are not scanned.
            var microsoftEdgePath = $"{Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)}\\Microsoft\\Edge\\User Data";
            var microsoftEdgeDefaultPath = $"{Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)}\\Microsoft\\Edge\\User Data\\Default";

            // Each fixed file is added only if it exists at scan time; a file deleted between Scan
            // and Clean stays in the list.
            var fi = new FileInfo($"{microsoftEdgeDefaultPath}\\History");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\Favicons");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgePath}\\chrome_shutdown_ms.txt");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgePath}\\Safe Browsing Cookies-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\Archived History");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\Archived History-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\DownloadMetadata");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\History-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\History Provider Cache");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\Network Action Predictor");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\Network Action Predictor-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\Origin Bound Certs-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\Shortcuts");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\Shortcuts-journal");
            if (fi.Exists) _Files.Add(fi);

            // Thumbnails is checked both as a file and as a folder; only whichever form exists is
            // added.
            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\Thumbnails");
            if (fi.Exists) _Files.Add(fi);

            var di = Helpers.GetDI($"{microsoftEdgeDefaultPath}\\Thumbnails");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\Thumbnails-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\Top Sites");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\Top Sites-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\Visited Links");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\QuotaManager");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\QuotaManager-journal");
            if (fi.Exists) _Files.Add(fi);

            // Folders contribute their files recursively, but the folders themselves are not
            // listed, so only files count toward the item total.
            di = Helpers.GetDI($"{microsoftEdgeDefaultPath}\\Session Storage");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            di = Helpers.GetDI($"{microsoftEdgeDefaultPath}\\JumpListIconsMostVisited");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            di = Helpers.GetDI($"{microsoftEdgeDefaultPath}\\JumpListIconsOld");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            di = Helpers.GetDI($"{microsoftEdgeDefaultPath}\\JumpListIconsRecentClosed");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            di = Helpers.GetDI($"{microsoftEdgeDefaultPath}\\JumpListIcons");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            // Cookies are included, so cleaning signs the user out of sites in the default
            // profile.
            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\Cookies");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\Cookies-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\Extension Cookies");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{microsoftEdgeDefaultPath}\\Extension Cookies-journal");
            if (fi.Exists) _Files.Add(fi);

            return JUNK.Set(_Files.Count, _Files.Sum(f => f.Length));
        }

        public static void Clean() => Helpers.Delete(ref _Files);
    }
}
