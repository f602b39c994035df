/*
 * Asks a remote update service whether a newer build exists than the entry assembly's
 * informational version. If one does, it offers to open the download page in the shell.
 */
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows;

namespace SCleaner.Shared
{
    public sealed class Repo
    {
        public static string GetInstalledVersion()
            => Assembly.GetEntryAssembly().GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;

        /// <summary>
        /// Returns the service's Version text, or "ERROR" after any failure. Passing IsBG as true
        /// suppresses the failure message box, which suits background checks.
        /// </summary>
        public static async Task<string> Update(bool IsBG = true)
        {
            try
            {
                var Resp = await CallAPI<Update_Resp>($"SCleaner/CheckForUpdate?v={GetInstalledVersion()}");
                // This await has no ConfigureAwait(false), so the prompt runs back on the caller's
                // context. UseShellExecute lets Process.Start open the URL with its default
                // handler.
                if (Resp.IsUpdateAvailable)
                    if (MessageBox.Show("Open SCleaner Download Page..??", "Update Available..!!", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        Process.Start(new ProcessStartInfo(Resp.URL) { UseShellExecute = true });
                return Resp.Version;
            }
            catch (Exception ex)
            {
                if (!IsBG) MessageBox.Show(ex.Message, "Update Check Failed");
            }
            return "ERROR";
        }

        private static async Task<T> CallAPI<T>(string Endpoint)
        {
            using var client = new HttpClient();
            client.BaseAddress = new Uri("https://updates.example/api/");
            client.DefaultRequestHeaders.Add("User-Agent", "SCleaner");
            var resp = await client.GetAsync(Endpoint).ConfigureAwait(false);
            resp.EnsureSuccessStatusCode();
            // A non-success status throws from EnsureSuccessStatusCode, and Update catches it.
            // Property names are matched case-sensitively by default, so any field missing from
            // the response keeps its Update_Resp default.
            return JsonSerializer.Deserialize<T>(await resp.Content.ReadAsStringAsync().ConfigureAwait(false));
        }
    }

    internal class Update_Resp
    {
        public bool IsUpdateAvailable { get; set; }
        public string Version { get; set; } = "No Updates Available";
        public string URL { get; set; } = "";
    }
}
