using System.Windows;

namespace ElviZa.Forms.WPFBase
{
	/// <summary>
	/// Interaction logic for WpfApp.xaml
	/// </summary>
	public partial class WpfApp : Application
	{
		/// <summary>
		/// The application object loads WpfApp.xaml, whose resource dictionary is empty.
		/// </summary>
		public WpfApp()
		{
			this.InitializeComponent();
		}
	}
}
