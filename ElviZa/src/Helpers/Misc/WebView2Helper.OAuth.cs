using System;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace ElviZa.Helpers.Misc
{
	/// <summary>The helper bound to one browser control (FOAuthWebbrowser).</summary>
	public partial class WebView2Helper
	{
		private WebView2 _WebView;

		public WebView2Helper(WebView2 x_WebView)
		{
			_WebView = x_WebView;
		}

		/// <summary>Records a browser start that failed and shows it to the user; gives whether the start succeeded.</summary>
		public bool? HandleError(CoreWebView2InitializationCompletedEventArgs e)
		{
			SaveInitializationError(e);
			HandleInitializationError(_WebView.FindForm(), _WebView, 0);
			return InitSuccessfull;
		}

		/// <summary>Runs x_Script once the browser's core has started.</summary>
		public async Task<string> EnsureCoreWebView2Async(Func<Task<string>> x_Script)
		{
			await _WebView.EnsureCoreWebView2Async();
			return await x_Script();
		}
	}
}
