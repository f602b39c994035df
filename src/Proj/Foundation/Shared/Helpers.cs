/*
 * Deletes files, folders and registry keys for the cleaners, and runs a process while blocking
 * until it ends. Each deletion helper works item by item and swallows per-item failures, so one
 * locked or missing entry does not stop the rest; the registry helpers act only under the current
 * user hive.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace Proj.Foundation.Shared
{
    internal sealed class Helpers
    {
        internal static void Delete(ref List<FileInfo> files)
        {
            // An empty list does nothing, but a null list throws here rather than being skipped.
            if (files.Any())
                foreach (var item in files)
                {
                    try { item.Delete(); }
                    catch { }
                }
        }

        internal static void Delete(ref List<DirectoryInfo> folders)
        {
            if (folders.Any())
                foreach (var item in folders)
                {
                    // Passing true removes the folder together with all of its contents.
                    try { item.Delete(true); }
                    catch { }
                }
        }

        internal static DirectoryInfo GetDI(string f) { return new DirectoryInfo(f); }

        internal static DirectoryInfo GetDI(Environment.SpecialFolder s, string f = null)
        {
            // When f is null, the path ends in a separator, which still names the special folder
            // itself.
            return GetDI(Environment.GetFolderPath(s) + @"\" + f);
        }

        /// <summary>
        /// Sums the value counts of the listed keys. For example, keys holding 3 and 5 values plus
        /// one missing key give 8, because a missing key opens as null and counts 0; unreadable
        /// keys are skipped.
        /// </summary>
        internal static long Read(ref List<Reg_Req> Objs)
        {
            var iCount = 0;

            if (Objs.Any())
                using (RegistryKey regCU = Registry.CurrentUser)
                    foreach (var item in Objs)
                    {
                        try
                        {
                            using (RegistryKey reg = regCU.OpenSubKey(item.Key))
                                iCount += reg?.ValueCount ?? 0;
                        }
                        catch { }
                    }
            return iCount;
        }

        internal static void Delete(ref List<Reg_Req> Objs)
        {
            if (Objs.Any())
                using (RegistryKey regCU = Registry.CurrentUser)
                    foreach (var item in Objs)
                    {
                        try
                        {
                            // Passing false makes a missing key a no-op instead of an error; with
                            // ReCreate, the key is created again, empty and writable.
                            regCU.DeleteSubKeyTree(item.Key, false);

                            if (item.ReCreate)
                                regCU.CreateSubKey(item.Key, true);
                        }
                        catch { }
                    }
        }

        internal static void RunProcess(string fileName, string args)
        {
            using var process = new Process()
            {
                StartInfo = new ProcessStartInfo(fileName, args)
                {
                    RedirectStandardOutput = true,
                    UseShellExecute = false,
                }
            };
            // Blocks the calling thread until the process exits; the redirected output is read
            // first, so a full output pipe cannot hold the process up.
            process.Start();
            process.StandardOutput.ReadToEnd();
            process.WaitForExit();
        }
    }
}
