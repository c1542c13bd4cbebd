namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Kind of a stock movement that WarehouseManager books, and the document type a movement
	/// comes from or goes to. Stored as int, so the numbers must not change.
	/// </summary>
	public enum WarehouseMovementType
	{
		Sales = 0,
		docType_PickList
	}
}
