/*
 * Footer bar for WPF windows. XAML child content lands in InnerContent through the ContentProperty
 * attribute, and buttons go straight into the inner panel through Buttons. The help button gets
 * its image when the footer is constructed. HelpFileTopicUrl is only stored here and starts as
 * null.
 */
using ElviZa.AppStyle;
using System.Windows;
using System.Windows.Controls;

namespace ElviZa.Controls.Misc
{
    /// <summary>
    /// Interaction logic for WindowFooter.xaml
    /// </summary>
    [System.Windows.Markup.ContentProperty("InnerContent")]
    public partial class WindowFooter : UserControl
    {
        public static readonly DependencyProperty HelpFileTopicUrlProperty = DependencyProperty.Register("HelpFileTopicUrl", typeof(string), typeof(WindowFooter), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty InnerContentProperty = DependencyProperty.Register("InnerContent", typeof(object), typeof(WindowFooter));
        public string HelpFileTopicUrl
        {
            get { return GetValue(HelpFileTopicUrlProperty) as string; }
            set { this.SetValue(HelpFileTopicUrlProperty, value); }
        }

        public UIElementCollection Buttons
        {
            get { return panel.Children; }
        }

        public object InnerContent
        {
            get { return GetValue(InnerContentProperty); }
            set { this.SetValue(InnerContentProperty, value); }
        }
        
        public WindowFooter()
        {
            InitializeComponent();
            // The cast requires the style loader to return a BitmapSource; any other ImageSource
            // kind throws here and the footer fails to construct.
            this.ibHelp.Content = System.Windows.Media.Imaging.BitmapFrame.Create((System.Windows.Media.Imaging.BitmapSource)AppStyleLoader.GetImageSource(ImageKeys.General_WindowHelp));
        }
    }
}
