using System;

namespace ElviZa.Forms
{
	/// <summary>FBase's layout and closing steps that the dialogs of the older generation call (FMemberMessageDetails, FTipSwitchListView, FCustomerImport).</summary>
	public partial class FBase
	{
		/// <summary>How MinimumSize restricts the form; the designer sets it, nothing reads it beyond that.</summary>
		public ElviZa.Controls.MinRestrictionMode MinSizeRestrictionMode { get; set; }

		/// <summary>The layout step after InitializeComponent: text boxes take the form's right alignment when AutoFormatControls is on.</summary>
		protected void DoSetLayout()
		{
			if (this.AutoFormatControls)
				this.FormatControls(this);
		}

		/// <summary>CloseForm on the form's own thread.</summary>
		protected void CloseFormInvokeSafe()
		{
			if (this.InvokeRequired)
				this.Invoke(new Action(() => this.CloseForm()));
			else
				this.CloseForm();
		}
	}
}

namespace ElviZa.Controls
{
	public enum MinRestrictionMode
	{
		None,
		FormHeight,
	}
}
