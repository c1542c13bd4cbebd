using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.HelperClasses
{
	public partial class StockItemFields
	{
		/// <summary>The stock item's database id under the older name: StockItemEntity.ID.</summary>
		public static EntityField2 StockItemDBID
		{
			get { return ID; }
		}
	}
}
