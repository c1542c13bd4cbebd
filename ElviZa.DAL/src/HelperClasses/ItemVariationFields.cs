using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ItemVariationEntity</summary>
	public class ItemVariationFields
	{
		/// <summary>Creates a new ItemVariationEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Every read of this property asks the model info provider for a new field object, so
			// a caller can set an alias or aggregate on the returned field without affecting other
			// queries that read the same property. Keep that in mind in hot loops, where repeated
			// reads mean repeated allocations.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemVariationFieldIndex.ID);}
		}

		/// <summary>Creates a new ItemVariationEntity.EnvironmentID field instance</summary>
		public static EntityField2 EnvironmentID
		{
			// The index passed to CreateField2 must come from the ItemVariationFieldIndex enum. An
			// index from another entity's enum would resolve to a field of the wrong entity, or to
			// no field, in the model metadata.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemVariationFieldIndex.EnvironmentID);}
		}

		/// <summary>Creates a new ItemVariationEntity.DbUserID field instance</summary>
		public static EntityField2 DbUserID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemVariationFieldIndex.DbUserID);}
		}

		/// <summary>Creates a new ItemVariationEntity.ItemDBID field instance</summary>
		public static EntityField2 ItemDBID
		{
			// ItemDBID and StockItemDBID are separate fields. A predicate built on one will not
			// match rows keyed by the other, so choose the field that matches the relation being
			// filtered.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemVariationFieldIndex.ItemDBID);}
		}

		/// <summary>Creates a new ItemVariationEntity.StockItemDBID field instance</summary>
		public static EntityField2 StockItemDBID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemVariationFieldIndex.StockItemDBID);}
		}

		/// <summary>Creates a new ItemVariationEntity.Name field instance</summary>
		public static EntityField2 Name
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemVariationFieldIndex.Name);}
		}

		/// <summary>Creates a new ItemVariationEntity.Sku field instance</summary>
		public static EntityField2 Sku
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemVariationFieldIndex.Sku);}
		}

		/// <summary>Creates a new ItemVariationEntity.VariationSpecificsData field instance</summary>
		public static EntityField2 VariationSpecificsData
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemVariationFieldIndex.VariationSpecificsData);}
		}

		/// <summary>Creates a new ItemVariationEntity.VariationSpecificsCount field instance</summary>
		public static EntityField2 VariationSpecificsCount
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemVariationFieldIndex.VariationSpecificsCount);}
		}

		/// <summary>Creates a new ItemVariationEntity.Quantity field instance</summary>
		public static EntityField2 Quantity
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemVariationFieldIndex.Quantity);}
		}

		/// <summary>Creates a new ItemVariationEntity.Price field instance</summary>
		public static EntityField2 Price
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemVariationFieldIndex.Price);}
		}

		/// <summary>Creates a new ItemVariationEntity.CustomItemSpecifics field instance</summary>
		public static EntityField2 CustomItemSpecifics
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemVariationFieldIndex.CustomItemSpecifics);}
		}

		/// <summary>Creates a new ItemVariationEntity.QuantitySold field instance</summary>
		public static EntityField2 QuantitySold
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemVariationFieldIndex.QuantitySold);}
		}

		/// <summary>Creates a new ItemVariationEntity.Key field instance</summary>
		public static EntityField2 Key
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemVariationFieldIndex.Key);}
		}

		/// <summary>Creates a new ItemVariationEntity.QuantityAvailable field instance</summary>
		public static EntityField2 QuantityAvailable
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemVariationFieldIndex.QuantityAvailable);}
		}
		/// <summary>Creates a new ItemVariationEntity.Status field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemVariationFieldIndex.Status); }
		}

	}

	/// <summary>Field Creation Class for entity ItemVariationImagesMappingEntity</summary>
	public class ItemVariationImagesMappingFields
	{
		/// <summary>Creates a new ItemVariationImagesMappingEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// This class and ItemVariationFields share the same access pattern. The mapping entity
			// links ItemVariationDBID to ImageDBID, and one variation can appear on several rows,
			// one per image. A join through it can therefore return duplicate variation rows
			// unless the query groups or selects distinct.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemVariationImagesMappingFieldIndex.ID);}
		}

		/// <summary>Creates a new ItemVariationImagesMappingEntity.ItemVariationDBID field instance</summary>
		public static EntityField2 ItemVariationDBID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemVariationImagesMappingFieldIndex.ItemVariationDBID);}
		}

		/// <summary>Creates a new ItemVariationImagesMappingEntity.ImageDBID field instance</summary>
		public static EntityField2 ImageDBID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemVariationImagesMappingFieldIndex.ImageDBID);}
		}
	}

	/// <summary>Field Creation Class for entity ListingdetailsEntity</summary>
	public class ListingdetailsFields
	{
		/// <summary>Creates a new ListingdetailsEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Listingdetails has its own ID in addition to ItemDBID and ItemID. A filter on ID
			// selects the listing-details row itself, not the item it belongs to.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.ID);}
		}

		/// <summary>Creates a new ListingdetailsEntity.EnvironmentID field instance</summary>
		public static EntityField2 EnvironmentID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.EnvironmentID);}
		}

		/// <summary>Creates a new ListingdetailsEntity.SiteID field instance</summary>
		public static EntityField2 SiteID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.SiteID);}
		}

		/// <summary>Creates a new ListingdetailsEntity.ItemDBID field instance</summary>
		public static EntityField2 ItemDBID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.ItemDBID);}
		}

		/// <summary>Creates a new ListingdetailsEntity.ItemID field instance</summary>
		public static EntityField2 ItemID
		{
			// ItemID is a separate field from ItemDBID. A comparison against ItemID must use the
			// ItemID value, not the ItemDBID key.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.ItemID);}
		}

		/// <summary>Creates a new ListingdetailsEntity.AdultBasevalue field instance</summary>
		public static EntityField2 AdultBasevalue
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.AdultBasevalue);}
		}

		/// <summary>Creates a new ListingdetailsEntity.BindingAuctionBasevalue field instance</summary>
		public static EntityField2 BindingAuctionBasevalue
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.BindingAuctionBasevalue);}
		}

		/// <summary>Creates a new ListingdetailsEntity.CheckoutEnabledBasevalue field instance</summary>
		public static EntityField2 CheckoutEnabledBasevalue
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.CheckoutEnabledBasevalue);}
		}

		/// <summary>Creates a new ListingdetailsEntity.ConvertedBuyItNowPrice field instance</summary>
		public static EntityField2 ConvertedBuyItNowPrice
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.ConvertedBuyItNowPrice);}
		}

		/// <summary>Creates a new ListingdetailsEntity.ConvertedStartPrice field instance</summary>
		public static EntityField2 ConvertedStartPrice
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.ConvertedStartPrice);}
		}

		/// <summary>Creates a new ListingdetailsEntity.ConvertedReservePrice field instance</summary>
		public static EntityField2 ConvertedReservePrice
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.ConvertedReservePrice);}
		}

		/// <summary>Creates a new ListingdetailsEntity.HasReservePriceBasevalue field instance</summary>
		public static EntityField2 HasReservePriceBasevalue
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.HasReservePriceBasevalue);}
		}

		/// <summary>Creates a new ListingdetailsEntity.RegionName field instance</summary>
		public static EntityField2 RegionName
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.RegionName);}
		}

		/// <summary>Creates a new ListingdetailsEntity.RelistedItemID field instance</summary>
		public static EntityField2 RelistedItemID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.RelistedItemID);}
		}

		/// <summary>Creates a new ListingdetailsEntity.SecondChanceOriginalItemID field instance</summary>
		public static EntityField2 SecondChanceOriginalItemID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.SecondChanceOriginalItemID);}
		}

		/// <summary>Creates a new ListingdetailsEntity.StartTime field instance</summary>
		public static EntityField2 StartTime
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.StartTime);}
		}

		/// <summary>Creates a new ListingdetailsEntity.EndTime field instance</summary>
		public static EntityField2 EndTime
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.EndTime);}
		}

		/// <summary>Creates a new ListingdetailsEntity.HasUnansweredQuestionsBasevalue field instance</summary>
		public static EntityField2 HasUnansweredQuestionsBasevalue
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.HasUnansweredQuestionsBasevalue);}
		}

		/// <summary>Creates a new ListingdetailsEntity.HasPublicMessagesBasevalue field instance</summary>
		public static EntityField2 HasPublicMessagesBasevalue
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.HasPublicMessagesBasevalue);}
		}

		/// <summary>Creates a new ListingdetailsEntity.ExpressListing field instance</summary>
		public static EntityField2 ExpressListing
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.ExpressListing);}
		}

		/// <summary>Creates a new ListingdetailsEntity.Ts field instance</summary>
		public static EntityField2 Ts
		{
			// Ts is exposed like any other field. Any use in a concurrency predicate is up to the
			// caller, since nothing here attaches one.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.Ts);}
		}

		/// <summary>Creates a new ListingdetailsEntity.MinBestOfferPrice field instance</summary>
		public static EntityField2 MinBestOfferPrice
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.MinBestOfferPrice);}
		}

		/// <summary>Creates a new ListingdetailsEntity.BestOfferAutoAcceptPrice field instance</summary>
		public static EntityField2 BestOfferAutoAcceptPrice
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.BestOfferAutoAcceptPrice);}
		}

		/// <summary>Creates a new ListingdetailsEntity.MinBestOfferMessage field instance</summary>
		public static EntityField2 MinBestOfferMessage
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ListingdetailsFieldIndex.MinBestOfferMessage);}
		}
	}

	/// <summary>Field Creation Class for entity LogActEntity</summary>
	public class LogActFields
	{
		/// <summary>Creates a new LogActEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// The LogAct field names are used exactly as the model declares them. Renaming a
			// property here without renaming it in the entity model breaks code that refers to
			// these names.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(LogActFieldIndex.ID);}
		}

		/// <summary>Creates a new LogActEntity.Date field instance</summary>
		public static EntityField2 Date
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(LogActFieldIndex.Date);}
		}

		/// <summary>Creates a new LogActEntity.EUID field instance</summary>
		public static EntityField2 EUID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(LogActFieldIndex.EUID);}
		}

		/// <summary>Creates a new LogActEntity.EAIST field instance</summary>
		public static EntityField2 EAIST
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(LogActFieldIndex.EAIST);}
		}

		/// <summary>Creates a new LogActEntity.EIID field instance</summary>
		public static EntityField2 EIID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(LogActFieldIndex.EIID);}
		}

		/// <summary>Creates a new LogActEntity.ETID field instance</summary>
		public static EntityField2 ETID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(LogActFieldIndex.ETID);}
		}

		/// <summary>Creates a new LogActEntity.Qty field instance</summary>
		public static EntityField2 Qty
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(LogActFieldIndex.Qty);}
		}

		/// <summary>Creates a new LogActEntity.LogACode field instance</summary>
		public static EntityField2 LogACode
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(LogActFieldIndex.LogACode);}
		}

		/// <summary>Creates a new LogActEntity.LogASrc field instance</summary>
		public static EntityField2 LogASrc
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(LogActFieldIndex.LogASrc);}
		}

		/// <summary>Creates a new LogActEntity.ESID field instance</summary>
		public static EntityField2 ESID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(LogActFieldIndex.ESID);}
		}

		/// <summary>Creates a new LogActEntity.Price field instance</summary>
		public static EntityField2 Price
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(LogActFieldIndex.Price);}
		}
	}

	/// <summary>Field Creation Class for entity MailAttachmentsEntity</summary>
	public class MailAttachmentsFields
	{
		/// <summary>Creates a new MailAttachmentsEntity.AID field instance</summary>
		public static EntityField2 AID
		{
			// The key of this entity is named AID, not ID. Code written against the other field
			// classes in this file cannot assume a uniform key name.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MailAttachmentsFieldIndex.AID);}
		}

		/// <summary>Creates a new MailAttachmentsEntity.MessageId field instance</summary>
		public static EntityField2 MessageId
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MailAttachmentsFieldIndex.MessageId);}
		}

		/// <summary>Creates a new MailAttachmentsEntity.MOID field instance</summary>
		public static EntityField2 MOID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MailAttachmentsFieldIndex.MOID);}
		}

		/// <summary>Creates a new MailAttachmentsEntity.Filedata field instance</summary>
		public static EntityField2 Filedata
		{
			// Selecting Filedata pulls the stored attachment contents into the result. Queries
			// that only list attachments can select Filename and Filesize instead.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MailAttachmentsFieldIndex.Filedata);}
		}

		/// <summary>Creates a new MailAttachmentsEntity.Filesize field instance</summary>
		public static EntityField2 Filesize
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MailAttachmentsFieldIndex.Filesize);}
		}

		/// <summary>Creates a new MailAttachmentsEntity.Filename field instance</summary>
		public static EntityField2 Filename
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MailAttachmentsFieldIndex.Filename);}
		}
	}

	/// <summary>Field Creation Class for entity MailFoldersEntity</summary>
	public class MailFoldersFields
	{
		/// <summary>Creates a new MailFoldersEntity.Id field instance</summary>
		public static EntityField2 Id
		{
			// This class uses the casing Id, unlike the ID used by the other classes in this file.
			// Generic code that looks up key fields by name must account for that difference.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MailFoldersFieldIndex.Id);}
		}

		/// <summary>Creates a new MailFoldersEntity.Folder field instance</summary>
		public static EntityField2 Folder
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MailFoldersFieldIndex.Folder);}
		}

		/// <summary>Creates a new MailFoldersEntity.Editable field instance</summary>
		public static EntityField2 Editable
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MailFoldersFieldIndex.Editable);}
		}

		/// <summary>Creates a new MailFoldersEntity.Icon field instance</summary>
		public static EntityField2 Icon
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MailFoldersFieldIndex.Icon);}
		}

		/// <summary>Creates a new MailFoldersEntity.Parent field instance</summary>
		public static EntityField2 Parent
		{
			// Parent is a plain field with no relation declared here. Queries that walk the folder
			// tree must join or filter on it explicitly.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MailFoldersFieldIndex.Parent);}
		}

		/// <summary>Creates a new MailFoldersEntity.Position field instance</summary>
		public static EntityField2 Position
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MailFoldersFieldIndex.Position);}
		}

		/// <summary>Creates a new MailFoldersEntity.IsSystemFolder field instance</summary>
		public static EntityField2 IsSystemFolder
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MailFoldersFieldIndex.IsSystemFolder);}
		}
	}
}
