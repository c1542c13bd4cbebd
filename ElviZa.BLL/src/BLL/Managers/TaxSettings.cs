namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The tax settings an order's VAT data is computed with (OrderManager.UpdateVatData and its neighbours).
	/// </summary>
	public class TaxSettings
	{
	}
}
