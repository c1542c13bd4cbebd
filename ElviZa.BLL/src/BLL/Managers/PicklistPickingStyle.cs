namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// How the items of a pick list are picked (PickListWorkflow.PickingStyle). Stored as int.
	/// </summary>
	public enum PicklistPickingStyle
	{
		PickOrderPickListItems = 0
	}
}
