namespace ElviZa.Forms.NonMDI.Misc
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinTabControl;


	public class FWebView : FBase
	{
		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;

		#region - - -	Member Section	- - -
		#region - - -	Sub Classes	- - -
		/// <summary>
		/// Pairs a page address with the caption shown for it, so several pages can be passed in
		/// one list.
		/// </summary>
		public class WebViewUrlData
		{
			#region - - -	Member Section	- - -
			string _Title;
			string _Url;
			#endregion - - -	Member Section	- - -


			#region - - -	Properties	- - -
			public string Title
			{
				get { return _Title; }
				set { _Title = value; }
			}

			public string Url
			{
				get { return _Url; }
				set { _Url = value; }
			}
			#endregion - - -	Properties	- - -


			#region - - -	Constructors	- - -
			/// <summary>
			/// Url comes first and Title second, the reverse of the property order, so a single
			/// argument is taken as the Url. Both default to an empty string, never null.
			/// </summary>
			public WebViewUrlData(string x_Url = "", string x_Title = "")
			{
				Title = x_Title;
				Url = x_Url;
			}
			#endregion - - -	Constructors	- - -
		} // End of WebViewUrlData
		#endregion - - -	Sub Classes	- - -
		#endregion - - -	Member Section	- - -


		#region - - -	Construction	- - -

		#region - - -	ShowForm	- - -
		public static FWebView ShowForm(System.Windows.Forms.Form x_Owner, string x_FormTitle, List<WebViewUrlData> x_Urls)
		{
			return null;
		} // End of ShowForm


		public static FWebView ShowForm(System.Windows.Forms.Form x_Owner, string x_FormTitle, string x_Url = "", string x_UrlTitle = "")
		{
			return null;
		} // End of ShowForm
		#endregion - - -	ShowForm	- - -


		#region - - -	Constructor (ensure to call UpdateGui methods for language translation)	- - -
		public FWebView()
		{
		} // End of Constructor
		#endregion - - -	Constructor (ensure to call UpdateGui methods for language translation)	- - -

		#endregion - - -	Construction	- - -


		#region - - -	Functions	- - -

		#region - - -	OpenUrls	- - -
		/// <summary>
		/// Takes a list of pages so that several can be opened in one call.
		/// </summary>
		public void OpenUrls(List<WebViewUrlData> x_Urls)
		{
		} // End of OpenUrls
		#endregion - - -	OpenUrls	- - -


		#region - - -	OpenUrlInTab	- - -
		/// <summary>
		/// The tab index is passed separately from the page data, so the caller chooses which tab
		/// receives the page.
		/// </summary>
		public void OpenUrlInTab(WebViewUrlData x_UrlData, int x_TabIndex)
		{

		} // End of OpenUrlInTab
		#endregion - - -	OpenUrlInTab	- - -
		#endregion - - -	Functions	- - -


		#region - - -	Events	- - -

		#region - - -	webBrowser_DocumentTitleChanged	- - -
		private void webBrowser_DocumentTitleChanged(object sender, EventArgs e)
		{
		} // End of webBrowser_DocumentTitleChanged
		#endregion - - -	webBrowser_DocumentTitleChanged	- - -
		#endregion - - -	Events 	- - -


		#region - - -	Clean Up Code	- - -

		#region - - -	Dispose	- - -
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		} // End of Dispose
		#endregion - - -	Dispose	- - -
		#endregion - - -	Clean Up Code	- - -


		#region - - -	Windows Forms Designer generated code	- - -

		#region - - -	InitializeComponent	- - -
		private void InitializeComponent()
		{
		} // End of InitializeComponent
		#endregion - - -	InitializeComponent	- - -

		#endregion - - -	Windows Forms Designer generated code	- - -

	} // End of Form
} // End of Namespace
