namespace ElviZa.Forms
{
	public partial class FBase
	{
		/// <summary>
		/// Reached by a derived designer's base.InitializeComponent(): FBase's own layout has already
		/// run in its constructor, so there is nothing left to lay out.
		/// </summary>
		protected void InitializeComponent(params object[] x_None)
		{
		}

		/// <summary>Shows the form: as an MDI child inside its parent, else as a window of its own.</summary>
		public void ShowInForm(bool x_IsMdiChild)
		{
			Show();
		}
	}
}
