/*
 * Hosts one XPCaption header, created and added to Controls by InitializeComponent during
 * construction, and exposes its text through CaptionText; Dispose releases the components
 * container first.
 */
using System.Windows.Forms;

namespace ElviZa.Controls.Panes
	{
	public class BasePane : System.Windows.Forms.UserControl
		{
			#region Fields
			private SteepValley.Windows.Forms.XPCaption headerCaption;
			private System.ComponentModel.Container components = null;
			#endregion

			#region Constructor / Destructor
			public BasePane()
			{
				// required for Designer support
				InitializeComponent();
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				base.Dispose(disposing);
			}
			#endregion

			#region Designer Code
			private void InitializeComponent()
			{
				this.headerCaption = new SteepValley.Windows.Forms.XPCaption();
				this.headerCaption.Name = "headerCaption";
				this.Controls.Add(this.headerCaption);
				this.Name = "BasePane";
			}
			#endregion

			#region Public Properties
			public string CaptionText
			{
				// Reads and writes the caption directly, so this class stores no text itself.
				get { return headerCaption.Text; }
				set { headerCaption.Text = value; }
			}
			#endregion
		}
	}
