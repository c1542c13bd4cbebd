using ElviZa.BLL.Wrapper;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Contains code for creating the GetWrapper() extension onto the StockItemDetailEntity
	/// </summary>
	public static class StockDetailItemWrapperExtension
	{
		/// <summary>
		/// Extension on StockItemDetailEntity
		/// </summary>
		/// <param name="x_StockItemDetail">StockItemDetail to get the wrapped variant from</param>
		/// <returns>A wrapped variant of the StockItemDetail</returns>
		public static StockItemDetailWrapper GetWrapper(this StockItemDetailEntity x_StockItemDetail)
		{
			// Returns a new wrapper on every call; wrappers built from the same detail entity are
			// separate objects.
			return (new StockItemDetailWrapper (x_StockItemDetail));
		}
	}
}
