using System.Windows.Forms.Integration;

namespace ElviZa.Controls.Misc
{
    /// <summary>
    /// Hosts a WPF element inside a WinForms control (AdditionalAmazonDataEditor's XAML editor).
    /// </summary>
    public class UniversalXAMLControlHost : ElementHost
    {
        /// <summary>The hosted WPF element; null shows nothing.</summary>
        public System.Windows.UIElement WpfElement
        {
            get { return this.Child; }
            set { this.Child = value; }
        }
    }
}
