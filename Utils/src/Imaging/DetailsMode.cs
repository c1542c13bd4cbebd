namespace Utils.Imaging
{
	/// <summary>What a photo details pane (ElviZa Controls/Panes/DetailsPane) shows; None until its host sets it.</summary>
	public enum DetailsMode
	{
		None
	}
}
