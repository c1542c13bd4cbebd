/*
 * Maps StockItemPriceFieldIndex values to static EntityField2 properties, each created on demand
 * through the IFieldInfoProvider view of ModelInfoProviderSingleton. The getters from ID to
 * CurrencyCode cast the index to System.Enum before the call. The getters from SiteID onward pass
 * the enum value without that cast. The class holds no state, so callers get a field from the
 * provider on every read and can add aliases or other settings to it without affecting later
 * reads.
 */
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>
	/// Only static properties; there is nothing to construct or initialise before use.
	/// </summary>
	public class StockItemPriceFields
	{
		/// <summary>
		/// Each getter resolves the singleton again rather than holding a reference, so the result
		/// always comes from whatever provider GetInstance returns at that moment.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPriceFieldIndex.ID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockItemDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPriceFieldIndex.StockItemDBID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PriceGroupDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPriceFieldIndex.PriceGroupDBID); }
		}
		/// <summary>
		/// MinQuantity and MaxQuantity are independent fields here; nothing in this class relates
		/// them, so any check that one is below the other belongs to the code that builds the
		/// query.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MinQuantity 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPriceFieldIndex.MinQuantity); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MaxQuantity 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPriceFieldIndex.MaxQuantity); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Price 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPriceFieldIndex.Price); }
		}
		/// <summary>
		/// CurrencyCode is the last getter with the explicit System.Enum cast.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyCode 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPriceFieldIndex.CurrencyCode); }
		}
		/// <summary>Creates a new StockItemPriceEntity.SiteID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteID
		{
			// No explicit cast: the StockItemPriceFieldIndex value goes straight to CreateField2.
			// If the only suitable overload takes System.Enum, the enum is boxed implicitly and
			// the same lookup runs. An overload typed to the enum itself would be chosen instead.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemPriceFieldIndex.SiteID); }
		}

		/// <summary>Creates a new StockItemPriceEntity.BasicPrice_BasePriceAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BasicPrice_BasePriceAmount
		{
			// The BasicPrice_ prefixed fields are requested individually by their own index
			// values; the class does not group them.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemPriceFieldIndex.BasicPrice_BasePriceAmount); }
		}

		/// <summary>Creates a new StockItemPriceEntity.BasicPrice_Unit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BasicPrice_Unit
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemPriceFieldIndex.BasicPrice_Unit); }
		}

		/// <summary>Creates a new StockItemPriceEntity.BasicPrice_BasePriceUnit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BasicPrice_BasePriceUnit
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemPriceFieldIndex.BasicPrice_BasePriceUnit); }
		}

		/// <summary>Creates a new StockItemPriceEntity.BasicPrice_UnitsPerSoldItem field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BasicPrice_UnitsPerSoldItem
		{
			// Like the other getters, this returns whatever the provider yields for this index and
			// does no null or range checks of its own.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemPriceFieldIndex.BasicPrice_UnitsPerSoldItem); }
		}

		/// <summary>Creates a new StockItemPriceEntity.LastPicturesUpdate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastPicturesUpdate
		{
			// This uses StockItemPriceFieldIndex like every other getter in the class, so the
			// returned field belongs to the StockItemPrice index set.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemPriceFieldIndex.LastPicturesUpdate); }
		}

	}
}
