/*
 * Fills the model metadata kept by the LLBLGen provider base class with the field descriptions of
 * the stock, stock-location, tag, tax-class and ticket entities. Each Init method first binds an
 * entity's field-index enum to its element name, then registers each field under that same name
 * with its CLR type, key, read-only and nullability flags, enum index, and length, scale and
 * precision. Because indexes come from enum casts, a field added, renamed or reordered in an enum
 * must be changed here too. These methods only add to the base-class store and return nothing.
 */
using System;
using ElviZa.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
    internal partial class ModelInfoProviderCore : ModelInfoProviderBase
    {
        /// <summary>
        /// Initializes the InfoObjects in this InfoProvider object for the StockItemDetailEntity
        /// </summary>
        private void InitStockItemDetailEntityInfo()
        {
            // Binds the StockItemDetailFieldIndex enum to the element name
            // "StockItemDetailEntity". Every AddElementFieldInfo call below repeats that exact
            // string, so a typo in any one of them files the field under an element that has no
            // enum bound to it.
            base.AddFieldIndexEnumForElementName(typeof(StockItemDetailFieldIndex), "StockItemDetailEntity");
            // After the CLR type, the arguments follow AddElementFieldInfo's order: isPrimaryKey,
            // isForeignKey, isReadOnly, isNullable, field index, max length, scale, precision. ID
            // is the primary key, read-only and not nullable, so its value comes from the database
            // and not from code that sets it.
            base.AddElementFieldInfo("StockItemDetailEntity", "ID", typeof(System.Int32), true, false, true, false, (int)StockItemDetailFieldIndex.ID, 0, 0, 0);
            // EnvID and StockItemDBID are foreign keys that are not nullable, so a detail row
            // cannot be stored without both references; later entities register the same two
            // columns as nullable.
            base.AddElementFieldInfo("StockItemDetailEntity", "EnvID", typeof(System.Int32), false, true, false, false, (int)StockItemDetailFieldIndex.EnvID, 0, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "StockItemDBID", typeof(System.Int32), false, true, false, false, (int)StockItemDetailFieldIndex.StockItemDBID, 0, 0, 0);
            // SiteID is a plain nullable integer, not a foreign key, so no relation is tied to it.
            base.AddElementFieldInfo("StockItemDetailEntity", "SiteID", typeof(System.Int32), false, false, false, true, (int)StockItemDetailFieldIndex.SiteID, 0, 0, 0);
            // Allows up to 5 characters, whereas the CurrencyCode of StockItemPriceEntity allows
            // only 3; a 4-character code fits here but exceeds the length registered for a price
            // row.
            base.AddElementFieldInfo("StockItemDetailEntity", "CurrencyCode", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.CurrencyCode, 5, 0, 0);
            // Scale 4 and precision 18 allow up to 18 digits, 4 of them after the point, so
            // 12345678901234.5678 fits, while 1.23456 has more decimal places than the registered
            // scale. The price fields that follow use the same settings.
            base.AddElementFieldInfo("StockItemDetailEntity", "SalesPriceGross", typeof(System.Decimal), false, false, false, true, (int)StockItemDetailFieldIndex.SalesPriceGross, 0, 4, 18);
            base.AddElementFieldInfo("StockItemDetailEntity", "StartPrice", typeof(System.Decimal), false, false, false, true, (int)StockItemDetailFieldIndex.StartPrice, 0, 4, 18);
            base.AddElementFieldInfo("StockItemDetailEntity", "BuyItNowPrice", typeof(System.Decimal), false, false, false, true, (int)StockItemDetailFieldIndex.BuyItNowPrice, 0, 4, 18);
            base.AddElementFieldInfo("StockItemDetailEntity", "ShopPrice", typeof(System.Decimal), false, false, false, true, (int)StockItemDetailFieldIndex.ShopPrice, 0, 4, 18);
            base.AddElementFieldInfo("StockItemDetailEntity", "MinBidPrice", typeof(System.Decimal), false, false, false, true, (int)StockItemDetailFieldIndex.MinBidPrice, 0, 4, 18);
            // Unlike the other date fields in this class, the CLR type is registered as
            // Nullable<DateTime>; the isNullable flag still carries nullability separately, and
            // the length is 8.
            base.AddElementFieldInfo("StockItemDetailEntity", "LastModified_SalesPrice", typeof(Nullable<System.DateTime>), false, false, false, true, (int)StockItemDetailFieldIndex.LastModified_SalesPrice, 8, 0, 0);
            // A max length of int.MaxValue registers no length limit, which this class uses for
            // free-text and markup columns such as Headline, Descr and Html.
            base.AddElementFieldInfo("StockItemDetailEntity", "Headline", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.Headline, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "Descr", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.Descr, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "Html", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.Html, int.MaxValue, 0, 0);
            // Field1 to Field4 here, and Field5 to Field12 further down, are unlimited nullable
            // strings with no type-specific metadata beyond their enum index.
            base.AddElementFieldInfo("StockItemDetailEntity", "Field1", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.Field1, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "Field2", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.Field2, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "Field3", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.Field3, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "Field4", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.Field4, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "Features", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.Features, int.MaxValue, 0, 0);
            // Category IDs are kept as strings capped at 32 characters rather than as integers, so
            // any value longer than 32 characters exceeds the registered length.
            base.AddElementFieldInfo("StockItemDetailEntity", "EBayCategory1ID", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.EBayCategory1ID, 32, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "EBayCategory2ID", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.EBayCategory2ID, 32, 0, 0);
            // TemplateDBID is registered as a nullable integer without the foreign-key flag,
            // whereas TemplateID further down carries it.
            base.AddElementFieldInfo("StockItemDetailEntity", "TemplateDBID", typeof(System.Int32), false, false, false, true, (int)StockItemDetailFieldIndex.TemplateDBID, 0, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "CustomItemSpecifics", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.CustomItemSpecifics, int.MaxValue, 0, 0);
            // SuggestedRetailPrice2 to 4 use the same 18,4 decimal settings as the sales prices
            // above.
            base.AddElementFieldInfo("StockItemDetailEntity", "SuggestedRetailPrice2", typeof(System.Decimal), false, false, false, true, (int)StockItemDetailFieldIndex.SuggestedRetailPrice2, 0, 4, 18);
            base.AddElementFieldInfo("StockItemDetailEntity", "SuggestedRetailPrice3", typeof(System.Decimal), false, false, false, true, (int)StockItemDetailFieldIndex.SuggestedRetailPrice3, 0, 4, 18);
            base.AddElementFieldInfo("StockItemDetailEntity", "SuggestedRetailPrice4", typeof(System.Decimal), false, false, false, true, (int)StockItemDetailFieldIndex.SuggestedRetailPrice4, 0, 4, 18);
            base.AddElementFieldInfo("StockItemDetailEntity", "Field5", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.Field5, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "Field6", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.Field6, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "Field7", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.Field7, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "Field8", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.Field8, int.MaxValue, 0, 0);
            // EBayProductID is an unlimited string, not a length-capped identifier like the
            // category IDs.
            base.AddElementFieldInfo("StockItemDetailEntity", "EBayProductID", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.EBayProductID, int.MaxValue, 0, 0);
            // GeneratedHtml is registered the same way as Html: nullable and without a length
            // limit.
            base.AddElementFieldInfo("StockItemDetailEntity", "GeneratedHtml", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.GeneratedHtml, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "AlternativeTitles", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.AlternativeTitles, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "Keywords", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.Keywords, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "MetaTitle", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.MetaTitle, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "MetaDescr", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.MetaDescr, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "MetaKeywords", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.MetaKeywords, int.MaxValue, 0, 0);
            // Registered with the same 18,4 decimal settings as the other monetary fields of this
            // entity.
            base.AddElementFieldInfo("StockItemDetailEntity", "AdditionalPriceForFreeShipping", typeof(System.Decimal), false, false, false, true, (int)StockItemDetailFieldIndex.AdditionalPriceForFreeShipping, 0, 4, 18);
            base.AddElementFieldInfo("StockItemDetailEntity", "ItemTitle", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.ItemTitle, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "Title", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.Title, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "Subtitle", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.Subtitle, int.MaxValue, 0, 0);
            // TemplateID is both a foreign key and nullable, so a detail row may exist without a
            // template reference.
            base.AddElementFieldInfo("StockItemDetailEntity", "TemplateID", typeof(System.Int32), false, true, false, true, (int)StockItemDetailFieldIndex.TemplateID, 0, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "DescrShort", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.DescrShort, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "Field9", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.Field9, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "Field10", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.Field10, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "Field11", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.Field11, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "Field12", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.Field12, int.MaxValue, 0, 0);
            // AmazonMainCategory is capped at 50 characters, while AmazonAdditionalData below has
            // no limit.
            base.AddElementFieldInfo("StockItemDetailEntity", "AmazonMainCategory", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.AmazonMainCategory, 50, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "AmazonAdditionalData", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.AmazonAdditionalData, int.MaxValue, 0, 0);
            // SourceSi and TargetSi share a 10-character limit.
            base.AddElementFieldInfo("StockItemDetailEntity", "SourceSi", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.SourceSi, 10, 0, 0);
            base.AddElementFieldInfo("StockItemDetailEntity", "TargetSi", typeof(System.String), false, false, false, true, (int)StockItemDetailFieldIndex.TargetSi, 10, 0, 0);
            // Booleans are registered with length 1; UseFlag is nullable, so it can hold a third,
            // unset state besides true and false.
            base.AddElementFieldInfo("StockItemDetailEntity", "UseFlag", typeof(System.Boolean), false, false, false, true, (int)StockItemDetailFieldIndex.UseFlag, 1, 0, 0);
        }

        /// <summary>
        /// Initializes the InfoObjects in this InfoProvider object for the StockItemHistoryEntity
        /// </summary>
        private void InitStockItemHistoryEntityInfo()
        {
            // Binds StockItemHistoryFieldIndex to "StockItemHistoryEntity"; the fields below must
            // use this exact name string.
            base.AddFieldIndexEnumForElementName(typeof(StockItemHistoryFieldIndex), "StockItemHistoryEntity");
            // The history key is a 64-bit integer, primary and read-only, so its range goes beyond
            // Int32's 2,147,483,647 rows.
            base.AddElementFieldInfo("StockItemHistoryEntity", "ID", typeof(System.Int64), true, false, true, false, (int)StockItemHistoryFieldIndex.ID, 0, 0, 0);
            // Every reference column of a history entry (environment, stock item, stock,
            // transaction, user, supplier, stock location) is a nullable foreign key, so an entry
            // can be stored with any of them unset.
            base.AddElementFieldInfo("StockItemHistoryEntity", "EnvID", typeof(System.Int32), false, true, false, true, (int)StockItemHistoryFieldIndex.EnvID, 0, 0, 0);
            base.AddElementFieldInfo("StockItemHistoryEntity", "StockItemDBID", typeof(System.Int32), false, true, false, true, (int)StockItemHistoryFieldIndex.StockItemDBID, 0, 0, 0);
            base.AddElementFieldInfo("StockItemHistoryEntity", "StockDBID", typeof(System.Int32), false, true, false, true, (int)StockItemHistoryFieldIndex.StockDBID, 0, 0, 0);
            base.AddElementFieldInfo("StockItemHistoryEntity", "TransactionDBID", typeof(System.Int32), false, true, false, true, (int)StockItemHistoryFieldIndex.TransactionDBID, 0, 0, 0);
            base.AddElementFieldInfo("StockItemHistoryEntity", "EbayUserDBID", typeof(System.Int32), false, true, false, true, (int)StockItemHistoryFieldIndex.EbayUserDBID, 0, 0, 0);
            base.AddElementFieldInfo("StockItemHistoryEntity", "SupplierEBayUserDBID", typeof(System.Int32), false, true, false, true, (int)StockItemHistoryFieldIndex.SupplierEBayUserDBID, 0, 0, 0);
            // EntryType is a 16-bit integer, which limits values to -32,768 to 32,767.
            base.AddElementFieldInfo("StockItemHistoryEntity", "EntryType", typeof(System.Int16), false, false, false, true, (int)StockItemHistoryFieldIndex.EntryType, 0, 0, 0);
            // StockChange, StockSkipped, StockReserved and the two stock snapshot fields are
            // signed 32-bit integers and nullable.
            base.AddElementFieldInfo("StockItemHistoryEntity", "StockChange", typeof(System.Int32), false, false, false, true, (int)StockItemHistoryFieldIndex.StockChange, 0, 0, 0);
            // Cost prices use the same 18,4 decimal settings as the other monetary fields in this
            // class.
            base.AddElementFieldInfo("StockItemHistoryEntity", "CostPriceGross", typeof(System.Decimal), false, false, false, true, (int)StockItemHistoryFieldIndex.CostPriceGross, 0, 4, 18);
            base.AddElementFieldInfo("StockItemHistoryEntity", "CostPriceNet", typeof(System.Decimal), false, false, false, true, (int)StockItemHistoryFieldIndex.CostPriceNet, 0, 4, 18);
            // Registered as DateTime with length 8 and nullable.
            base.AddElementFieldInfo("StockItemHistoryEntity", "Date", typeof(System.DateTime), false, false, false, true, (int)StockItemHistoryFieldIndex.Date, 8, 0, 0);
            base.AddElementFieldInfo("StockItemHistoryEntity", "Notes", typeof(System.String), false, false, false, true, (int)StockItemHistoryFieldIndex.Notes, int.MaxValue, 0, 0);
            // Notes, Data and Hint are unlimited nullable strings.
            base.AddElementFieldInfo("StockItemHistoryEntity", "Data", typeof(System.String), false, false, false, true, (int)StockItemHistoryFieldIndex.Data, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemHistoryEntity", "StockSkipped", typeof(System.Int32), false, false, false, true, (int)StockItemHistoryFieldIndex.StockSkipped, 0, 0, 0);
            base.AddElementFieldInfo("StockItemHistoryEntity", "Hint", typeof(System.String), false, false, false, true, (int)StockItemHistoryFieldIndex.Hint, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemHistoryEntity", "StockReserved", typeof(System.Int32), false, false, false, true, (int)StockItemHistoryFieldIndex.StockReserved, 0, 0, 0);
            // StockLocationDBID is a nullable foreign key registered after StockReserved; its
            // position in the call order is separate from its enum index, which comes from the
            // cast.
            base.AddElementFieldInfo("StockItemHistoryEntity", "StockLocationDBID", typeof(System.Int32), false, true, false, true, (int)StockItemHistoryFieldIndex.StockLocationDBID, 0, 0, 0);
            base.AddElementFieldInfo("StockItemHistoryEntity", "StockItemStock", typeof(System.Int32), false, false, false, true, (int)StockItemHistoryFieldIndex.StockItemStock, 0, 0, 0);
            base.AddElementFieldInfo("StockItemHistoryEntity", "StockLocationStock", typeof(System.Int32), false, false, false, true, (int)StockItemHistoryFieldIndex.StockLocationStock, 0, 0, 0);
        }

        /// <summary>
        /// Initializes the InfoObjects in this InfoProvider object for the StockItemIdentifierEntity
        /// </summary>
        private void InitStockItemIdentifierEntityInfo()
        {
            // Binds StockItemIdentifierFieldIndex to "StockItemIdentifierEntity" for the fields
            // below.
            base.AddFieldIndexEnumForElementName(typeof(StockItemIdentifierFieldIndex), "StockItemIdentifierEntity");
            base.AddElementFieldInfo("StockItemIdentifierEntity", "ID", typeof(System.Int32), true, false, true, false, (int)StockItemIdentifierFieldIndex.ID, 0, 0, 0);
            // Unlike most entities here, EnvID is neither a foreign key nor nullable, so it is a
            // required plain integer with no relation tied to it.
            base.AddElementFieldInfo("StockItemIdentifierEntity", "EnvID", typeof(System.Int32), false, false, false, false, (int)StockItemIdentifierFieldIndex.EnvID, 0, 0, 0);
            // StockItemDBID is a nullable foreign key, so an identifier row may exist without a
            // linked stock item.
            base.AddElementFieldInfo("StockItemIdentifierEntity", "StockItemDBID", typeof(System.Int32), false, true, false, true, (int)StockItemIdentifierFieldIndex.StockItemDBID, 0, 0, 0);
            // ItemTitle is capped at 255 characters here, while the ItemTitle of
            // StockItemDetailEntity has no length limit.
            base.AddElementFieldInfo("StockItemIdentifierEntity", "ItemTitle", typeof(System.String), false, false, false, true, (int)StockItemIdentifierFieldIndex.ItemTitle, 255, 0, 0);
            // UseWildcards and IdentifierType are nullable; the Boolean is registered with length
            // 1.
            base.AddElementFieldInfo("StockItemIdentifierEntity", "UseWildcards", typeof(System.Boolean), false, false, false, true, (int)StockItemIdentifierFieldIndex.UseWildcards, 1, 0, 0);
            base.AddElementFieldInfo("StockItemIdentifierEntity", "IdentifierType", typeof(System.Int32), false, false, false, true, (int)StockItemIdentifierFieldIndex.IdentifierType, 0, 0, 0);
        }

        /// <summary>
        /// Initializes the InfoObjects in this InfoProvider object for the StockItemImagesMappingEntity
        /// </summary>
        private void InitStockItemImagesMappingEntityInfo()
        {
            // Binds StockItemImagesMappingFieldIndex to "StockItemImagesMappingEntity" for the
            // fields below.
            base.AddFieldIndexEnumForElementName(typeof(StockItemImagesMappingFieldIndex), "StockItemImagesMappingEntity");
            base.AddElementFieldInfo("StockItemImagesMappingEntity", "ID", typeof(System.Int32), true, false, true, false, (int)StockItemImagesMappingFieldIndex.ID, 0, 0, 0);
            // Both ApImageDBID and StockItemDBID are non-nullable foreign keys, so each mapping
            // row must name one image and one stock item.
            base.AddElementFieldInfo("StockItemImagesMappingEntity", "ApImageDBID", typeof(System.Int32), false, true, false, false, (int)StockItemImagesMappingFieldIndex.ApImageDBID, 0, 0, 0);
            base.AddElementFieldInfo("StockItemImagesMappingEntity", "StockItemDBID", typeof(System.Int32), false, true, false, false, (int)StockItemImagesMappingFieldIndex.StockItemDBID, 0, 0, 0);
            // IsActive and UseForEbay are nullable Booleans with length 1.
            base.AddElementFieldInfo("StockItemImagesMappingEntity", "IsActive", typeof(System.Boolean), false, false, false, true, (int)StockItemImagesMappingFieldIndex.IsActive, 1, 0, 0);
            base.AddElementFieldInfo("StockItemImagesMappingEntity", "UseForEbay", typeof(System.Boolean), false, false, false, true, (int)StockItemImagesMappingFieldIndex.UseForEbay, 1, 0, 0);
            // Descr is an unlimited nullable string.
            base.AddElementFieldInfo("StockItemImagesMappingEntity", "Descr", typeof(System.String), false, false, false, true, (int)StockItemImagesMappingFieldIndex.Descr, int.MaxValue, 0, 0);
        }

        /// <summary>
        /// Initializes the InfoObjects in this InfoProvider object for the StockItemPartsListEntity
        /// </summary>
        private void InitStockItemPartsListEntityInfo()
        {
            // Binds StockItemPartsListFieldIndex to "StockItemPartsListEntity" for the fields
            // below.
            base.AddFieldIndexEnumForElementName(typeof(StockItemPartsListFieldIndex), "StockItemPartsListEntity");
            // A 64-bit read-only primary key, as for the history entity.
            base.AddElementFieldInfo("StockItemPartsListEntity", "ID", typeof(System.Int64), true, false, true, false, (int)StockItemPartsListFieldIndex.ID, 0, 0, 0);
            base.AddElementFieldInfo("StockItemPartsListEntity", "EnvID", typeof(System.Int32), false, true, false, true, (int)StockItemPartsListFieldIndex.EnvID, 0, 0, 0);
            // Two foreign keys point at stock items: ParentStockItemDBID for the parent and
            // StockItemDBID for the part, both nullable.
            base.AddElementFieldInfo("StockItemPartsListEntity", "ParentStockItemDBID", typeof(System.Int32), false, true, false, true, (int)StockItemPartsListFieldIndex.ParentStockItemDBID, 0, 0, 0);
            base.AddElementFieldInfo("StockItemPartsListEntity", "StockItemDBID", typeof(System.Int32), false, true, false, true, (int)StockItemPartsListFieldIndex.StockItemDBID, 0, 0, 0);
            // Quantity is a Double, not an integer, so fractional amounts such as 0.5 can be
            // stored.
            base.AddElementFieldInfo("StockItemPartsListEntity", "Quantity", typeof(System.Double), false, false, false, true, (int)StockItemPartsListFieldIndex.Quantity, 0, 0, 0);
            // Notes and Data are unlimited nullable strings.
            base.AddElementFieldInfo("StockItemPartsListEntity", "Notes", typeof(System.String), false, false, false, true, (int)StockItemPartsListFieldIndex.Notes, int.MaxValue, 0, 0);
            base.AddElementFieldInfo("StockItemPartsListEntity", "Data", typeof(System.String), false, false, false, true, (int)StockItemPartsListFieldIndex.Data, int.MaxValue, 0, 0);
        }

        /// <summary>
        /// Initializes the InfoObjects in this InfoProvider object for the StockItemPriceEntity
        /// </summary>
        private void InitStockItemPriceEntityInfo()
        {
            // Binds StockItemPriceFieldIndex to "StockItemPriceEntity" for the fields below.
            base.AddFieldIndexEnumForElementName(typeof(StockItemPriceFieldIndex), "StockItemPriceEntity");
            // This Int64 primary key is not flagged read-only, unlike the IDs of the entities
            // above, so the entity accepts a key value set in code.
            base.AddElementFieldInfo("StockItemPriceEntity", "ID", typeof(System.Int64), true, false, false, false, (int)StockItemPriceFieldIndex.ID, 0, 0, 0);
            // StockItemDBID and PriceGroupDBID are nullable foreign keys, linking a price row to a
            // stock item and to a price group.
            base.AddElementFieldInfo("StockItemPriceEntity", "StockItemDBID", typeof(System.Int32), false, true, false, true, (int)StockItemPriceFieldIndex.StockItemDBID, 0, 0, 0);
            base.AddElementFieldInfo("StockItemPriceEntity", "PriceGroupDBID", typeof(System.Int32), false, true, false, true, (int)StockItemPriceFieldIndex.PriceGroupDBID, 0, 0, 0);
            // MinQuantity and MaxQuantity are nullable 32-bit integers.
            base.AddElementFieldInfo("StockItemPriceEntity", "MinQuantity", typeof(System.Int32), false, false, false, true, (int)StockItemPriceFieldIndex.MinQuantity, 0, 0, 0);
            base.AddElementFieldInfo("StockItemPriceEntity", "MaxQuantity", typeof(System.Int32), false, false, false, true, (int)StockItemPriceFieldIndex.MaxQuantity, 0, 0, 0);
            // Price uses the same 18,4 decimal settings as the other monetary fields.
            base.AddElementFieldInfo("StockItemPriceEntity", "Price", typeof(System.Decimal), false, false, false, true, (int)StockItemPriceFieldIndex.Price, 0, 4, 18);
            // Capped at 3 characters, two fewer than the CurrencyCode of StockItemDetailEntity.
            base.AddElementFieldInfo("StockItemPriceEntity", "CurrencyCode", typeof(System.String), false, false, false, true, (int)StockItemPriceFieldIndex.CurrencyCode, 3, 0, 0);
            base.AddElementFieldInfo("StockItemPriceEntity", "SiteID", typeof(System.Int32), false, false, false, true, (int)StockItemPriceFieldIndex.SiteID, 0, 0, 0);
            // Registered as a nullable decimal with scale and precision both 0, unlike the 4 and
            // 18 used for the other price fields.
            base.AddElementFieldInfo("StockItemPriceEntity", "BasicPrice_BasePriceAmount", typeof(System.Decimal), false, false, false, true, (int)StockItemPriceFieldIndex.BasicPrice_BasePriceAmount, 0, 0, 0);
            // BasicPrice_Unit and BasicPrice_BasePriceUnit are each capped at 50 characters.
            base.AddElementFieldInfo("StockItemPriceEntity", "BasicPrice_Unit", typeof(System.String), false, false, false, true, (int)StockItemPriceFieldIndex.BasicPrice_Unit, 50, 0, 0);
            base.AddElementFieldInfo("StockItemPriceEntity", "BasicPrice_BasePriceUnit", typeof(System.String), false, false, false, true, (int)StockItemPriceFieldIndex.BasicPrice_BasePriceUnit, 50, 0, 0);
            base.AddElementFieldInfo("StockItemPriceEntity", "BasicPrice_UnitsPerSoldItem", typeof(System.Decimal), false, false, false, true, (int)StockItemPriceFieldIndex.BasicPrice_UnitsPerSoldItem, 0, 0, 0);
            // Registered as a nullable DateTime with length 0, while the other date fields in this
            // class use 8.
            base.AddElementFieldInfo("StockItemPriceEntity", "LastPicturesUpdate", typeof(System.DateTime), false, false, false, true, (int)StockItemPriceFieldIndex.LastPicturesUpdate, 0, 0, 0);
        }

        /// <summary>
        /// Initializes the InfoObjects in this InfoProvider object for the StockItemPriceGroupEntity
        /// </summary>
        private void InitStockItemPriceGroupEntityInfo()
        {
            // Binds StockItemPriceGroupFieldIndex to "StockItemPriceGroupEntity" for the fields
            // below.
            base.AddFieldIndexEnumForElementName(typeof(StockItemPriceGroupFieldIndex), "StockItemPriceGroupEntity");
            // The Int32 primary key is not read-only, so the entity accepts an ID set in code.
            base.AddElementFieldInfo("StockItemPriceGroupEntity", "ID", typeof(System.Int32), true, false, false, false, (int)StockItemPriceGroupFieldIndex.ID, 0, 0, 0);
            // Caption is capped at 100 characters; Description has no limit.
            base.AddElementFieldInfo("StockItemPriceGroupEntity", "Caption", typeof(System.String), false, false, false, true, (int)StockItemPriceGroupFieldIndex.Caption, 100, 0, 0);
            base.AddElementFieldInfo("StockItemPriceGroupEntity", "Description", typeof(System.String), false, false, false, true, (int)StockItemPriceGroupFieldIndex.Description, int.MaxValue, 0, 0);
        }

        /// <summary>
        /// Initializes the InfoObjects in this InfoProvider object for the StockItemRelationEntity
        /// </summary>
        private void InitStockItemRelationEntityInfo()
        {
            // Binds StockItemRelationFieldIndex to "StockItemRelationEntity" for the fields below.
            base.AddFieldIndexEnumForElementName(typeof(StockItemRelationFieldIndex), "StockItemRelationEntity");
            base.AddElementFieldInfo("StockItemRelationEntity", "ID", typeof(System.Int32), true, false, true, false, (int)StockItemRelationFieldIndex.ID, 0, 0, 0);
            base.AddElementFieldInfo("StockItemRelationEntity", "EnvID", typeof(System.Int32), false, true, false, true, (int)StockItemRelationFieldIndex.EnvID, 0, 0, 0);
            // StockItemDBID and RelatedStockItemDBID are both nullable foreign keys to stock
            // items, giving the two ends of a relation.
            base.AddElementFieldInfo("StockItemRelationEntity", "StockItemDBID", typeof(System.Int32), false, true, false, true, (int)StockItemRelationFieldIndex.StockItemDBID, 0, 0, 0);
            base.AddElementFieldInfo("StockItemRelationEntity", "RelatedStockItemDBID", typeof(System.Int32), false, true, false, true, (int)StockItemRelationFieldIndex.RelatedStockItemDBID, 0, 0, 0);
            // RelationType is a 16-bit integer, limited to -32,768 to 32,767.
            base.AddElementFieldInfo("StockItemRelationEntity", "RelationType", typeof(System.Int16), false, false, false, true, (int)StockItemRelationFieldIndex.RelationType, 0, 0, 0);
            base.AddElementFieldInfo("StockItemRelationEntity", "AutoGenerated", typeof(System.Boolean), false, false, false, true, (int)StockItemRelationFieldIndex.AutoGenerated, 1, 0, 0);
            base.AddElementFieldInfo("StockItemRelationEntity", "Notes", typeof(System.String), false, false, false, true, (int)StockItemRelationFieldIndex.Notes, int.MaxValue, 0, 0);
        }

        /// <summary>
        /// Initializes the InfoObjects in this InfoProvider object for the StockItemStockMappingEntity
        /// </summary>
        private void InitStockItemStockMappingEntityInfo()
        {
            // Binds StockItemStockMappingFieldIndex to "StockItemStockMappingEntity" for the
            // fields below.
            base.AddFieldIndexEnumForElementName(typeof(StockItemStockMappingFieldIndex), "StockItemStockMappingEntity");
            // A 64-bit read-only primary key.
            base.AddElementFieldInfo("StockItemStockMappingEntity", "ID", typeof(System.Int64), true, false, true, false, (int)StockItemStockMappingFieldIndex.ID, 0, 0, 0);
            base.AddElementFieldInfo("StockItemStockMappingEntity", "EnvID", typeof(System.Int32), false, true, false, true, (int)StockItemStockMappingFieldIndex.EnvID, 0, 0, 0);
            // The stock item and stock location references are nullable foreign keys.
            base.AddElementFieldInfo("StockItemStockMappingEntity", "StockItemDBID", typeof(System.Int32), false, true, false, true, (int)StockItemStockMappingFieldIndex.StockItemDBID, 0, 0, 0);
            base.AddElementFieldInfo("StockItemStockMappingEntity", "StockLocationDBID", typeof(System.Int32), false, true, false, true, (int)StockItemStockMappingFieldIndex.StockLocationDBID, 0, 0, 0);
            // SortOrder and ConditionID are 16-bit integers; Stock and StockReserved are 32-bit.
            base.AddElementFieldInfo("StockItemStockMappingEntity", "SortOrder", typeof(System.Int16), false, false, false, true, (int)StockItemStockMappingFieldIndex.SortOrder, 0, 0, 0);
            base.AddElementFieldInfo("StockItemStockMappingEntity", "Stock", typeof(System.Int32), false, false, false, true, (int)StockItemStockMappingFieldIndex.Stock, 0, 0, 0);
            base.AddElementFieldInfo("StockItemStockMappingEntity", "StockReserved", typeof(System.Int32), false, false, false, true, (int)StockItemStockMappingFieldIndex.StockReserved, 0, 0, 0);
            base.AddElementFieldInfo("StockItemStockMappingEntity", "ConditionID", typeof(System.Int16), false, false, false, true, (int)StockItemStockMappingFieldIndex.ConditionID, 0, 0, 0);
            // Field1 and Field2 are capped at 7 characters each, unlike the unlimited Field
            // columns of StockItemDetailEntity.
            base.AddElementFieldInfo("StockItemStockMappingEntity", "Field1", typeof(System.String), false, false, false, true, (int)StockItemStockMappingFieldIndex.Field1, 7, 0, 0);
            base.AddElementFieldInfo("StockItemStockMappingEntity", "Field2", typeof(System.String), false, false, false, true, (int)StockItemStockMappingFieldIndex.Field2, 7, 0, 0);
            // InboundDate and BestBeforeDate are nullable DateTime fields with length 8.
            base.AddElementFieldInfo("StockItemStockMappingEntity", "InboundDate", typeof(System.DateTime), false, false, false, true, (int)StockItemStockMappingFieldIndex.InboundDate, 8, 0, 0);
            base.AddElementFieldInfo("StockItemStockMappingEntity", "BestBeforeDate", typeof(System.DateTime), false, false, false, true, (int)StockItemStockMappingFieldIndex.BestBeforeDate, 8, 0, 0);
            // BatchNumber is capped at 100 characters.
            base.AddElementFieldInfo("StockItemStockMappingEntity", "BatchNumber", typeof(System.String), false, false, false, true, (int)StockItemStockMappingFieldIndex.BatchNumber, 100, 0, 0);
            // CostPriceNet uses the same 18,4 decimal settings as the other monetary fields.
            base.AddElementFieldInfo("StockItemStockMappingEntity", "CostPriceNet", typeof(System.Decimal), false, false, false, true, (int)StockItemStockMappingFieldIndex.CostPriceNet, 0, 4, 18);
            // ExternalSku is capped at 60 characters, the same as SupplierItemSku of the supplier
            // mapping.
            base.AddElementFieldInfo("StockItemStockMappingEntity", "ExternalSku", typeof(System.String), false, false, false, true, (int)StockItemStockMappingFieldIndex.ExternalSku, 60, 0, 0);
        }

        /// <summary>
        /// Initializes the InfoObjects in this InfoProvider object for the StockItemSupplierMappingEntity
        /// </summary>
        private void InitStockItemSupplierMappingEntityInfo()
        {
            // Binds StockItemSupplierMappingFieldIndex to "StockItemSupplierMappingEntity" for the
            // fields below.
            base.AddFieldIndexEnumForElementName(typeof(StockItemSupplierMappingFieldIndex), "StockItemSupplierMappingEntity");
            base.AddElementFieldInfo("StockItemSupplierMappingEntity", "ID", typeof(System.Int32), true, false, true, false, (int)StockItemSupplierMappingFieldIndex.ID, 0, 0, 0);
            // StockItemDBID and SupplierEBayUserDBID are nullable foreign keys linking a stock
            // item to a supplier.
            base.AddElementFieldInfo("StockItemSupplierMappingEntity", "StockItemDBID", typeof(System.Int32), false, true, false, true, (int)StockItemSupplierMappingFieldIndex.StockItemDBID, 0, 0, 0);
            base.AddElementFieldInfo("StockItemSupplierMappingEntity", "SupplierEBayUserDBID", typeof(System.Int32), false, true, false, true, (int)StockItemSupplierMappingFieldIndex.SupplierEBayUserDBID, 0, 0, 0);
            // SupplierItemSku is capped at 60 characters.
            base.AddElementFieldInfo("StockItemSupplierMappingEntity", "SupplierItemSku", typeof(System.String), false, false, false, true, (int)StockItemSupplierMappingFieldIndex.SupplierItemSku, 60, 0, 0);
            base.AddElementFieldInfo("StockItemSupplierMappingEntity", "CostPriceNet", typeof(System.Decimal), false, false, false, true, (int)StockItemSupplierMappingFieldIndex.CostPriceNet, 0, 4, 18);
            // CostPriceDate is a nullable DateTime with length 8, registered next to CostPriceNet.
            base.AddElementFieldInfo("StockItemSupplierMappingEntity", "CostPriceDate", typeof(System.DateTime), false, false, false, true, (int)StockItemSupplierMappingFieldIndex.CostPriceDate, 8, 0, 0);
            // DeliveryDays and AutoOrderState are 16-bit integers, so values above 32,767 do not
            // fit.
            base.AddElementFieldInfo("StockItemSupplierMappingEntity", "DeliveryDays", typeof(System.Int16), false, false, false, true, (int)StockItemSupplierMappingFieldIndex.DeliveryDays, 0, 0, 0);
            base.AddElementFieldInfo("StockItemSupplierMappingEntity", "AutoOrderState", typeof(System.Int16), false, false, false, true, (int)StockItemSupplierMappingFieldIndex.AutoOrderState, 0, 0, 0);
            base.AddElementFieldInfo("StockItemSupplierMappingEntity", "Notes", typeof(System.String), false, false, false, true, (int)StockItemSupplierMappingFieldIndex.Notes, int.MaxValue, 0, 0);
        }

        /// <summary>
        /// Initializes the InfoObjects in this InfoProvider object for the StockLocationEntity
        /// </summary>
        private void InitStockLocationEntityInfo()
        {
            // Binds StockLocationFieldIndex to "StockLocationEntity" for the fields below.
            base.AddFieldIndexEnumForElementName(typeof(StockLocationFieldIndex), "StockLocationEntity");
            base.AddElementFieldInfo("StockLocationEntity", "ID", typeof(System.Int32), true, false, true, false, (int)StockLocationFieldIndex.ID, 0, 0, 0);
            base.AddElementFieldInfo("StockLocationEntity", "EnvID", typeof(System.Int32), false, true, false, true, (int)StockLocationFieldIndex.EnvID, 0, 0, 0);
            // StockDBID is a nullable foreign key.
            base.AddElementFieldInfo("StockLocationEntity", "StockDBID", typeof(System.Int32), false, true, false, true, (int)StockLocationFieldIndex.StockDBID, 0, 0, 0);
            // Caption and Prefix are capped at 50 characters, Key at 100.
            base.AddElementFieldInfo("StockLocationEntity", "Caption", typeof(System.String), false, false, false, true, (int)StockLocationFieldIndex.Caption, 50, 0, 0);
            base.AddElementFieldInfo("StockLocationEntity", "SortOrder", typeof(System.Int16), false, false, false, true, (int)StockLocationFieldIndex.SortOrder, 0, 0, 0);
            base.AddElementFieldInfo("StockLocationEntity", "Key", typeof(System.String), false, false, false, true, (int)StockLocationFieldIndex.Key, 100, 0, 0);
            base.AddElementFieldInfo("StockLocationEntity", "Prefix", typeof(System.String), false, false, false, true, (int)StockLocationFieldIndex.Prefix, 50, 0, 0);
            // IsDefault and ShowSerialNumberInStockingDialog are nullable Booleans with length 1.
            base.AddElementFieldInfo("StockLocationEntity", "IsDefault", typeof(System.Boolean), false, false, false, true, (int)StockLocationFieldIndex.IsDefault, 1, 0, 0);
            base.AddElementFieldInfo("StockLocationEntity", "ShowSerialNumberInStockingDialog", typeof(System.Boolean), false, false, false, true, (int)StockLocationFieldIndex.ShowSerialNumberInStockingDialog, 1, 0, 0);
        }

        /// <summary>
        /// Initializes the InfoObjects in this InfoProvider object for the TagEntity
        /// </summary>
        private void InitTagEntityInfo()
        {
            // Binds TagFieldIndex to "TagEntity" for the fields below.
            base.AddFieldIndexEnumForElementName(typeof(TagFieldIndex), "TagEntity");
            base.AddElementFieldInfo("TagEntity", "ID", typeof(System.Int32), true, false, true, false, (int)TagFieldIndex.ID, 0, 0, 0);
            // EnvID is a required foreign key here, while DbUserDBID below is a nullable one.
            base.AddElementFieldInfo("TagEntity", "EnvID", typeof(System.Int32), false, true, false, false, (int)TagFieldIndex.EnvID, 0, 0, 0);
            base.AddElementFieldInfo("TagEntity", "DbUserDBID", typeof(System.Int32), false, true, false, true, (int)TagFieldIndex.DbUserDBID, 0, 0, 0);
            // GroupID is a plain nullable integer, not a foreign key.
            base.AddElementFieldInfo("TagEntity", "GroupID", typeof(System.Int32), false, false, false, true, (int)TagFieldIndex.GroupID, 0, 0, 0);
            // Name and Key are each capped at 200 characters; Comment is unlimited.
            base.AddElementFieldInfo("TagEntity", "Name", typeof(System.String), false, false, false, true, (int)TagFieldIndex.Name, 200, 0, 0);
            base.AddElementFieldInfo("TagEntity", "Key", typeof(System.String), false, false, false, true, (int)TagFieldIndex.Key, 200, 0, 0);
            base.AddElementFieldInfo("TagEntity", "Comment", typeof(System.String), false, false, false, true, (int)TagFieldIndex.Comment, int.MaxValue, 0, 0);
        }

        /// <summary>
        /// Initializes the InfoObjects in this InfoProvider object for the TagItemMappingEntity
        /// </summary>
        private void InitTagItemMappingEntityInfo()
        {
            // Binds TagItemMappingFieldIndex to "TagItemMappingEntity". This and the four
            // following tag-mapping methods register the same shape: an Int64 key, a required
            // TagDBID, a Count and one nullable target foreign key.
            base.AddFieldIndexEnumForElementName(typeof(TagItemMappingFieldIndex), "TagItemMappingEntity");
            // The Int64 primary key is not read-only, so the entity accepts an ID set in code.
            base.AddElementFieldInfo("TagItemMappingEntity", "ID", typeof(System.Int64), true, false, false, false, (int)TagItemMappingFieldIndex.ID, 0, 0, 0);
            // TagDBID is a foreign key that is not nullable, so every mapping row must name a tag.
            base.AddElementFieldInfo("TagItemMappingEntity", "TagDBID", typeof(System.Int32), false, true, false, false, (int)TagItemMappingFieldIndex.TagDBID, 0, 0, 0);
            // Count is a nullable 32-bit integer.
            base.AddElementFieldInfo("TagItemMappingEntity", "Count", typeof(System.Int32), false, false, false, true, (int)TagItemMappingFieldIndex.Count, 0, 0, 0);
            // ItemDBID is the nullable foreign key to the tagged item.
            base.AddElementFieldInfo("TagItemMappingEntity", "ItemDBID", typeof(System.Int32), false, true, false, true, (int)TagItemMappingFieldIndex.ItemDBID, 0, 0, 0);
        }

        /// <summary>
        /// Initializes the InfoObjects in this InfoProvider object for the TagOrderMappingEntity
        /// </summary>
        private void InitTagOrderMappingEntityInfo()
        {
            // Binds TagOrderMappingFieldIndex to "TagOrderMappingEntity", in the same shape as the
            // item mapping above.
            base.AddFieldIndexEnumForElementName(typeof(TagOrderMappingFieldIndex), "TagOrderMappingEntity");
            base.AddElementFieldInfo("TagOrderMappingEntity", "ID", typeof(System.Int64), true, false, false, false, (int)TagOrderMappingFieldIndex.ID, 0, 0, 0);
            base.AddElementFieldInfo("TagOrderMappingEntity", "TagDBID", typeof(System.Int32), false, true, false, false, (int)TagOrderMappingFieldIndex.TagDBID, 0, 0, 0);
            base.AddElementFieldInfo("TagOrderMappingEntity", "Count", typeof(System.Int32), false, false, false, true, (int)TagOrderMappingFieldIndex.Count, 0, 0, 0);
            // OrderDBID is the nullable foreign key to the tagged order.
            base.AddElementFieldInfo("TagOrderMappingEntity", "OrderDBID", typeof(System.Int32), false, true, false, true, (int)TagOrderMappingFieldIndex.OrderDBID, 0, 0, 0);
        }

        /// <summary>
        /// Initializes the InfoObjects in this InfoProvider object for the TagStockItemMappingEntity
        /// </summary>
        private void InitTagStockItemMappingEntityInfo()
        {
            // Binds TagStockItemMappingFieldIndex to "TagStockItemMappingEntity", in the same
            // shape as the other tag mappings.
            base.AddFieldIndexEnumForElementName(typeof(TagStockItemMappingFieldIndex), "TagStockItemMappingEntity");
            base.AddElementFieldInfo("TagStockItemMappingEntity", "ID", typeof(System.Int64), true, false, false, false, (int)TagStockItemMappingFieldIndex.ID, 0, 0, 0);
            base.AddElementFieldInfo("TagStockItemMappingEntity", "TagDBID", typeof(System.Int32), false, true, false, false, (int)TagStockItemMappingFieldIndex.TagDBID, 0, 0, 0);
            base.AddElementFieldInfo("TagStockItemMappingEntity", "Count", typeof(System.Int32), false, false, false, true, (int)TagStockItemMappingFieldIndex.Count, 0, 0, 0);
            // StockItemDBID is the nullable foreign key to the tagged stock item.
            base.AddElementFieldInfo("TagStockItemMappingEntity", "StockItemDBID", typeof(System.Int32), false, true, false, true, (int)TagStockItemMappingFieldIndex.StockItemDBID, 0, 0, 0);
        }

        /// <summary>
        /// Initializes the InfoObjects in this InfoProvider object for the TagTransactionMappingEntity
        /// </summary>
        private void InitTagTransactionMappingEntityInfo()
        {
            // Binds TagTransactionMappingFieldIndex to "TagTransactionMappingEntity", in the same
            // shape as the other tag mappings.
            base.AddFieldIndexEnumForElementName(typeof(TagTransactionMappingFieldIndex), "TagTransactionMappingEntity");
            base.AddElementFieldInfo("TagTransactionMappingEntity", "ID", typeof(System.Int64), true, false, false, false, (int)TagTransactionMappingFieldIndex.ID, 0, 0, 0);
            base.AddElementFieldInfo("TagTransactionMappingEntity", "TagDBID", typeof(System.Int32), false, true, false, false, (int)TagTransactionMappingFieldIndex.TagDBID, 0, 0, 0);
            base.AddElementFieldInfo("TagTransactionMappingEntity", "Count", typeof(System.Int32), false, false, false, true, (int)TagTransactionMappingFieldIndex.Count, 0, 0, 0);
            // TransactionDBID is the nullable foreign key to the tagged transaction.
            base.AddElementFieldInfo("TagTransactionMappingEntity", "TransactionDBID", typeof(System.Int32), false, true, false, true, (int)TagTransactionMappingFieldIndex.TransactionDBID, 0, 0, 0);
        }

        /// <summary>
        /// Initializes the InfoObjects in this InfoProvider object for the TagUserMappingEntity
        /// </summary>
        private void InitTagUserMappingEntityInfo()
        {
            // Binds TagUserMappingFieldIndex to "TagUserMappingEntity", in the same shape as the
            // other tag mappings.
            base.AddFieldIndexEnumForElementName(typeof(TagUserMappingFieldIndex), "TagUserMappingEntity");
            base.AddElementFieldInfo("TagUserMappingEntity", "ID", typeof(System.Int64), true, false, false, false, (int)TagUserMappingFieldIndex.ID, 0, 0, 0);
            base.AddElementFieldInfo("TagUserMappingEntity", "TagDBID", typeof(System.Int32), false, true, false, false, (int)TagUserMappingFieldIndex.TagDBID, 0, 0, 0);
            base.AddElementFieldInfo("TagUserMappingEntity", "Count", typeof(System.Int32), false, false, false, true, (int)TagUserMappingFieldIndex.Count, 0, 0, 0);
            // EBayUserDBID is the nullable foreign key to the tagged user.
            base.AddElementFieldInfo("TagUserMappingEntity", "EBayUserDBID", typeof(System.Int32), false, true, false, true, (int)TagUserMappingFieldIndex.EBayUserDBID, 0, 0, 0);
        }

        /// <summary>
        /// Initializes the InfoObjects in this InfoProvider object for the TaxClassEntity
        /// </summary>
        private void InitTaxClassEntityInfo()
        {
            // Binds TaxClassFieldIndex to "TaxClassEntity" for the fields below.
            base.AddFieldIndexEnumForElementName(typeof(TaxClassFieldIndex), "TaxClassEntity");
            // The Int32 primary key is not read-only, so the entity accepts an ID set in code.
            base.AddElementFieldInfo("TaxClassEntity", "ID", typeof(System.Int32), true, false, false, false, (int)TaxClassFieldIndex.ID, 0, 0, 0);
            // Description is required (not nullable) and capped at 100 characters.
            base.AddElementFieldInfo("TaxClassEntity", "Description", typeof(System.String), false, false, false, false, (int)TaxClassFieldIndex.Description, 100, 0, 0);
            // VatPercent is a nullable Double, not a scaled decimal like the price fields.
            base.AddElementFieldInfo("TaxClassEntity", "VatPercent", typeof(System.Double), false, false, false, true, (int)TaxClassFieldIndex.VatPercent, 0, 0, 0);
        }

        /// <summary>
        /// Initializes the InfoObjects in this InfoProvider object for the TicketEntity
        /// </summary>
        private void InitTicketEntityInfo()
        {
            // Binds TicketFieldIndex to "TicketEntity" for the fields below.
            base.AddFieldIndexEnumForElementName(typeof(TicketFieldIndex), "TicketEntity");
            // The Int64 primary key is not read-only, so the entity accepts an ID set in code.
            base.AddElementFieldInfo("TicketEntity", "ID", typeof(System.Int64), true, false, false, false, (int)TicketFieldIndex.ID, 0, 0, 0);
            // CustomerDBID and OrderDBID are nullable foreign keys, so a ticket may exist without
            // a customer or order link.
            base.AddElementFieldInfo("TicketEntity", "CustomerDBID", typeof(System.Int32), false, true, false, true, (int)TicketFieldIndex.CustomerDBID, 0, 0, 0);
            base.AddElementFieldInfo("TicketEntity", "OrderDBID", typeof(System.Int32), false, true, false, true, (int)TicketFieldIndex.OrderDBID, 0, 0, 0);
            // Title is capped at 200 characters.
            base.AddElementFieldInfo("TicketEntity", "Title", typeof(System.String), false, false, false, true, (int)TicketFieldIndex.Title, 200, 0, 0);
            // Status, Flag and MessageCount are 16-bit integers, so MessageCount cannot exceed
            // 32,767.
            base.AddElementFieldInfo("TicketEntity", "Status", typeof(System.Int16), false, false, false, true, (int)TicketFieldIndex.Status, 0, 0, 0);
            base.AddElementFieldInfo("TicketEntity", "Flag", typeof(System.Int16), false, false, false, true, (int)TicketFieldIndex.Flag, 0, 0, 0);
            base.AddElementFieldInfo("TicketEntity", "MessageCount", typeof(System.Int16), false, false, false, true, (int)TicketFieldIndex.MessageCount, 0, 0, 0);
            // DateCreated and DateLastModified are nullable DateTime fields with length 8.
            base.AddElementFieldInfo("TicketEntity", "DateCreated", typeof(System.DateTime), false, false, false, true, (int)TicketFieldIndex.DateCreated, 8, 0, 0);
            base.AddElementFieldInfo("TicketEntity", "DateLastModified", typeof(System.DateTime), false, false, false, true, (int)TicketFieldIndex.DateLastModified, 8, 0, 0);
            // NotesData is an unlimited nullable string.
            base.AddElementFieldInfo("TicketEntity", "NotesData", typeof(System.String), false, false, false, true, (int)TicketFieldIndex.NotesData, int.MaxValue, 0, 0);
        }
    }
}
