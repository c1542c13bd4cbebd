namespace ElviZa.Forms
{
	/// <summary>The members FOAuthWebbrowser calls on its base.</summary>
	public partial class FBase
	{
		/// <summary>A text of the form in the user's language (the tree holds no translations: the text as written).</summary>
		protected string Tr(string x_Text)
		{
			return x_Text;
		}

		/// <summary>The outcome the form reports (true: done), kept apart from the DialogResult that closes it.</summary>
		public bool CDialogResult { get; set; }
	}
}
