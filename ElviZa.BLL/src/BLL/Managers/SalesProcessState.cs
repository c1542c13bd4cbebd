namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Processing state of a sales order on its way through picking (ApOrders.ProcessingStatus).
	/// Stored as int, so the numbers must not change.
	/// </summary>
	public enum SalesProcessState
	{
		PickingRequired = 0,
		PicklistProcessing
	}
}
