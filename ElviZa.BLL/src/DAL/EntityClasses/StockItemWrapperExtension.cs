using ElviZa.BLL.Wrapper;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Contains code for creating the GetWrapper() extension onto the StockItemEntity
	/// </summary>
	public static class StockItemWrapperExtension
	{
		/// <summary>
		/// Extension on StockItemEntity
		/// </summary>
		/// <param name="x_StockItem">StockItem to get the wrapped variant from</param>
		/// <returns>A wrapped variant of the StockItem</returns>
		public static StockItemWrapper GetWrapper(this StockItemEntity x_StockItem)
		{
			// Each call builds a new wrapper around the stock item; nothing is cached or shared
			// between calls.
			return (new StockItemWrapper(x_StockItem));
		}
	}
}
