using System.Windows.Data;

namespace Proj.UI
{
    /// <summary>
    /// Markup shorthand {ui:BS name} gives a two-way binding to a Settings property; BC does the
    /// same for CleanUp.
    /// </summary>
    public class BSExtension : Binding
    {
        public BSExtension(string path) : base(path)
        {
            Source = Properties.Preferences.Settings.Default;
            Mode = BindingMode.TwoWay;
            IsAsync = true;
        }
    }

    public class BCExtension : Binding
    {
        public BCExtension(string path) : base(path)
        {
            Source = Properties.Preferences.CleanUp.Default;
            Mode = BindingMode.TwoWay;
            IsAsync = true;
        }
    }
}
