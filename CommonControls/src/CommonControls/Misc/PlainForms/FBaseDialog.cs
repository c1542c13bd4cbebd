using System.Windows.Forms;

namespace CommonControls.Misc.PlainForms
{
	/// <summary>
	/// A plain dialog: the page area (WizardPages, holding the Welcome page) above a navigation bar
	/// (PageNav) with the OK button.
	/// </summary>
	public class FBaseDialog : Form
	{
		protected Panel PageNav;
		protected Panel WizardPages;
		protected Panel Welcome;
		protected Button btnOk;

		public FBaseDialog()
		{
			PageNav = new Panel { Name = "PageNav", Dock = DockStyle.Bottom, Height = 48 };
			WizardPages = new Panel { Name = "WizardPages", Dock = DockStyle.Fill };
			Welcome = new Panel { Name = "Welcome", Dock = DockStyle.Fill };
			btnOk = new Button { Name = "btnOk", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
			btnOk.Location = new System.Drawing.Point(PageNav.Width - btnOk.Width - 12, 12);
			PageNav.Controls.Add(btnOk);
			WizardPages.Controls.Add(Welcome);
			Controls.Add(WizardPages);
			Controls.Add(PageNav);
			AcceptButton = btnOk;
		}
	}
}
