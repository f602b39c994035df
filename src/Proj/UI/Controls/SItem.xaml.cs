using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Proj.UI.Controls
{
    /// <summary>
    /// Interaction logic for SItem.xaml
    /// </summary>
    public partial class SItem : UserControl
    {
        /// <summary>
        /// One checklist row: a checkbox captioned Title and bound to IsSelected, beside Junk text
        /// drawn in Color.
        /// </summary>
        public SItem()
        {
            InitializeComponent();
        }

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }
        public string Junk
        {
            get { return (string)GetValue(JunkProperty); }
            set { SetValue(JunkProperty, value); }
        }

        public Brush Color
        {
            get { return (Brush)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        /// <summary>
        /// Defaults to false, so a row is skipped by scan and clean until it is checked.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(SItem));

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(SItem));

        /// <summary>
        /// Shows "---" until a scan or error sets the text.
        /// </summary>
        public static readonly DependencyProperty JunkProperty =
            DependencyProperty.Register("Junk", typeof(string), typeof(SItem), new PropertyMetadata("---"));

        /// <summary>
        /// Defaults to black; MainWindow sets red while scanning or after an error, and green while
        /// cleaning.
        /// </summary>
        public static readonly DependencyProperty ColorProperty =
            DependencyProperty.Register("Color", typeof(Brush), typeof(SItem), new PropertyMetadata(System.Windows.Media.Brushes.Black));

    }
}
