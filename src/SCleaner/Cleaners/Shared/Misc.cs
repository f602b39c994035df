using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using System.Diagnostics;

namespace SCleaner.Cleaners.Shared
{
    class Reg_Req
    {
        public Reg_Req(string key, bool recreate = false)
        {
            Key = key;
            ReCreate = recreate;
        }
        public string Key { get; set; }
        public bool ReCreate { get; set; }
    }

    sealed class Helpers
    {
        /// <summary>
        /// Deletes each file in turn; a file that fails to delete is skipped silently and the rest
        /// still run.
        /// </summary>
        internal static void Delete(ref List<FileInfo> files)
        {
            if (files.Any())
            {
                foreach (var f in files)
                {
                    try
                    {
                        f.Delete();
                    }
                    catch { }
                }
            }
        }

        internal static void Delete(ref List<DirectoryInfo> folders)
        {
            if (folders.Any())
            {
                foreach (var f in folders)
                {
                    try
                    {
                        // Deletes recursively, so a folder that still holds contents is removed
                        // with them.
                        f.Delete(true);
                    }
                    catch { }
                }
            }
        }


        internal static DirectoryInfo GetDI(string f) => new DirectoryInfo(f);

        /// <summary>
        /// With no subfolder given, the path ends in a trailing backslash after the special folder.
        /// </summary>
        internal static DirectoryInfo GetDI(Environment.SpecialFolder s, string f = null) =>
            GetDI(Environment.GetFolderPath(s) + "\\" + f);

        /// <summary>
        /// Sums the value counts of the listed keys; keys that cannot be opened add nothing.
        /// </summary>
        internal static long Read(ref Reg_Req[] Objs)
        {
            int c = 0;
            if (Objs != null && Objs.Length != 0) 
            { 
                using (var HKCU = Registry.CurrentUser)
                {
                    foreach (var o in Objs)
                    {
                        try
                        {
                            using (var key = HKCU.OpenSubKey(o.Key))
                            {
                                // Only direct values count, so subkeys and their values add
                                // nothing; three values under one key give 3.
                                c += key?.ValueCount ?? 0;
                            }
                        }
                        catch { }
                    }
                }
            }
            return c;
        }

        /// <summary>
        /// Removes each listed key tree, ignoring missing keys, and re-creates it empty when
        /// ReCreate is set.
        /// </summary>
        internal static void Delete(ref Reg_Req[] Objs)
        {
            if (Objs != null && Objs.Length != 0) { 
                using (var HKCU = Registry.CurrentUser)
                {
                    foreach (var o in Objs)
                    {
                        try
                        {
                            // Passing false means a key that is already missing throws nothing and
                            // the loop continues.
                            HKCU.DeleteSubKeyTree(o.Key, false);
                            if (o.ReCreate)
                            {
                                HKCU.CreateSubKey(o.Key, true);
                            }
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Blocks the calling thread until the process exits, and returns what it printed.
        /// </summary>
        internal static string RunProcess(string fileName, string args)
        {
            using var p = new Process()
            {
                StartInfo = new ProcessStartInfo(fileName, args)
                {
                    RedirectStandardOutput = true,
                    UseShellExecute = false
                }
            };
            p.Start();
            // Read before WaitForExit, so a full output pipe cannot hold the process up.
            var output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }
    }
}
