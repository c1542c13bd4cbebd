///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class to produce predicate objects.</summary>
	public partial class PredicateFactory
	{
		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ItemVariationFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ItemVariationFieldIndex indexOfField, string objectAlias)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ItemVariationFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ItemVariationFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ItemVariationImagesMappingFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ItemVariationImagesMappingFieldIndex indexOfField)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ItemVariationImagesMappingFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ItemVariationImagesMappingFieldIndex indexOfField, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ItemVariationImagesMappingFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ItemVariationImagesMappingFieldIndex indexOfField, string objectAlias)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ItemVariationImagesMappingFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ItemVariationImagesMappingFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ListingdetailsFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ListingdetailsFieldIndex indexOfField, string objectAlias)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ListingdetailsFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ListingdetailsFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ListingdetailsFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ListingdetailsFieldIndex indexOfField)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ListingdetailsFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ListingdetailsFieldIndex indexOfField, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the MailAttachmentsFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(MailAttachmentsFieldIndex indexOfField, string objectAlias)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the MailAttachmentsFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(MailAttachmentsFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the MailAttachmentsFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(MailAttachmentsFieldIndex indexOfField)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the MailAttachmentsFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(MailAttachmentsFieldIndex indexOfField, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the MailFoldersFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(MailFoldersFieldIndex indexOfField, string objectAlias)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the MailFoldersFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(MailFoldersFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the MailFoldersFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(MailFoldersFieldIndex indexOfField)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the MailFoldersFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(MailFoldersFieldIndex indexOfField, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the MailInboxFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(MailInboxFieldIndex indexOfField, string objectAlias)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the MailInboxFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(MailInboxFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the MailInboxFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(MailInboxFieldIndex indexOfField)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the MailInboxFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(MailInboxFieldIndex indexOfField, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the MailOutboxFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(MailOutboxFieldIndex indexOfField, string objectAlias)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the MailOutboxFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(MailOutboxFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the MailOutboxFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(MailOutboxFieldIndex indexOfField)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the MailOutboxFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(MailOutboxFieldIndex indexOfField, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the MemberMessageFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(MemberMessageFieldIndex indexOfField, string objectAlias)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the MemberMessageFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(MemberMessageFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the MemberMessageFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(MemberMessageFieldIndex indexOfField)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the MemberMessageFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(MemberMessageFieldIndex indexOfField, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the PlaceholderFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(PlaceholderFieldIndex indexOfField, string objectAlias)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the PlaceholderFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(PlaceholderFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the PlaceholderFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(PlaceholderFieldIndex indexOfField)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the PlaceholderFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(PlaceholderFieldIndex indexOfField, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the PromotionalSaleFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(PromotionalSaleFieldIndex indexOfField, string objectAlias)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the PromotionalSaleFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(PromotionalSaleFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the PromotionalSaleFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(PromotionalSaleFieldIndex indexOfField)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the PromotionalSaleFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(PromotionalSaleFieldIndex indexOfField, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ResourcesFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ResourcesFieldIndex indexOfField, string objectAlias)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ResourcesFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ResourcesFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ResourcesFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ResourcesFieldIndex indexOfField)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ResourcesFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ResourcesFieldIndex indexOfField, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the SellingstatusFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(SellingstatusFieldIndex indexOfField, string objectAlias)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the SellingstatusFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(SellingstatusFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the SellingstatusFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(SellingstatusFieldIndex indexOfField)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the SellingstatusFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(SellingstatusFieldIndex indexOfField, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ShippingdetailsFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ShippingdetailsFieldIndex indexOfField, string objectAlias)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ShippingdetailsFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ShippingdetailsFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ShippingdetailsFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ShippingdetailsFieldIndex indexOfField)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ShippingdetailsFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ShippingdetailsFieldIndex indexOfField, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ShopConnectorStockItemMappingsFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ShopConnectorStockItemMappingsFieldIndex indexOfField, string objectAlias)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ShopConnectorStockItemMappingsFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ShopConnectorStockItemMappingsFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ShopConnectorStockItemMappingsFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ShopConnectorStockItemMappingsFieldIndex indexOfField)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the ShopConnectorStockItemMappingsFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(ShopConnectorStockItemMappingsFieldIndex indexOfField, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the StatisticTransactionFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(StatisticTransactionFieldIndex indexOfField, string objectAlias)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the StatisticTransactionFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(StatisticTransactionFieldIndex indexOfField, string objectAlias, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, objectAlias, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the StatisticTransactionFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(StatisticTransactionFieldIndex indexOfField)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the StatisticTransactionFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(StatisticTransactionFieldIndex indexOfField, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the StockItemFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(StockItemFieldIndex indexOfField)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null);
		}


		/// <summary>Creates a new FieldCompareNullPredicate instance with the mapped field of the StockItemFieldIndex value passed in as the LHS</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate CompareNull(StockItemFieldIndex indexOfField, bool negate)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareNullPredicate(EntityFieldFactory.Create(indexOfField), null, negate);
		}
	}
}
