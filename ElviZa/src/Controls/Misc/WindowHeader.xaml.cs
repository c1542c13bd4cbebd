/*
 * Dialog header that shows a title, an optional format string for it and an icon, all as
 * dependency properties so that XAML can bind them. When no value is set, the title falls back to
 * a fixed placeholder text and the icon to one image shared by every header.
 */
using System.Windows;
using System.Windows.Controls;
using ElviZa.AppStyle;

namespace ElviZa.Controls.Misc
{
    /// <summary>
    /// Interaction logic for WindowHeader.xaml
    /// </summary>
    public partial class WindowHeader : UserControl
    {
        /// <summary>
        /// Static initializers run in textual order, so this field must stay above IconProperty; if
        /// it were moved below, the icon's default would be registered as null.
        /// </summary>
        static System.Windows.Media.ImageSource _DefaultIcon = AppStyle.AppStyleLoader.GetImageSource(AppStyle.ImageKeys.General_DialogHeader);

        public static DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(object), typeof(WindowHeader), new FrameworkPropertyMetadata("Kein Titel"));
        public static DependencyProperty TitleFormatStringProperty = DependencyProperty.Register("TitleFormatString", typeof(string), typeof(WindowHeader));
        public static DependencyProperty IconProperty = DependencyProperty.Register("Icon", typeof(System.Windows.Media.ImageSource), typeof(WindowHeader), new FrameworkPropertyMetadata(_DefaultIcon));

        public WindowHeader()
        {
            InitializeComponent();
        }

        public object Title
        {
            get { return GetValue(TitleProperty); }
            set { this.SetValue(TitleProperty, value); }
        }

        public string TitleFormatString
        {
            get { return GetValue(TitleFormatStringProperty) as string; }
            set { this.SetValue(TitleFormatStringProperty, value); }
        }

        public System.Windows.Media.ImageSource Icon
        {
            get { return GetValue(IconProperty) as System.Windows.Media.ImageSource; }
            set { this.SetValue(IconProperty, value); }
        }
    }
}
