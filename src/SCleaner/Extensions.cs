using System.Windows.Data;
using Proj.Properties.Preferences;

namespace SCleaner
{
  /// <summary>
  /// Binding whose source is always Settings.Default, so XAML only needs the setting's path; edits
  /// write back to the setting.
  /// </summary>
  public class BindSettingsExtension : System.Windows.Data.Binding
  {
    public BindSettingsExtension(string path)
    : base(path)
    {
      this.Initialize();
    }

    private void Initialize()
    {
      this.Source = Settings.Default;
      this.Mode = BindingMode.TwoWay;
      // Asynchronous, so the value is read off the UI thread.
      this.IsAsync = true;
    }
  }

  public class BindCleanUpExtension : System.Windows.Data.Binding
  {
    public BindCleanUpExtension(string path)
    : base(path)
    {
      this.Initialize();
    }

    private void Initialize()
    {
      // Same pattern as BindSettingsExtension, but bound to the CleanUp.Default options.
      this.Source = CleanUp.Default;
      this.Mode = BindingMode.TwoWay;
      this.IsAsync = true;
    }
  }
}
