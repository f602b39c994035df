using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Proj.UI.Views;
using SCleaner.Cleaners;
using SCleaner.Shared;

namespace SCleaner
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        IProgress<string> Prog;

        /// <summary>
        /// One row: its checkbox, its result label and the scan and clean functions behind it.
        /// </summary>
        class Cleanup
        {
            public Cleanup(CheckBox Chk, TextBlock Lbl, Func<string> Fn_Scan, Action Fn_Clean)
            {
                this.Chk = Chk;
                this.Lbl = Lbl;
                this.Fn_Scan = Fn_Scan;
                this.Fn_Clean = Fn_Clean;
            }
            public CheckBox Chk { get; }
            public TextBlock Lbl { get; }
            public Func<string> Fn_Scan { get; }
            public Action Fn_Clean { get; }

            public bool IsChecked() => Chk.IsChecked == true;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Windows Loaded
        /// </summary>
        private async void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Progress captures the synchronization context of the thread that creates it, so it
            // must be built here on the UI thread for Report to update lblStatus from worker
            // threads.
            Prog = new Progress<string>(Resp => { lblStatus.Text = Resp; });
            await Task.Run(() => { if (Proj.Properties.Preferences.Settings.Default._CheckUpdate) Repo.Update(true); });
        }

        /// <summary>
        /// Button Scan Click
        /// </summary>
        private async void BtnScan_Click(object sender, RoutedEventArgs e)
        {
            btnScan.IsEnabled = false;
            btnClean.IsEnabled = false;
            // Totals from the previous scan are cleared first, so the figure reported after Run
            // covers only this scan.
            JUNK.Reset();
            await Run(false);
            Prog.Report(JUNK.Total());
            btnScan.IsEnabled = true;
            // Clean becomes available only after a scan has finished.
            btnClean.IsEnabled = true;
        }

        /// <summary>
        /// Button Clean Click
        /// </summary>
        private async void BtnClean_Click(object sender, RoutedEventArgs e)
        {
            btnScan.IsEnabled = false;
            // Clean stays disabled until the next scan.
            btnClean.IsEnabled = false;
            await Run(true);
            Prog.Report("Clean Complete");
            btnScan.IsEnabled = true;
        }

        /// <summary>
        /// Button Settings Click
        /// </summary>
        private void BtnSettings_Click(object sender, RoutedEventArgs e)
        {
            new SettingsWindow().ShowDialog();
        }

        /// <summary>
        /// Window Closing
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Waited for, so the save or reset has finished before the window closes.
            Task.Run(() => {
                if (Proj.Properties.Preferences.Settings.Default._SavePreference)
                    Proj.Properties.Preferences.CleanUp.Default.Save();
                else
                    Proj.Properties.Preferences.CleanUp.Default.Reset();
            }).Wait();
        }

        /// <summary>
        /// Scan or Clean the checked items
        /// </summary>
        private async Task Run(bool lClean)
        {
            // Each ticked item runs in turn, awaiting one before the next, so only one scan or
            // clean job runs at a time and the labels update in list order.
            foreach (var item in GetItems())
            {
                try
                {
                    if (lClean)
                    {
                        string Msg = $"Cleaning {item.Chk.Content}";
                        item.Lbl.Foreground = Brushes.Green;
                        // Prog was created on the UI thread, so calling Report from the pool
                        // thread posts the message back to the UI thread instead of touching
                        // lblStatus directly.
                        await Task.Run(() => { Prog.Report(Msg); item.Fn_Clean.Invoke(); });
                    }
                    else
                    {
                        string Msg = $"Scanning {item.Chk.Content}";
                        item.Lbl.Foreground = Brushes.Red;
                        // The scan function runs on a pool thread, but the await resumes on the UI
                        // thread, so the label can only be set here, never inside the lambda.
                        item.Lbl.Text = await Task.Run(() => { Prog.Report(Msg); return item.Fn_Scan.Invoke(); });

                    }
                }
                catch
                {
                    item.Lbl.Foreground = Brushes.Red;
                    item.Lbl.Text = "Error";
                }
            }
        }

        /// <summary>
        /// Get IsChecked Items
        /// </summary>
        private IEnumerable<Cleanup> GetItems()
        {
            // The order of this array is the order in which items are scanned and cleaned, not the
            // order of the rows in the window.
            var items = new Cleanup[] {
                //System
                new Cleanup(chkRecycleBin, lblRecycleBin, RecycleBin.Scan, RecycleBin.Clean),
                new Cleanup(chkUpdateCache, lblUpdateCache, UpdateCache.Scan, UpdateCache.Clean),
                new Cleanup(chkPrefetch, lblPrefetch, Prefetch.Scan, Prefetch.Clean),
                new Cleanup(chkIconCache, lblIconCache, IconCache.Scan, IconCache.Clean),
                new Cleanup(chkRunHistory, lblRunHistory, RunHistory.Scan, RunHistory.Clean),
                new Cleanup(chkWindowsErrorReporting, lblWindowsErrorReporting, WindowsErrorReporting.Scan, WindowsErrorReporting.Clean),
                new Cleanup(chkWindowsEventLog, lblWindowsEventLog, WindowsEventLog.Scan, WindowsEventLog.Clean),
                new Cleanup(chkWindowsLogFiles, lblWindowsLogFiles, WindowsLogFiles.Scan, WindowsLogFiles.Clean),
                new Cleanup(chkMemoryDumps, lblMemoryDumps, MemoryDumps.Scan, MemoryDumps.Clean),
                //Personal
                new Cleanup(chkShellBags, lblShellBags, ShellBags.Scan, ShellBags.Clean),
                new Cleanup(chkRecentDocs, lblRecentDocs, RecentDocs.Scan, RecentDocs.Clean),
                new Cleanup(chkTaskbarJumpList, lblTaskbarJumpList, TaskbarJumpList.Scan, TaskbarJumpList.Clean),
                new Cleanup(chkSearchHistory, lblSearchHistory, SearchHistory.Scan, SearchHistory.Clean),
                new Cleanup(chkUserAssistHistory, lblUserAssistHistory, UserAssistHistory.Scan, UserAssistHistory.Clean),
                new Cleanup(chkMRUs, lblMRUs, MRUs.Scan, MRUs.Clean),
                new Cleanup(chkMuiCache, lblMuiCache, MuiCache.Scan, MuiCache.Clean),
                new Cleanup(chkThumbnailCache, lblThumbnailCache, ThumbnailCache.Scan, ThumbnailCache.Clean),
                new Cleanup(chkTemporaryFiles, lblTemporaryFiles, TemporaryFiles.Scan, TemporaryFiles.Clean),
                //Apps
                new Cleanup(chkWordpad, lblWordpad, Wordpad.Scan, Wordpad.Clean),
                new Cleanup(chkPaint, lblPaint, Paint.Scan, Paint.Clean),
                new Cleanup(chkMisc, lblMisc, Misc.Scan, Misc.Clean),
                //Microsoft
                new Cleanup(chkWindowsDefender, lblWindowsDefender, WindowsDefender.Scan, WindowsDefender.Clean),
                new Cleanup(chkInternetExplorer, lblInternetExplorer, InternetExplorer.Scan, InternetExplorer.Clean),
                new Cleanup(chkMicrosoftEdge, lblMicrosoftEdge, MicrosoftEdge.Scan, MicrosoftEdge.Clean)
            };

            // The filter is lazy, so each box's IsChecked is read when Run enumerates the items,
            // not when GetItems is called.
            return items.Where(item => item.IsChecked());
        }
    }
}
