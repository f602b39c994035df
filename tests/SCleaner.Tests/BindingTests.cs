using System.IO;
using System.Text.RegularExpressions;
using Proj.Properties.Preferences;
using Xunit;

namespace SCleaner.Tests
{
    /// <summary>
    /// WPF does not run here, and a binding to a setting that does not exist fails silently
    /// there: each row's choice and each option must name a property of its settings class.
    /// </summary>
    public class BindingTests
    {
        [Theory]
        [InlineData("MainWindow.xaml", "<controls:SItem ", @"IsSelected=""\{ui:BC (\w+)\}""", typeof(CleanUp))]
        [InlineData("SettingsWindow.xaml", "<CheckBox ", @"IsChecked=""\{ui:BS (\w+)\}""", typeof(Settings))]
        public void EachRowAndOptionIsBoundToASetting(string view, string element, string binding, System.Type settings)
        {
            var xaml = File.ReadAllText(Path.Combine(Sandbox.Repo, "src/Proj/UI/Views", view));
            var elements = Regex.Matches(xaml, element + "[^>]*>");

            Assert.NotEmpty(elements);
            Assert.All(elements, e => Assert.NotNull(settings.GetProperty(Regex.Match(e.Value, binding).Groups[1].Value)));
        }
    }
}
