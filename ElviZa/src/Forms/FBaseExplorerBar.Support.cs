using System;
using System.Collections;
using System.Windows.Forms;

// What FBaseExplorerBar calls and the program does not otherwise hold: its designer code (the class has no designer file; the controls it
// uses - the left panel with its explorer bar - and its Load/Resize handlers) and BWG's list of explorer bar header objects.
namespace ElviZa.Forms
{
	public partial class FBaseExplorerBar
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.explorerBarLeft = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			this.pnlLeft.SuspendLayout();
			this.SuspendLayout();
			//
			// pnlLeft
			//
			this.pnlLeft.Controls.Add(this.explorerBarLeft);
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Name = "pnlLeft";
			//
			// explorerBarLeft
			//
			this.explorerBarLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.explorerBarLeft.Name = "explorerBarLeft";
			//
			// FBaseExplorerBar
			//
			this.Controls.Add(this.pnlLeft);
			this.Name = "FBaseExplorerBar";
			this.Load += new System.EventHandler(this.FBaseExplorerBar_Load);
			this.Resize += new System.EventHandler(this.FBaseExplorerBar_Resize);
			this.pnlLeft.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}

namespace ElviZa.Common
{
	/// <summary>
	/// The explorer bar header objects, in the order of the explorer bar's groups; FBaseExplorerBar shows the group of each visible one.
	/// Nothing in the program adds one.
	/// </summary>
	public class BWG
	{
		public static ArrayList ExtHeaderObjects = new ArrayList();

		public class ExtHeaderObject
		{
			public bool Visible { get; set; }
		}
	}
}
