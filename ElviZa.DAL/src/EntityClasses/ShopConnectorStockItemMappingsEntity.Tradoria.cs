using System.Collections.Generic;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Names of the older item mapping the Tradoria synchronizer helper (ElviZa TradoriaSynchronizerHelper) reads:
	/// the variant ID ("0" for a multi-variant parent), the parent mapping and its child mappings have no column
	/// in this DAL and stand in memory; nothing sets them.
	/// </summary>
	public partial class ShopConnectorStockItemMappingsEntity
	{
		public string VariantId { get; set; }
		public ShopConnectorStockItemMappingsEntity ParentMapping { get; set; }
		public List<ShopConnectorStockItemMappingsEntity> ChildMappingCollection { get; set; } = new List<ShopConnectorStockItemMappingsEntity>();
	}
}
