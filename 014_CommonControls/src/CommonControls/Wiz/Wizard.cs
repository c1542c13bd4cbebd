using System;
using System.Windows.Forms;

namespace CommonControls.Wiz
{
	/// <summary>A wizard: a control that holds its pages.</summary>
	public class Wizard : UserControl { }

	/// <summary>A page of a wizard.</summary>
	public class WizardPage : Panel { }

	/// <summary>The title area of a wizard page.</summary>
	public class Header : UserControl { }

	/// <summary>A wizard page that only shows information.</summary>
	public class InfoPage : WizardPage { }

	/// <summary>Tells a page handler which page is shown next.</summary>
	public class PageEventArgs : EventArgs
	{
		public PageEventArgs(WizardPage page) { Page = page; }
		public WizardPage Page { get; set; }
	}
}
