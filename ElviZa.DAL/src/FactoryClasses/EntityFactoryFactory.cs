/*
 * Maps each EntityType value to a newly built LLBLGen entity factory and lets callers create a
 * default entity from an enum value alone. GeneralEntityFactory.Create goes through
 * GetFactory(EntityType), whose switch constructs a new factory on every call. GetFactory(Type)
 * instead reads a private dictionary that the static constructor fills exactly once. It does so by
 * calling GetFactory(EntityType) for each enum value and keying the result on the entity type the
 * factory reports, or else on the runtime type of an entity it creates. Nothing else in the class
 * writes to that dictionary, so after type initialization every lookup only reads it. Both lookups
 * return null for input they do not recognise.
 */
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>General factory class which allows for the creation of specific EntityFactory instances</summary>
	[Serializable]
	public class GeneralEntityFactory
	{
		/// <summary>Creates a new default instance of an IEntity object which is the type indicated by the parameter passed in</summary>
		/// <param name="entityTypeToCreate">Type of entity to create</param>
		/// <returns>a new IEntity implementing instance</returns>
		public static IEntity2 Create(EntityType entityTypeToCreate)
		{
			// This goes through the switch and not the cached dictionary, so each call to Create
			// gets a separate factory object. Because it is the first use of EntityFactoryFactory,
			// it can also trigger the static constructor.
			IEntityFactory2 factory = EntityFactoryFactory.GetFactory(entityTypeToCreate);
			// The result stays null when the enum value matches no switch case, so callers must
			// handle null instead of expecting an exception.
			IEntity2 toReturn = null;
			if(factory!=null)
			{
				// The parameterless Create on the factory produces the default entity that this
				// method returns.
				toReturn = factory.Create();
			}
			// The result is null only when no factory exists for the value; otherwise it is
			// whatever the factory's Create returned.
			return toReturn;
		}
	}

	/// <summary>General factory class which allows for the creation of specific EntityFactory instances</summary>
	[Serializable]
	public static class EntityFactoryFactory
	{
		/// <summary>Dictionary to bound all factory singleton instances in. </summary>
		private static Dictionary<Type, IEntityFactory2> _factoryPerType;

		/// <summary>
		/// The runtime runs this once, before the first access to any member of the class. If it
		/// throws, the class becomes unusable and later calls fail with a
		/// TypeInitializationException.
		/// </summary>
		static EntityFactoryFactory()
		{
			// initialize the dictionary and factory singleton instances. 
			_factoryPerType = new Dictionary<Type, IEntityFactory2>();
			// Every declared EntityType member is visited, so each one must have a case in the
			// switch below. A member without a case yields a null factory, and the next line then
			// throws during type initialization.
			foreach(object value in Enum.GetValues(typeof(EntityType)))
			{
				// This fills the cache from the same switch that callers of GetFactory(EntityType)
				// use, so both lookups agree on which factory class serves each enum value.
				IEntityFactory2 factory = EntityFactoryFactory.GetFactory((EntityType)value);
				// The key is the factory's ForEntityType when that is set. Only when it is null
				// does the code create a throwaway entity just to read its runtime type.
				// Dictionary.Add throws on a duplicate key, so no two factories may resolve to the
				// same entity type.
				_factoryPerType.Add(((IEntityFactoryCore)factory).ForEntityType ?? (factory.Create()).GetType(), factory );
			}
		}

		/// <summary>Gets the factory of the Entity class which is represented by the passed in type.</summary>
		/// <param name="typeOfEntity">Type of the entity.</param>
		/// <returns>the factory to produce objects for the EntityType specified or null if not found</returns>
		public static IEntityFactory2 GetFactory(Type typeOfEntity)
		{
			// TryGetValue gives null for any type that was not registered, for example a base
			// class or interface of an entity. Passing a null Type makes the dictionary throw
			// ArgumentNullException.
			return _factoryPerType.TryGetValue(typeOfEntity, out var factory) ? factory : null;
		}

		/// <summary>Gets the factory of the Entity class which is represented by the passed in type.</summary>
		/// <param name="typeOfEntity">Type of the entity.</param>
		/// <returns>the factory to produce objects for the EntityType specified or null if not found</returns>
		public static IEntityFactory2 GetFactory(EntityType typeOfEntity)
		{
			// Each case allocates a fresh factory, so callers never share instances through this
			// overload. The order of cases has no effect on the result.
			switch(typeOfEntity)
			{
				// To add an entity type, add its enum member and a case here together. Without the
				// case, the static constructor loop fails for the new member.
				case EntityType.AutoExportEntity:
					return new AutoExportEntityFactory();
				case EntityType.DocumentStatusEntity:
					return new DocumentStatusEntityFactory();
				case EntityType.SynchronizersSyncDataEntity:
					return new SynchronizersSyncDataEntityFactory();
				case EntityType.ApOrderFullFillmentDetailsEntity:
					return new ApOrderFullFillmentDetailsEntityFactory();
				case EntityType.TemplateMapsEntity:
					return new TemplateMapsEntityFactory();
				case EntityType.CustomPropertyEntity:
					return new CustomPropertyEntityFactory();
				case EntityType.DeliveryTerminEntity:
					return new DeliveryTerminEntityFactory();
				case EntityType.TimeSlotEntity:
					return new TimeSlotEntityFactory();
				case EntityType.ConfigPartsEntity:
					return new ConfigPartsEntityFactory();
				case EntityType.EbaystorecategoryEntity:
					return new EbaystorecategoryEntityFactory();
				case EntityType.DbconfigEntity:
					return new DbconfigEntityFactory();
				case EntityType.EbayuserOptionsEntity:
					return new EbayuserOptionsEntityFactory();
				case EntityType.NumberRangeIntermediateEntity:
					return new NumberRangeIntermediateEntityFactory();
				case EntityType.ResourcetranslationsEntity:
					return new ResourcetranslationsEntityFactory();
				case EntityType.ResourcetranslationtypesEntity:
					return new ResourcetranslationtypesEntityFactory();
				case EntityType.SiteEntity:
					return new SiteEntityFactory();
				case EntityType.EnvironmentsiteEntity:
					return new EnvironmentsiteEntityFactory();
				case EntityType.AddressEntity:
					return new AddressEntityFactory();
				case EntityType.ApImagesEntity:
					return new ApImagesEntityFactory();
				case EntityType.ApItemdescriptionImagesMappingEntity:
					return new ApItemdescriptionImagesMappingEntityFactory();
				case EntityType.ApItemImagesMappingEntity:
					return new ApItemImagesMappingEntityFactory();
				case EntityType.ApOrderRelationEntity:
					return new ApOrderRelationEntityFactory();
				case EntityType.ApOrdersEntity:
					return new ApOrdersEntityFactory();
				case EntityType.ApOrderSalesMappingEntity:
					return new ApOrderSalesMappingEntityFactory();
				case EntityType.ApPaymentOrderMappingEntity:
					return new ApPaymentOrderMappingEntityFactory();
				case EntityType.ApPaymentsEntity:
					return new ApPaymentsEntityFactory();
				case EntityType.AppsettingsEntity:
					return new AppsettingsEntityFactory();
				case EntityType.AppUsersEntity:
					return new AppUsersEntityFactory();
				case EntityType.ApUploadedImageEntity:
					return new ApUploadedImageEntityFactory();
				case EntityType.CategoriesEntity:
					return new CategoriesEntityFactory();
				case EntityType.CategoryFeaturesEntity:
					return new CategoryFeaturesEntityFactory();
				case EntityType.CommodityGroupEntity:
					return new CommodityGroupEntityFactory();
				case EntityType.CompanyInfoEntity:
					return new CompanyInfoEntityFactory();
				case EntityType.CurrencyExchangeRateEntity:
					return new CurrencyExchangeRateEntityFactory();
				case EntityType.DbuserEntity:
					return new DbuserEntityFactory();
				case EntityType.DocumentEntity:
					return new DocumentEntityFactory();
				case EntityType.EbayuserEntity:
					return new EbayuserEntityFactory();
				case EntityType.EnvironmentEntity:
					return new EnvironmentEntityFactory();
				case EntityType.FeedbacksEntity:
					return new FeedbacksEntityFactory();
				case EntityType.FilterEntity:
					return new FilterEntityFactory();
				case EntityType.HistoryEntity:
					return new HistoryEntityFactory();
				case EntityType.ItemImagesEntity:
					return new ItemImagesEntityFactory();
				case EntityType.ItemsEntity:
					return new ItemsEntityFactory();
				case EntityType.ItemVariationEntity:
					return new ItemVariationEntityFactory();
				case EntityType.ItemVariationImagesMappingEntity:
					return new ItemVariationImagesMappingEntityFactory();
				case EntityType.ListingdetailsEntity:
					return new ListingdetailsEntityFactory();
				case EntityType.LogActEntity:
					return new LogActEntityFactory();
				case EntityType.MailAttachmentsEntity:
					return new MailAttachmentsEntityFactory();
				case EntityType.MailFoldersEntity:
					return new MailFoldersEntityFactory();
				case EntityType.MailInboxEntity:
					return new MailInboxEntityFactory();
				case EntityType.MailOutboxEntity:
					return new MailOutboxEntityFactory();
				case EntityType.ManufacturerEntity:
					return new ManufacturerEntityFactory();
				case EntityType.MasterVehicleEntity:
					return new MasterVehicleEntityFactory();
				case EntityType.MemberMessageEntity:
					return new MemberMessageEntityFactory();
				case EntityType.MemberMessageFolderEntity:
					return new MemberMessageFolderEntityFactory();
				case EntityType.NewsletterBlockEntity:
					return new NewsletterBlockEntityFactory();
				case EntityType.NewsletterGroupEntity:
					return new NewsletterGroupEntityFactory();
				case EntityType.NewsletterProjectEntity:
					return new NewsletterProjectEntityFactory();
				case EntityType.NewsletterRecipientEntity:
					return new NewsletterRecipientEntityFactory();
				case EntityType.ParcelEntity:
					return new ParcelEntityFactory();
				case EntityType.ParcelSNTransMappingEntity:
					return new ParcelSNTransMappingEntityFactory();
				case EntityType.PickItemEntity:
					return new PickItemEntityFactory();
				case EntityType.PickListEntity:
					return new PickListEntityFactory();
				case EntityType.PickListWorkflowEntity:
					return new PickListWorkflowEntityFactory();
				case EntityType.PlaceholderEntity:
					return new PlaceholderEntityFactory();
				case EntityType.PrintJobEntity:
					return new PrintJobEntityFactory();
				case EntityType.PrintJobMappingEntity:
					return new PrintJobMappingEntityFactory();
				case EntityType.PromotionalSaleEntity:
					return new PromotionalSaleEntityFactory();
				case EntityType.ResourcesEntity:
					return new ResourcesEntityFactory();
				case EntityType.SellingstatusEntity:
					return new SellingstatusEntityFactory();
				case EntityType.ShippingdetailsEntity:
					return new ShippingdetailsEntityFactory();
				case EntityType.ShopConnectorStockItemMappingsEntity:
					return new ShopConnectorStockItemMappingsEntityFactory();
				case EntityType.StatisticTransactionEntity:
					return new StatisticTransactionEntityFactory();
				case EntityType.StatusEntity:
					return new StatusEntityFactory();
				case EntityType.StockEntity:
					return new StockEntityFactory();
				case EntityType.StockItemEntity:
					return new StockItemEntityFactory();
				case EntityType.StockItemAlternateDataEntity:
					return new StockItemAlternateDataEntityFactory();
				case EntityType.StockItemCommodityGroupMappingEntity:
					return new StockItemCommodityGroupMappingEntityFactory();
				case EntityType.StockItemDetailEntity:
					return new StockItemDetailEntityFactory();
				case EntityType.StockItemHistoryEntity:
					return new StockItemHistoryEntityFactory();
				case EntityType.StockItemIdentifierEntity:
					return new StockItemIdentifierEntityFactory();
				case EntityType.StockItemImagesMappingEntity:
					return new StockItemImagesMappingEntityFactory();
				case EntityType.StockItemPartsListEntity:
					return new StockItemPartsListEntityFactory();
				case EntityType.StockItemPriceEntity:
					return new StockItemPriceEntityFactory();
				case EntityType.StockItemPriceGroupEntity:
					return new StockItemPriceGroupEntityFactory();
				case EntityType.StockItemRelationEntity:
					return new StockItemRelationEntityFactory();
				case EntityType.StockItemStockMappingEntity:
					return new StockItemStockMappingEntityFactory();
				case EntityType.StockItemSupplierMappingEntity:
					return new StockItemSupplierMappingEntityFactory();
				case EntityType.StockLocationEntity:
					return new StockLocationEntityFactory();
				case EntityType.TagEntity:
					return new TagEntityFactory();
				case EntityType.TagItemMappingEntity:
					return new TagItemMappingEntityFactory();
				case EntityType.TagOrderMappingEntity:
					return new TagOrderMappingEntityFactory();
				case EntityType.TagStockItemMappingEntity:
					return new TagStockItemMappingEntityFactory();
				case EntityType.TagTransactionMappingEntity:
					return new TagTransactionMappingEntityFactory();
				case EntityType.TagUserMappingEntity:
					return new TagUserMappingEntityFactory();
				case EntityType.TaxClassEntity:
					return new TaxClassEntityFactory();
				case EntityType.TicketEntity:
					return new TicketEntityFactory();
				case EntityType.TransactionBookStatusEntity:
					return new TransactionBookStatusEntityFactory();
				case EntityType.TransactionsEntity:
					return new TransactionsEntityFactory();
				// The case list ends with the vendor order factory. Any enum member added after it
				// still needs its own case before the default.
				case EntityType.VendorOrderEntity:
					return new VendorOrderEntityFactory();
				default:
					// This is reached for an integer cast to EntityType that matches no listed
					// case. GeneralEntityFactory.Create turns that into a null entity, while the
					// static constructor loop would fail on it.
					return null;
			}
		}
	}
}
