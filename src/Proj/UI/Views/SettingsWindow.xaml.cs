using Proj.Foundation;
using System.ComponentModel;
using System.Windows;

namespace Proj.UI.Views
{
    /// <summary>
    /// Interaction logic for SettingsWindow.xaml
    /// </summary>
    public partial class SettingsWindow : Window
    {
        public SettingsWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object s, RoutedEventArgs e)
        {
            lblVersion.Text = APP.InstalledVersion;
        }

        private void Window_Closing(object s, CancelEventArgs e)
        {
            // Persists the values written by the two-way BS bindings. _UseEnglish is read only in
            // the App constructor, so a change takes effect on the next start.
            Properties.Preferences.Settings.Default.Save();
        }

        private async void BtnUpdate_Click(object s, RoutedEventArgs e)
        {
            lblStatus.Text = "Checking For Updates..!!";
            // The button stays disabled until the check returns, so checks never overlap.
            BtnUpdate.IsEnabled = false;
            lblStatus.Text = await APP.CheckForUpdate(false);
            BtnUpdate.IsEnabled = true;
        }
    }
}
