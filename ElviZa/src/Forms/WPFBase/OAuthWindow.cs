using System;
using System.Windows;
using ElviZa.Connectors.Core;

namespace ElviZa.Forms.WPFBase
{
	/// <summary>
	/// The WPF window that runs a platform sign-in (FOAuthWebbrowser.ShowDialog): it opens the processor's
	/// sign-in page and hands the address of each page it loads to the processor until the sign-in succeeds.
	/// </summary>
	public class OAuthWindow : Window
	{
		private readonly OAuthAuthorizationProcessorBase _Processor;
		private readonly Microsoft.Web.WebView2.Wpf.WebView2 _Browser = new Microsoft.Web.WebView2.Wpf.WebView2();

		public OAuthWindow(OAuthAuthorizationProcessorBase x_Processor)
		{
			_Processor = x_Processor;
			Width = 800;
			Height = 600;
			Content = _Browser;
			_Browser.NavigationCompleted += (sender, e) =>
			{
				_Processor.ProcessAuthorizationWebBrowserLoadCompleted(_Browser.Source?.AbsoluteUri);
				if (_Processor.State == OAuthState.Success)
					DialogResult = true;
			};
			_Browser.Source = new Uri(x_Processor.OAuthUrl);
		}

		/// <summary>Where the owner form opens its dialogs (the screen's centre without an owner).</summary>
		public static System.Windows.Forms.FormStartPosition GetStartupLocation(System.Windows.Forms.Form x_Owner)
		{
			return x_Owner == null ? System.Windows.Forms.FormStartPosition.CenterScreen : x_Owner.StartPosition;
		}

		/// <summary>The WPF window's start place for a form's one: as placed, or the screen's centre.</summary>
		public static WindowStartupLocation GetWindowStartupLocation(System.Windows.Forms.FormStartPosition x_Position)
		{
			return x_Position == System.Windows.Forms.FormStartPosition.Manual ? WindowStartupLocation.Manual : WindowStartupLocation.CenterScreen;
		}
	}
}

// Named by a using line of FOAuthWebbrowser (an older browser test library); holds nothing.
namespace WebBrowserTest { }
