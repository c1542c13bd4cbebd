namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Order in which a pick list run takes the orders (PickListWorkflow.OrderSorting). Stored as
	/// int, so the numbers must not change.
	/// </summary>
	public enum PicklistOrderSorting
	{
		OrderNumber = 0,
		PostalCode,
		CountryCounty,
		CountryCountyPostalCode
	}
}
