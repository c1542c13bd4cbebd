/*
 * Builds field sets for entities and typed views by asking the shared model info provider
 * singleton for them by name. Entity fields are looked up by the enum member's name. Typed view
 * fields go through an explicit switch that turns each listed enum value into a literal name
 * string, so a typed view value without a case yields null instead of a lookup.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for IEntityFields objects
	/// </summary>
	public static class EntityFieldsFactory
	{
		/// <summary>Creates a new IEntityFields object which matches the type defined by the enum value
		/// relatedEntityTypeValue</summary>
		/// <param name="relatedEntityType">Type of the related entity type value.</param>
		/// <returns>The requested IEntityFields object</returns>
		public static IEntityFields2 CreateEntityFieldsObject(EntityType relatedEntityType)
		{
            // The lookup key is the enum member name from ToString, so an EntityType member named
            // X asks for "X"; a number cast to EntityType that names no member turns into its
            // digits as the key.
            return ModelInfoProviderSingleton.GetInstance().GetEntityFields(relatedEntityType.ToString());
		}

        /// <summary>Creates a new IEntityFields object which matches the typed view type defined by the enum value
        /// relatedTypedViewType</summary>
        /// <param name="relatedTypedViewType">Type of the related typed view</param>
        /// <returns>The requested IEntityFields object</returns>
        public static IEntityFields2 CreateTypedViewEntityFieldsObject(TypedViewType relatedTypedViewType)
        {
            // The provider is fetched once and reused by whichever case matches.
            IModelInfoProvider provider = ModelInfoProviderSingleton.GetInstance();
            switch(relatedTypedViewType)
            {
				// Each case passes a string identical to its enum member's name, so for a value
				// with a case the result matches what ElementCreator.GetTypedViewFields asks for
				// through ToString. A new typed view value needs its own case here, or it falls to
				// the default.
				case TypedViewType.VwDocumentVATTypedView:
						return provider.GetTypedViewFields("VwDocumentVATTypedView");
				case TypedViewType.VwEbayUsersTypedView:
						return provider.GetTypedViewFields("VwEbayUsersTypedView");
				case TypedViewType.VwExportFeedbacksTypedView:
						return provider.GetTypedViewFields("VwExportFeedbacksTypedView");
				case TypedViewType.VwExportItemsTypedView:
						return provider.GetTypedViewFields("VwExportItemsTypedView");
				case TypedViewType.VwExportOrdersTypedView:
						return provider.GetTypedViewFields("VwExportOrdersTypedView");
				case TypedViewType.VwExportStockItemsTypedView:
						return provider.GetTypedViewFields("VwExportStockItemsTypedView");
				case TypedViewType.VwExportTransactionsTypedView:
						return provider.GetTypedViewFields("VwExportTransactionsTypedView");
				case TypedViewType.VwExportUsersTypedView:
						return provider.GetTypedViewFields("VwExportUsersTypedView");
                case TypedViewType.VwExtOrderListTypedView:
						return provider.GetTypedViewFields("VwExtOrderListTypedView");
				case TypedViewType.VwFeedbackTypedView:
						return provider.GetTypedViewFields("VwFeedbackTypedView");
				case TypedViewType.VwImageInfoTypedView:
						return provider.GetTypedViewFields("VwImageInfoTypedView");
				case TypedViewType.VwImageInfoWithThumbnailsTypedView:
						return provider.GetTypedViewFields("VwImageInfoWithThumbnailsTypedView");
				case TypedViewType.VwImagesForUploadTypedView:
						return provider.GetTypedViewFields("VwImagesForUploadTypedView");
				case TypedViewType.VwItemsTypedView:
						return provider.GetTypedViewFields("VwItemsTypedView");
				case TypedViewType.VwMailAttachmentInfosTypedView:
						return provider.GetTypedViewFields("VwMailAttachmentInfosTypedView");
				case TypedViewType.VwMemberMessagesTypedView:
						return provider.GetTypedViewFields("VwMemberMessagesTypedView");
				case TypedViewType.VwOrdersTypedView:
						return provider.GetTypedViewFields("VwOrdersTypedView");
				case TypedViewType.VwOrphanedTransactionsTypedView:
						return provider.GetTypedViewFields("VwOrphanedTransactionsTypedView");
				case TypedViewType.VwStatisticTransactionsTypedView:
						return provider.GetTypedViewFields("VwStatisticTransactionsTypedView");
				case TypedViewType.VwStockItemsTypedView:
						return provider.GetTypedViewFields("VwStockItemsTypedView");
				case TypedViewType.VwTransactionsTypedView:
						return provider.GetTypedViewFields("VwTransactionsTypedView");
				case TypedViewType.VwTransactionsWithoutGivenFbTypedView:
						return provider.GetTypedViewFields("VwTransactionsWithoutGivenFbTypedView");
				case TypedViewType.VwTransactionsWithoutGivenFbExTypedView:
						return provider.GetTypedViewFields("VwTransactionsWithoutGivenFbExTypedView");
                // Values without a case, including numbers cast to TypedViewType that name no
                // member, return null, so callers must check the result before using the fields.
                default:
                    return null;
            }
        }
	}
}
