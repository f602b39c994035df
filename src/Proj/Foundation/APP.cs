/*
 * Checks a server for a newer release of the running program and offers to open its download page.
 * CheckForUpdate either reuses a cached response from the Temp settings or posts an Update_Req
 * through API.Post. It turns the server's version into a display string, caches that for the day
 * and returns it, and any failure resets Temp and yields "ERROR".
 */
using System;
using System.Threading.Tasks;

using sysEnv = System.Environment;
using System.Reflection;
using System.Text.Json;
using Proj.Properties.Preferences;
using System.Windows;
using System.Diagnostics;
using Proj.Foundation.Shared;

namespace Proj.Foundation
{
    public sealed class APP
    {
        /// <summary>
        /// Set once from the entry assembly's informational version; it is both sent to the server
        /// and compared with the server's version.
        /// </summary>
        internal static string InstalledVersion;

        private APP() { }

        static APP()
        {
            InstalledVersion = Assembly.GetEntryAssembly().GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
        }

        /// <summary>
        /// Background calls use the cached response while it is flagged. An explicit call always
        /// asks the server, and only an explicit call shows errors in a message box.
        /// </summary>
        internal static async Task<string> CheckForUpdate(bool IsBG = true)
        {
            try
            {
                Update_Resp resp;
                if (Temp.Default.IsUpdateCached & IsBG)
                {
                    resp = JsonSerializer.Deserialize<Update_Resp>(Temp.Default.UpdateJson);
                    // A cache written yesterday gives 1 here, which clears the flag so the next
                    // background call fetches again; this call still uses the cached result.
                    if (DateTime.Today.Subtract(Temp.Default.UpdateCachedOn).Days > 0)
                        Temp.Default.IsUpdateCached = false;
                }
                else
                {
                    resp = await API.Post<Update_Resp>("SCleaner/CheckForUpdate",
                        new Update_Req());
                    
                    var ver = resp.Version;

                    // Compared as version numbers, part by part, so "10.0" is newer than "9.0";
                    // a missing version (the "No Updates Available" default) offers no update.
                    if (Version.TryParse(ver, out var serverVersion) && serverVersion > Version.Parse(InstalledVersion))
                    {
                        resp.IsUpdateAvailable = true;
                        resp.Version = "Update Available v-" + ver;
                    }
                    else
                    {
                        resp.IsUpdateAvailable = false;
                        resp.Version = "No Updates Available";
                    }

                    // The cached JSON carries IsUpdateAvailable and the rewritten Version, so a
                    // cached read gives the same text and prompt as the fetch did.
                    Temp.Default.IsUpdateCached = true;
                    Temp.Default.UpdateCachedOn = DateTime.Today;
                    Temp.Default.UpdateJson = JsonSerializer.Serialize(resp);
                }

                Temp.Default.IsFreshInstall = false;
                Temp.Default.Save();

                if (resp.IsUpdateAvailable)
                {
                    if (MessageBox.Show("Open SCleaner Download Page..??", "Update Available..!!", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        // Only an absolute http or https address is opened through the shell;
                        // anything else is skipped without notice after the user answers yes.
                        if (Uri.TryCreate(resp.URL, UriKind.Absolute, out var downloadUri)
                            && (downloadUri.Scheme == Uri.UriSchemeHttps || downloadUri.Scheme == Uri.UriSchemeHttp))
                        {
                            Process.Start(new ProcessStartInfo(downloadUri.AbsoluteUri) { UseShellExecute = true });
                        }
                    }
                }

                return resp.Version;
            }
            catch (Exception ex)
            {
                if (!IsBG)
                    MessageBox.Show(ex.Message, "Update Check Failed");
                // Resetting also drops the cached response, so the next call goes to the server.
                Temp.Default.Reset();
            }
            return "ERROR";
        }

        private class Update_Req
        {
            public string Version { get; set; }
            public string OS_Platform { get; set; }
            public string OS_Version { get; set; }
            public string OS_Architecture { get; set; }
            public bool IsFreshInstall { get; set; }

            public Update_Req()
            {
                // OS_Version keeps only major and minor, so 10.0.19045 is sent as "10.0"; the
                // architecture is the operating system's, not the process's.
                var os = sysEnv.OSVersion;
                Version = InstalledVersion;
                OS_Platform = $"{os.Platform}";
                OS_Version = $"{os.Version.Major}.{os.Version.Minor}";
                OS_Architecture = sysEnv.Is64BitOperatingSystem ? "x64" : "x86";
                IsFreshInstall = Temp.Default.IsFreshInstall;
            }
        }

        private class Update_Resp
        {
            public string Version { get; set; } = "No Updates Available";
            public string URL { get; set; } = "";

            public Update_Resp() { }

            public bool IsUpdateAvailable { get; set; }
        }
    }
}
