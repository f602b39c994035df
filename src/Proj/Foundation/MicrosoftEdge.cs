/*
 * Finds the current user's browser history, cookie, thumbnail, jump-list and session files under
 * the local application data profile folder, and deletes them on request. The static constructor
 * fixes the lists of single files and folders once. Scan rebuilds _Files from whichever of those
 * exist and reports their count and total size. Clean deletes exactly what the last Scan found, so
 * Scan must run first.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using sysEnv = System.Environment;
using System;
using Proj.Foundation.Shared;
using SCleaner.Shared;

namespace Proj.Foundation
{
    public sealed class MicrosoftEdge
    {
        /// <summary>
        /// Folders whose files are enumerated with the given pattern and depth at scan time; the
        /// folders themselves are never deleted.
        /// </summary>
        private static readonly List<Dir_Req> FOLDERS;
        /// <summary>
        /// Single file paths; any that are absent at scan time are skipped.
        /// </summary>
        private static readonly List<string> FILES;

        /// <summary>
        /// Shared between Scan and Clean; it is null until the first Scan and is replaced, not
        /// appended to, on each Scan.
        /// </summary>
        private static List<FileInfo> _Files;

        private MicrosoftEdge() { }

        static MicrosoftEdge()
        {
            var localAppData = sysEnv.GetFolderPath(sysEnv.SpecialFolder.LocalApplicationData);

            // Only files under the Default profile folder and a few at the User Data root are
            // listed; other profile folders are not touched.
            var microsoftEdgePath = $"{localAppData}\\Microsoft\\Edge\\User Data";

            var microsoftEdgeDefaultPath = $"{localAppData}\\Microsoft\\Edge\\User Data\\Default";

            FOLDERS = new List<Dir_Req>();
            FILES = new List<string>();

            FILES.Add(microsoftEdgeDefaultPath + "\\History");                          //delete file
            FILES.Add(microsoftEdgeDefaultPath + "\\Favicons");                         //delete file

            FILES.Add(microsoftEdgePath + "\\chrome_shutdown_ms.txt");                  //delete file
            FILES.Add(microsoftEdgePath + "\\Safe Browsing Cookies-journal");           //delete file

            FILES.Add(microsoftEdgeDefaultPath + "\\Archived History");                 //delete file
            FILES.Add(microsoftEdgeDefaultPath + "\\Archived History-journal");         //delete file
            FILES.Add(microsoftEdgeDefaultPath + "\\DownloadMetadata");                 //delete file
            FILES.Add(microsoftEdgeDefaultPath + "\\History-journal");                  //delete file
            FILES.Add(microsoftEdgeDefaultPath + "\\History Provider Cache");           //delete file
            FILES.Add(microsoftEdgeDefaultPath + "\\Network Action Predictor");         //delete file
            FILES.Add(microsoftEdgeDefaultPath + "\\Network Action Predictor-journal"); //delete file
            FILES.Add(microsoftEdgeDefaultPath + "\\Origin Bound Certs-journal");       //delete file
            FILES.Add(microsoftEdgeDefaultPath + "\\Shortcuts");                        //delete file

            FILES.Add(microsoftEdgeDefaultPath + "\\Shortcuts-journal");                //delete file
            // Thumbnails is listed both as a file and as a folder, and only the form that exists
            // on disk is picked up, because FileInfo.Exists is false for a directory and
            // DirectoryInfo.Exists is false for a file.
            FILES.Add(microsoftEdgeDefaultPath + "\\Thumbnails");                       //delete file
            FOLDERS.Add(new Dir_Req(microsoftEdgeDefaultPath + "\\Thumbnails", "*", SearchOption.AllDirectories));
            FILES.Add(microsoftEdgeDefaultPath + "\\Thumbnails-journal");               //delete file

            FILES.Add(microsoftEdgeDefaultPath + "\\Top Sites");                        //delete file
            FILES.Add(microsoftEdgeDefaultPath + "\\Top Sites-journal");                //delete file
            FILES.Add(microsoftEdgeDefaultPath + "\\Visited Links");                    //delete file
            FILES.Add(microsoftEdgeDefaultPath + "\\QuotaManager");                     //delete file
            FILES.Add(microsoftEdgeDefaultPath + "\\QuotaManager-journal");             //delete file

            // "*" with AllDirectories takes every file in the tree, subfolders included, but
            // leaves the folder structure in place.
            FOLDERS.Add(new Dir_Req($"{microsoftEdgeDefaultPath}\\Session Storage", "*", SearchOption.AllDirectories));

            FOLDERS.Add(new Dir_Req($"{microsoftEdgeDefaultPath}\\JumpListIconsMostVisited", "*", SearchOption.AllDirectories));
            FOLDERS.Add(new Dir_Req($"{microsoftEdgeDefaultPath}\\JumpListIconsOld", "*", SearchOption.AllDirectories));
            FOLDERS.Add(new Dir_Req($"{microsoftEdgeDefaultPath}\\JumpListIconsRecentClosed", "*", SearchOption.AllDirectories));
            FOLDERS.Add(new Dir_Req($"{microsoftEdgeDefaultPath}\\JumpListIcons", "*", SearchOption.AllDirectories));

            FILES.Add(microsoftEdgeDefaultPath + "\\Cookies");                          //delete file
            FILES.Add(microsoftEdgeDefaultPath + "\\Cookies-journal");                  //delete file
            FILES.Add(microsoftEdgeDefaultPath + "\\Extension Cookies");                //delete file
            FILES.Add(microsoftEdgeDefaultPath + "\\Extension Cookies-journal");        //delete file
        }

        public static string Scan()
        {
            _Files = new List<FileInfo>();

            foreach (var dir in FOLDERS)
            {
                var folder = Helpers.GetDI(dir.Path);
                if (folder.Exists)
                    _Files.AddRange(folder.EnumerateFiles(dir.SearchPattern, dir.SearchOption));
            }

            foreach (var file in FILES)
            {
                var item = new FileInfo(file);
                if (item.Exists)
                    _Files.Add(item);
            }

            // The count and total bytes go to JUNK.Set; for example, three files of 100, 200 and
            // 700 bytes give JUNK.Set(3, 1000).
            return JUNK.Set(_Files.Count, _Files.Sum(f => f.Length));
        }

        public static void Clean()
        {
            // Helpers.Delete swallows per-file failures, so a file that is in use stays while the
            // rest go; _Files is not cleared afterwards.
            Helpers.Delete(ref _Files);
        }
    }
}
