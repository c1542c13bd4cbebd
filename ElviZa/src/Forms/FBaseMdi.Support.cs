using System;
using System.Windows.Forms;

namespace ElviZa.Forms
{
	/// <summary>
	/// Members the older list base form (FBaseMdiList2) calls on its base: the main window it sits in, whether it is the
	/// active child there, the help provider hook and the base's sizing handlers.
	/// </summary>
	public partial class FBaseMdi
	{
		/// <summary>The existing main window (null when there is none); it is not made here.</summary>
		protected FMdiMain MdiMain
		{
			get { return FMdiMain.GetInstance(true); }
		}

		/// <summary>True when this form is the main window's active MDI child.</summary>
		protected bool IsActiveForm
		{
			get { return MdiMain != null && MdiMain.ActiveMdiChild == this; }
		}

		/// <summary>Called before the help provider reads the context key; the base has nothing to prepare.</summary>
		internal virtual void InitHelpProvider()
		{
		}

		/// <summary>The base form keeps no sizes of its own; derived forms chain their Resize/SizeChanged/Layout here.</summary>
		protected void FBaseMdi_Resize(object sender, EventArgs e)
		{
		}

		protected void FBaseMdi_SizeChanged(object sender, EventArgs e)
		{
		}

		protected void FBaseMdi_Layout(object sender, LayoutEventArgs e)
		{
		}
	}
}
