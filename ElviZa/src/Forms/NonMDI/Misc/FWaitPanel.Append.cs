using System.Windows.Forms;

namespace ElviZa.Forms.NonMDI.Misc
{
	public partial class FWaitPanel
	{
		/// <summary>Shows the panel over x_Owner (with or without its Abort link) or hides it.</summary>
		public void AppendWaitPanel(Form x_Owner, bool x_Show, bool x_AllowCancel)
		{
			if (x_Show)
			{
				this.Owner = x_Owner;
				this.AllowCancel = x_AllowCancel;
				this.Start();
			}
			else
				this.Stop();
		}
	}
}
