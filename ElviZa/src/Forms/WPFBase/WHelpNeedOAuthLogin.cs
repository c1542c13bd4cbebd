using System.Windows;
using System.Windows.Controls;

namespace ElviZa.Forms.WPFBase
{
	/// <summary>
	/// Tells that the eBay token of a user has expired and the user has to log in to eBay again (OAuth);
	/// MyEbayApp.ShowTokenExpiredWarningForUser opens it once per user.
	/// </summary>
	public class WHelpNeedOAuthLogin : WBase
	{
		public string Username { get; private set; }

		public WHelpNeedOAuthLogin(string x_Username)
		{
			this.Username = x_Username;
			this.Title = System.Windows.Forms.Application.ProductName + " - " + x_Username;
			this.SizeToContent = SizeToContent.WidthAndHeight;
			this.WindowStartupLocation = WindowStartupLocation.CenterScreen;

			var pnl = new StackPanel { Margin = new Thickness(12) };
			pnl.Children.Add(new TextBlock { Text = x_Username, FontWeight = FontWeights.Bold });
			pnl.Children.Add(new TextBlock { Text = AppResources.HelpNeedOAuthLogin, TextWrapping = TextWrapping.Wrap, MaxWidth = 400, Margin = new Thickness(0, 6, 0, 12) });
			var btnOk = new Button { Content = "OK", IsDefault = true, IsCancel = true, MinWidth = 75, HorizontalAlignment = HorizontalAlignment.Right };
			btnOk.Click += (s, e) => this.Close();
			pnl.Children.Add(btnOk);
			this.Content = pnl;
		}
	}
}
