using ElviZa.BLL.Wrapper;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Contains code for creating the GetWrapper() extension onto the StockEntity
	/// </summary>
	public static class StockWrapperExtension
	{
		/// <summary>
		/// Extension on StockEntity
		/// </summary>
		/// <param name="x_Filter">Stock to get the wrapped variant from</param>
		/// <returns>A wrapped variant of the Stock</returns>
		public static StockWrapper GetWrapper(this StockEntity x_Filter)
		{
			// Despite the parameter name, this wraps a stock entity; a new wrapper is created on
			// each call.
			return (new StockWrapper(x_Filter));
		}
	}
}
