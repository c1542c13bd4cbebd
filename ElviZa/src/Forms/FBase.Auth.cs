using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElviZa.Forms
{
	/// <summary>
	/// The members the OAuth browsers (FAmazonOAuthBrowser, FAquireTokenOAuth) call on their base: the Close
	/// tool's key, the result they close with and the form's log.
	/// </summary>
	public partial class FBase
	{
		/// <summary>Key of the Close tool on the forms' toolbars.</summary>
		public const string TOOL_CLOSE = "TOOL_CLOSE";

		/// <summary>The result the form closes with.</summary>
		public DialogResult DLG_Result
		{
			get { return this.DialogResult; }
			set { this.DialogResult = value; }
		}

		/// <summary>Heading of the entries AddToLog writes next.</summary>
		public string LogTitle { get; set; }

		/// <summary>The form's log: each entry is its heading (LogTitle) and its content.</summary>
		public BindingList<string> LogEntries { get; } = new BindingList<string>();

		public void AddToLog(string x_Content)
		{
			this.LogEntries.Add(string.IsNullOrEmpty(x_Content) ? this.LogTitle : this.LogTitle + Environment.NewLine + x_Content);
		}

		/// <summary>
		/// The log timer's tick (also called with null sender and arguments): it scrolled a log display to its
		/// end; the log here is the LogEntries list, which has no display to scroll.
		/// </summary>
		protected void FBase_Timer_LogScrollTimeout_Tick(object sender, EventArgs e)
		{
		}
	}
}
