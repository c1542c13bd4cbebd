namespace Utils.Imaging
{
	/// <summary>What a photo details pane (016 Controls/Panes/DetailsPane) shows; None until its host sets it.</summary>
	public enum DetailsMode
	{
		None
	}
}
