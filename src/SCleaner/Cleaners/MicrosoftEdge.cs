/*
 * Collects browsing-data files from the Edge Default profile, such as history, favicons, cookies,
 * top sites, thumbnails, session storage and jump list icons with their journal files, plus two
 * files in the User Data root. It then reports their count and total size through JUNK.Set. Each
 * entry is added only if it exists, so a missing profile just yields zero items. The list is kept
 * in _Files for Clean, which hands it to Helpers.Delete. Scan must run before Clean, since only
 * Scan assigns the list.
 */
namespace SCleaner.Cleaners
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Shared;
    using SCleaner.Shared;

    public sealed class MicrosoftEdge
    {
        /// <summary>
        /// Static and shared by Scan and Clean. It holds FileInfo objects for single files and for
        /// each file found inside the scanned folders, never the folders themselves.
        /// </summary>
        private static List<FileInfo> _Files;

        public static string Scan()
        {
            // A fresh list on every Scan, so repeated scans don't pile up duplicate entries here,
            // although JUNK's running totals still grow with each call.
            _Files = new List<FileInfo>();
            // The User Data root and its Default profile; other profiles are not scanned.
            var userDataPath = $"{Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)}\\Microsoft\\Edge\\User Data";
            var defaultProfilePath = $"{Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)}\\Microsoft\\Edge\\User Data\\Default";

            // Every fixed file follows the same pattern: build a FileInfo for the path and add it
            // only when Exists is true. FileInfo.Exists is false for a directory, so a folder with
            // the same name is never added by these checks.
            var fi = new FileInfo($"{defaultProfilePath}\\History");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{defaultProfilePath}\\Favicons");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{userDataPath}\\chrome_shutdown_ms.txt");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{userDataPath}\\Safe Browsing Cookies-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{defaultProfilePath}\\Archived History");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{defaultProfilePath}\\Archived History-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{defaultProfilePath}\\DownloadMetadata");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{defaultProfilePath}\\History-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{defaultProfilePath}\\History Provider Cache");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{defaultProfilePath}\\Network Action Predictor");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{defaultProfilePath}\\Network Action Predictor-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{defaultProfilePath}\\Origin Bound Certs-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{defaultProfilePath}\\Shortcuts");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{defaultProfilePath}\\Shortcuts-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{defaultProfilePath}\\Thumbnails");
            if (fi.Exists) _Files.Add(fi);

            // Thumbnails is tested both as a file above and as a folder here. A path can only be
            // one of the two, so at most one branch adds entries; AllDirectories also takes files
            // in nested subfolders.
            var di = Helpers.GetDI($"{defaultProfilePath}\\Thumbnails");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            fi = new FileInfo($"{defaultProfilePath}\\Thumbnails-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{defaultProfilePath}\\Top Sites");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{defaultProfilePath}\\Top Sites-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{defaultProfilePath}\\Visited Links");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{defaultProfilePath}\\QuotaManager");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{defaultProfilePath}\\QuotaManager-journal");
            if (fi.Exists) _Files.Add(fi);

            // Each folder entry adds every file beneath it at any depth. The folders themselves
            // are not put in the list.
            di = Helpers.GetDI($"{defaultProfilePath}\\Session Storage");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            di = Helpers.GetDI($"{defaultProfilePath}\\JumpListIconsMostVisited");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            di = Helpers.GetDI($"{defaultProfilePath}\\JumpListIconsOld");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            di = Helpers.GetDI($"{defaultProfilePath}\\JumpListIconsRecentClosed");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            di = Helpers.GetDI($"{defaultProfilePath}\\JumpListIcons");
            if (di.Exists) _Files.AddRange(di.EnumerateFiles("*", SearchOption.AllDirectories));

            fi = new FileInfo($"{defaultProfilePath}\\Cookies");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{defaultProfilePath}\\Cookies-journal");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{defaultProfilePath}\\Extension Cookies");
            if (fi.Exists) _Files.Add(fi);

            fi = new FileInfo($"{defaultProfilePath}\\Extension Cookies-journal");
            if (fi.Exists) _Files.Add(fi);

            // For example, two found files of 1,500,000 and 1,000,000 bytes give JUNK.Set(2,
            // 2500000), which returns "2 Items [2.5 Mb]".
            return JUNK.Set(_Files.Count, _Files.Sum(f => f.Length));
        }

        public static void Clean() => Helpers.Delete(ref _Files);
    }
}
