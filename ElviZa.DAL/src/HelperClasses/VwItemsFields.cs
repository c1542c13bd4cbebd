/*
 * Supplies EntityField2 column references for the VwItems entity, for use wherever the LLBLGen Pro
 * adapter API expects a field, such as predicates, sort clauses and projections. Each static
 * property runs the same getter: it takes the model info provider singleton, casts it to
 * IFieldInfoProvider and calls CreateField2 with the VwItemsFieldIndex member of the same name.
 * The class holds no fields of its own, so reads can happen in any order and each one repeats the
 * lookup. Any caching of a returned field is left to the caller.
 */
namespace ElviZa.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Field Creation Class for entity VwItemsEntity. </summary>
	public class VwItemsFields
	{
		/// <summary>
		/// ItemID and ID, further down, are separate properties backed by separate index members,
		/// so choosing one for a filter does not select the other.
		/// </summary>
		public static EntityField2 ItemID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.ItemID); }}
		/// <summary>
		/// GetInstance is called on each read and there is no static constructor or static field.
		/// Any exception from the singleton or the cast therefore surfaces at the property access
		/// that triggered it, not when the class is first touched.
		/// </summary>
		public static EntityField2 Title { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.Title); }}
		public static EntityField2 BuyItNowPrice { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.BuyItNowPrice); }}
		public static EntityField2 CurrentPrice { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.CurrentPrice); }}
		public static EntityField2 EndTime { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.EndTime); }}
		public static EntityField2 Duration { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.Duration); }}
		public static EntityField2 Quantity { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.Quantity); }}
		public static EntityField2 QuantitySold { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.QuantitySold); }}
		public static EntityField2 AdditionalShippingCosts { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.AdditionalShippingCosts); }}
		/// <summary>
		/// ConvertedCurrentPrice is its own column and is read as stored. No conversion from
		/// CurrentPrice or Currency happens in this getter.
		/// </summary>
		public static EntityField2 ConvertedCurrentPrice { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.ConvertedCurrentPrice); }}
		public static EntityField2 Country { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.Country); }}
		public static EntityField2 StartTime { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.StartTime); }}
		/// <summary>
		/// Unlike ItemID above, this resolves VwItemsFieldIndex.ID, so a predicate built on it
		/// compares that column only.
		/// </summary>
		public static EntityField2 ID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.ID); }}
		public static EntityField2 DbItemStatus { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.DbItemStatus); }}
		public static EntityField2 ErrorMessage { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.ErrorMessage); }}
		public static EntityField2 ListingFee { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.ListingFee); }}
		public static EntityField2 Currency { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.Currency); }}
		public static EntityField2 EnvironmentID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.EnvironmentID); }}
		public static EntityField2 DbUserID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.DbUserID); }}
		public static EntityField2 SiteID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.SiteID); }}
		public static EntityField2 ListingType { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.ListingType); }}
		public static EntityField2 BidCount { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.BidCount); }}
		public static EntityField2 ApplyShippingDiscount { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.ApplyShippingDiscount); }}
		public static EntityField2 WatchCount { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.WatchCount); }}
		/// <summary>
		/// Archived, Flag and the AutoRelist properties are resolved the same way as every other
		/// column. Nothing in these getters interprets, checks or defaults their values.
		/// </summary>
		public static EntityField2 Archived { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.Archived); }}
		public static EntityField2 Flag { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.Flag); }}
		public static EntityField2 ScheduleType { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.ScheduleType); }}
		public static EntityField2 ScheduleTime { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.ScheduleTime); }}
		/// <summary>
		/// StockItemDBID, OrgItemDbId, RelistedItemDbId and StockItemGroupDBID each map to their
		/// own index member. The mixed DBID and DbId spellings must match the enum exactly, because
		/// the getter names the member directly, and a property renamed without its enum member no
		/// longer compiles.
		/// </summary>
		public static EntityField2 StockItemDBID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.StockItemDBID); }}
		public static EntityField2 OrgItemDbId { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.OrgItemDbId); }}
		public static EntityField2 RelistedItemDbId { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.RelistedItemDbId); }}
		public static EntityField2 StockItemGroupDBID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.StockItemGroupDBID); }}
		/// <summary>
		/// GroupID and Group2ID are two separate columns, so code that needs both has to read both
		/// properties.
		/// </summary>
		public static EntityField2 GroupID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.GroupID); }}
		public static EntityField2 Group2ID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.Group2ID); }}
		public static EntityField2 TemplateGroupDBID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.TemplateGroupDBID); }}
		public static EntityField2 LastModified { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.LastModified); }}
		public static EntityField2 AutoRelistWhenSold { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.AutoRelistWhenSold); }}
		public static EntityField2 AutoRelistWhenUnsold { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.AutoRelistWhenUnsold); }}
		public static EntityField2 AutoRelisted { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.AutoRelisted); }}
		public static EntityField2 AutoPersonalOfferMinPrice { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.AutoPersonalOfferMinPrice); }}
		/// <summary>
		/// Sku sits among the relist and offer settings only by position. The lookup goes by enum
		/// name, so the order of these lines has no effect on the field that is built.
		/// </summary>
		public static EntityField2 Sku { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.Sku); }}
		public static EntityField2 HitCount { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.HitCount); }}
		public static EntityField2 ShippingCostsMin { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.ShippingCostsMin); }}
		public static EntityField2 Picture1RelPath { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.Picture1RelPath); }}
		public static EntityField2 PromotionalSaleDBID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.PromotionalSaleDBID); }}
		public static EntityField2 BestMatchScore { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.BestMatchScore); }}
		public static EntityField2 AutoSecondChanceOffer { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.AutoSecondChanceOffer); }}
		public static EntityField2 ShippingCostCategoryID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.ShippingCostCategoryID); }}
		/// <summary>
		/// This is the last property. Adding a column means adding a member to VwItemsFieldIndex
		/// and a property here with the same getter body; until both exist, the column cannot be
		/// reached through this class.
		/// </summary>
		public static EntityField2 EbayCategory1 { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwItemsFieldIndex.EbayCategory1); }}
	}
}
