/*
 * A weight quantity with its unit, which can be cloned and has a ModifiedProperties collection.
 */
namespace eBay.SDK.Model.Sale
{
	public interface IWeight
	{
		IWeight Clone();

		#region Properties

		IStringCollection ModifiedProperties { get; }

		double Quantity { set; get; }

		
		WeightUnits Unit { set; get; }

		#endregion
	}
}
