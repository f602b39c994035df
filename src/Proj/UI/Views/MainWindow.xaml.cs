using Proj.Foundation;
using Proj.UI.Controls;
using SCleaner.Cleaners;
using SCleaner.Shared;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using MicrosoftEdge = Proj.Foundation.MicrosoftEdge;

namespace Proj.UI.Views
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        public MainWindow()
        {
            InitializeComponent();
        }

        IProgress<string> Prog;
        Cleanup[] Items;

        /// <summary>
        /// Pairs one checklist row with its scan and clean delegates; the string that Fn_Scan
        /// returns becomes the row's Junk text.
        /// </summary>
        class Cleanup
        {
            public Cleanup(SItem sItem, Func<string> Fn_Scan, Action Fn_Clean)
            {
                SItem = sItem;
                this.Fn_Scan = Fn_Scan;
                this.Fn_Clean = Fn_Clean;
            }
            public SItem SItem { get; set; }

            public Func<string> Fn_Scan { get; set; }
            public Action Fn_Clean { get; set; }

        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Progress captures the UI thread's context when it is created here, so reports sent
            // from pool threads still update lblStatus on the UI thread.
            Prog = new Progress<string>(Resp => { lblStatus.Text = Resp; });

            // The array order is the order in which rows are scanned and cleaned.
            Items = new Cleanup[]
           {
                new Cleanup(cRB, RecycleBin.Scan,RecycleBin.Clean),
                new Cleanup(cOP, Prefetch.Scan,Prefetch.Clean),
                new Cleanup(cIC, IconCache.Scan,IconCache.Clean),
                new Cleanup(cUC, UpdateCache.Scan,UpdateCache.Clean),
                new Cleanup(cRH, RunHistory.Scan,RunHistory.Clean),

                new Cleanup(fDNS, DNSCache.Scan,DNSCache.Clean),
                new Cleanup(fWER, WindowsErrorReporting.Scan,WindowsErrorReporting.Clean),
                new Cleanup(fWLF, WindowsLogFiles.Scan,WindowsLogFiles.Clean),
                new Cleanup(fMD, MemoryDumps.Scan,MemoryDumps.Clean),
                new Cleanup(fWEL, WindowsEventLog.Scan,WindowsEventLog.Clean),
                new Cleanup(fSB, ShellBags.Scan,ShellBags.Clean),
                new Cleanup(fRIP, RenewIP.Scan,RenewIP.Clean),

                    new Cleanup(mTF, TemporaryFiles.Scan,TemporaryFiles.Clean),
                    new Cleanup(mRD, RecentDocs.Scan,RecentDocs.Clean),
                    new Cleanup(mTJL, TaskbarJumpList.Scan,TaskbarJumpList.Clean),
                    new Cleanup(mTC, ThumbnailCache.Scan,ThumbnailCache.Clean),
                    new Cleanup(mWD, WindowsDefender.Scan,WindowsDefender.Clean),
                    new Cleanup(mIE, InternetExplorer.Scan,InternetExplorer.Clean),
                    new Cleanup(mEDGE, MicrosoftEdge.Scan,MicrosoftEdge.Clean),
                    new Cleanup(mSH, SearchHistory.Scan,SearchHistory.Clean),
                    new Cleanup(mUAH, UserAssistHistory.Scan,UserAssistHistory.Clean),
                    new Cleanup(mMRU, MRUs.Scan,MRUs.Clean),
                    new Cleanup(mMC, MuiCache.Scan,MuiCache.Clean),
                    new Cleanup(mMisc, Misc.Scan,Misc.Clean),
           };
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Row choices are kept only when _SavePreference is set; otherwise Reset drops them,
            // so the next start begins from defaults.
            if (Properties.Preferences.Settings.Default._SavePreference)
            {
                Properties.Preferences.CleanUp.Default.Save();
                return;
            }
            Properties.Preferences.CleanUp.Default.Reset();
        }

        private async void BtnScan_Click(object sender, RoutedEventArgs e)
        {
            btnScan.IsEnabled = false;
            btnClean.IsEnabled = false;
            // Reset runs before scanning so that the total reported afterwards comes only from
            // this run.
            JUNK.Reset();
            await Scan();
            Prog.Report(JUNK.Total());
            btnScan.IsEnabled = true;
            // Clean becomes available only once a scan has finished.
            btnClean.IsEnabled = true;
        }

        private async Task Scan()
        {
            // Only checked rows are visited, and they run one at a time because each is awaited
            // before the next.
            foreach (var item in Items.Where(item => item.SItem.IsSelected))
            {
                string Msg;
                try
                {
                    Msg = $"Scanning {item.SItem.Title}";
                    item.SItem.Color = System.Windows.Media.Brushes.Red;
                    // The scan runs on a pool thread; its result text is assigned back on the UI
                    // thread after the await.
                    item.SItem.Junk = await Task.Run(() => { Prog.Report(Msg); return item.Fn_Scan(); });
                }
                catch
                {
                    // A failing row shows "Error" and the loop carries on with the remaining rows.
                    item.SItem.Color = System.Windows.Media.Brushes.Red;
                    item.SItem.Junk = "Error";
                    continue;
                }
            }
        }

        private async void BtnClean_Click(object sender, RoutedEventArgs e)
        {
            btnScan.IsEnabled = false;
            // Clean stays disabled after cleaning until another scan re-enables it.
            btnClean.IsEnabled = false;
            await Clean();
            Prog.Report("Clean Complete");
            btnScan.IsEnabled = true;

            if (Properties.Preferences.Settings.Default._CloseAfterClean)
            {
                // Leaves "Clean Complete" on screen for 786 ms before the window closes.
                await Task.Delay(786);
                Close();
            }
        }

        private async Task Clean()
        {

            foreach (var item in Items.Where(item => item.SItem.IsSelected))
            {
                string Msg;
                try
                {
                    Msg = $"Cleaning {item.SItem.Title}";
                    // Green is set before the call, so a failure afterwards overrides it with red.
                    item.SItem.Color = System.Windows.Media.Brushes.Green;
                    await Task.Run(() => { Prog.Report(Msg); item.Fn_Clean(); });
                }
                catch
                {
                    item.SItem.Color = System.Windows.Media.Brushes.Red;
                    item.SItem.Junk = "Error";
                    continue;
                }
            }
        }


        private void BtnSettings_Click(object sender, RoutedEventArgs e)
        {
            new SettingsWindow().ShowDialog();
        }
    }
}
