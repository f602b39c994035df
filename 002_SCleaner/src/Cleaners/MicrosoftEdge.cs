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
            // LAD is the User Data root, GLAD its Default profile; other profiles are not scanned.
            var LAD = $"{Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)}\\Microsoft\\Edge\\User Data";
            var GLAD = $"{Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)}\\Microsoft\\Edge\\User Data\\Default";

            // Each fixed file is added only if it exists at scan time; a file deleted between Scan
            // and Clean stays in the list.
            var fi = new FileInfo($"{GLAD}\\History");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{GLAD}\\Favicons");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{LAD}\\chrome_shutdown_ms.txt");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{LAD}\\Safe Browsing Cookies-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{GLAD}\\Archived History");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{GLAD}\\Archived History-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{GLAD}\\DownloadMetadata");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{GLAD}\\History-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{GLAD}\\History Provider Cache");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{GLAD}\\Network Action Predictor");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{GLAD}\\Network Action Predictor-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{GLAD}\\Origin Bound Certs-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{GLAD}\\Shortcuts");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{GLAD}\\Shortcuts-journal");
            if (fi.Exists) _Files.Add(fi);

            // Thumbnails is checked both as a file and as a folder; only whichever form exists is
            // added.
            fi = new FileInfo($"{GLAD}\\Thumbnails");
            if (fi.Exists) _Files.Add(fi);

            var di = Helpers.GetDI($"{GLAD}\\Thumbnails");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            fi = new FileInfo($"{GLAD}\\Thumbnails-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{GLAD}\\Top Sites");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{GLAD}\\Top Sites-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{GLAD}\\Visited Links");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{GLAD}\\QuotaManager");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{GLAD}\\QuotaManager-journal");
            if (fi.Exists) _Files.Add(fi);

            // Folders contribute their files recursively, but the folders themselves are not
            // listed, so only files count toward the item total.
            di = Helpers.GetDI($"{GLAD}\\Session Storage");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            di = Helpers.GetDI($"{GLAD}\\JumpListIconsMostVisited");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            di = Helpers.GetDI($"{GLAD}\\JumpListIconsOld");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            di = Helpers.GetDI($"{GLAD}\\JumpListIconsRecentClosed");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            di = Helpers.GetDI($"{GLAD}\\JumpListIcons");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            // Cookies are included, so cleaning signs the user out of sites in the default
            // profile.
            fi = new FileInfo($"{GLAD}\\Cookies");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{GLAD}\\Cookies-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{GLAD}\\Extension Cookies");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{GLAD}\\Extension Cookies-journal");
            if (fi.Exists) _Files.Add(fi);

            return JUNK.Set(_Files.Count, _Files.Sum(f => f.Length));
        }

        public static void Clean() => Helpers.Delete(ref _Files);
    }
}
