using ElviZa.BLL.Wrapper;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Contains code for creating the GetWrapper() extension onto the ShopConnectorStockItemMappingsEntity
	/// </summary>
	public static class ShopConnectorStockItemMappingsWrapperExtension
	{
		/// <summary>
		/// Extension on ShopConnectorStockItemMappingsEntity
		/// </summary>
		/// <param name="x_StockItem">StockItem to get the wrapped variant from</param>
		/// <returns>A wrapped variant of the StockItem</returns>
		public static ShopConnectorStockItemMappingsWrapper GetWrapper(this ShopConnectorStockItemMappingsEntity x_StockItem)
		{
			// Each call creates a new wrapper around the mapping entity, so two calls on the same
			// entity never return the same object.
			return (new ShopConnectorStockItemMappingsWrapper(x_StockItem));
		}
	}
}
