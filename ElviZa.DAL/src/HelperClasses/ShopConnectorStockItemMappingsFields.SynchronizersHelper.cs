using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>
	/// The mapping's modified flag ElviZa SynchronizersHelper filters the item upload on. The mapping table has no such
	/// column here, so a query on it fails at runtime.
	/// </summary>
	public partial class ShopConnectorStockItemMappingsFields
	{
		public static EntityField2 IsModified
		{
			get { return new EntityField2(new FieldInfo("ShopConnectorStockItemMappingsEntity", "IsModified", typeof(bool), false, false, false, false, -1, 0, 0, 0)); }
		}
	}
}
