namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Which orders a pick list workflow takes (PickListWorkflow.OrderOption). Stored as int.
	/// </summary>
	public enum PicklistOrderOption
	{
		AllOrders = 0
	}
}
