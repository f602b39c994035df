using Proj.Foundation;
using System.Threading;
using System.Windows;

namespace Proj
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The culture is set here, before any window exists, so that every element created later
        /// picks up the chosen language.
        /// </summary>
        public App()
        {
            if (!Proj.Properties.Preferences.Settings.Default._UseEnglish)
            {
                string Lang = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
                var culture = new System.Globalization.CultureInfo(Lang);
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;
                // WPF formats bound values from the element's Language, not the thread culture.
                // OverrideMetadata may be called only once per type, and the constructor runs
                // once.
                FrameworkElement.LanguageProperty.OverrideMetadata(typeof(FrameworkElement), new FrameworkPropertyMetadata(System.Windows.Markup.XmlLanguage.GetLanguage(Lang)));
            }
        }

        private async void Application_Startup(object sender, StartupEventArgs e)
        {
            // The update check is started on a pool thread so startup is not held up; its returned
            // task is not awaited.
            await System.Threading.Tasks.Task.Run(() =>
            {
                if (Proj.Properties.Preferences.Settings.Default._CheckUpdate)
                {
                    _ = APP.CheckForUpdate(true);
                }
            });
        }
    }
}
