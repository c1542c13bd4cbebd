using ElviZa.BLL.Wrapper;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Contains code for creating the GetWrapper() extension onto the ItemsEntity
	/// </summary>
	public static class ItemWrapperExtension
	{
		/// <summary>
		/// Extension on ItemsEntity
		/// </summary>
		/// <param name="x_StockItem">Item to get the wrapped variant from</param>
		/// <returns>A wrapped variant of the Item</returns>
		public static ItemWrapper GetWrapper(this ItemsEntity x_StockItem)
		{
			// Each call creates a separate wrapper around the same item entity, never reusing an
			// earlier one.
			return (new ItemWrapper(x_StockItem));
		}
	}
}
