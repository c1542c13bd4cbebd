using System;


namespace CommonControls.Wiz
{
	/// <summary>
	/// An EventHandler that contains information about the nature of the wizard pages.
	/// </summary>
	public delegate void PageEventHandler(object sender, PageEventArgs e);
}
