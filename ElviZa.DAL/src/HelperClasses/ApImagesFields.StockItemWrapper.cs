using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>
	/// The image columns BLL StockItemWrapper filters and sorts its stock item's images on. ApImages has no such columns
	/// here, so a query on them fails at runtime.
	/// </summary>
	public partial class ApImagesFields
	{
		public static EntityField2 FKItemId
		{
			get { return new EntityField2(new FieldInfo("ApImagesEntity", "FKItemId", typeof(int), false, true, false, false, -1, 0, 0, 10)); }
		}

		public static EntityField2 SpecialFolder
		{
			get { return new EntityField2(new FieldInfo("ApImagesEntity", "SpecialFolder", typeof(int), false, false, false, false, -1, 0, 0, 10)); }
		}

		public static EntityField2 DefaultSortPosition
		{
			get { return new EntityField2(new FieldInfo("ApImagesEntity", "DefaultSortPosition", typeof(int), false, false, false, false, -1, 0, 0, 10)); }
		}
	}
}
