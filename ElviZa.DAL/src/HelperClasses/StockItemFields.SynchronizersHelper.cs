using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>
	/// The stock item columns ElviZa SynchronizersHelper filters the item upload on (to be added/removed, Evretro lock,
	/// the article the item was created for). StockItem has no such columns here, so a query on them fails at runtime.
	/// </summary>
	public partial class StockItemFields
	{
		public static EntityField2 ToBeAdded
		{
			get { return new EntityField2(new FieldInfo("StockItemEntity", "ToBeAdded", typeof(bool), false, false, false, false, -1, 0, 0, 0)); }
		}

		public static EntityField2 ToBeRemoved
		{
			get { return new EntityField2(new FieldInfo("StockItemEntity", "ToBeRemoved", typeof(bool), false, false, false, false, -1, 0, 0, 0)); }
		}

		public static EntityField2 EvretroLocked
		{
			get { return new EntityField2(new FieldInfo("StockItemEntity", "EvretroLocked", typeof(bool), false, false, false, false, -1, 0, 0, 0)); }
		}

		public static EntityField2 CreatedForArticleDbid
		{
			get { return new EntityField2(new FieldInfo("StockItemEntity", "CreatedForArticleDbid", typeof(int), false, false, false, false, -1, 0, 0, 10)); }
		}
	}
}
