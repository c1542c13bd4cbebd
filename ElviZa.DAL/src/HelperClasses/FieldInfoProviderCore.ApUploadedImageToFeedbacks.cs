/*
 * Registers column metadata for eleven entities with the LLBLGen Pro runtime: each private Init
 * method makes one AddElementFieldInfo call per field, keyed by the entity name string and the
 * field name. In the base method's argument order, the values after the .NET type are the
 * primary-key, foreign-key, read-only and nullable flags, then the field index, maximum length,
 * scale and precision. The field index is cast from that entity's FieldIndex enum, so these calls
 * and the enums must stay in step. The methods share no state of their own; they only add entries
 * to the registry held by FieldInfoProviderBase.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Provides build in knowledge over the fields of all entities / types in the project.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary> Inits ApUploadedImageEntityInfos, mapped on  ApUploadedImageEntity</summary>
		private void InitApUploadedImageEntityInfos()
		{
			// The key follows the same flag pattern as the key of every other entity in this file:
			// primary key, not a foreign key, read-only and not nullable. The read-only flag means
			// the value is not set by the caller. Length 4 is the byte size of Int32, just as 8 is
			// used for DateTime and 1 for Boolean further down.
			AddElementFieldInfo("ApUploadedImageEntity", "Id", typeof(System.Int32), true, false, true, false, (int)ApUploadedImageFieldIndex.Id, 4, 0, 0);
			// RelPath and Url are nullable strings capped at 255 characters. A change to the
			// column width has to be mirrored in this length argument, or the metadata will
			// disagree with the table.
			AddElementFieldInfo("ApUploadedImageEntity", "RelPath", typeof(System.String), false, false, false, true, (int)ApUploadedImageFieldIndex.RelPath, 255, 0, 0);
			AddElementFieldInfo("ApUploadedImageEntity", "Url", typeof(System.String), false, false, false, true, (int)ApUploadedImageFieldIndex.Url, 255, 0, 0);
			// Uploaded, LastCheck, LastUse and Deleted are all nullable, so an unset time is
			// carried as null rather than as DateTime's default value.
			AddElementFieldInfo("ApUploadedImageEntity", "Uploaded", typeof(System.DateTime), false, false, false, true, (int)ApUploadedImageFieldIndex.Uploaded, 8, 0, 0);
			AddElementFieldInfo("ApUploadedImageEntity", "LastCheck", typeof(System.DateTime), false, false, false, true, (int)ApUploadedImageFieldIndex.LastCheck, 8, 0, 0);
			AddElementFieldInfo("ApUploadedImageEntity", "LastUse", typeof(System.DateTime), false, false, false, true, (int)ApUploadedImageFieldIndex.LastUse, 8, 0, 0);
			// Hash is stored as a string of at most 50 characters; nothing here constrains its
			// format.
			AddElementFieldInfo("ApUploadedImageEntity", "Hash", typeof(System.String), false, false, false, true, (int)ApUploadedImageFieldIndex.Hash, 50, 0, 0);
			AddElementFieldInfo("ApUploadedImageEntity", "Deleted", typeof(System.DateTime), false, false, false, true, (int)ApUploadedImageFieldIndex.Deleted, 8, 0, 0);
			// ApImageId is registered with the foreign-key flag false, so this metadata by itself
			// marks no relation through it.
			AddElementFieldInfo("ApUploadedImageEntity", "ApImageId", typeof(System.Int32), false, false, false, true, (int)ApUploadedImageFieldIndex.ApImageId, 4, 0, 0);
			// Dirty is a nullable Boolean, so readers must handle three states: true, false and
			// null.
			AddElementFieldInfo("ApUploadedImageEntity", "Dirty", typeof(System.Boolean), false, false, false, true, (int)ApUploadedImageFieldIndex.Dirty, 1, 0, 0);
		}

		/// <summary> Inits AttributeFileEntityInfos, mapped on  AttributeFileEntity</summary>
		private void InitAttributeFileEntityInfos()
		{
			// The key ID uses the standard pattern. Every other field of AttributeFileEntity is
			// nullable, including EnvID and SiteID, unlike in AttributesEntity and
			// CategoriesEntity, where those columns are required.
			AddElementFieldInfo("AttributeFileEntity", "ID", typeof(System.Int32), true, false, true, false, (int)AttributeFileFieldIndex.ID, 4, 0, 0);
			AddElementFieldInfo("AttributeFileEntity", "EnvID", typeof(System.Int32), false, false, false, true, (int)AttributeFileFieldIndex.EnvID, 4, 0, 0);
			AddElementFieldInfo("AttributeFileEntity", "SiteID", typeof(System.Int32), false, false, false, true, (int)AttributeFileFieldIndex.SiteID, 4, 0, 0);
			AddElementFieldInfo("AttributeFileEntity", "Filename", typeof(System.String), false, false, false, true, (int)AttributeFileFieldIndex.Filename, 255, 0, 0);
			// A maximum length of 2147483647 is Int32.MaxValue. It is the value this file uses for
			// every string field with no fixed width, here FileContent.
			AddElementFieldInfo("AttributeFileEntity", "FileContent", typeof(System.String), false, false, false, true, (int)AttributeFileFieldIndex.FileContent, 2147483647, 0, 0);
			// Fileversion is kept as free text of up to 50 characters, not as a number, so
			// comparing versions is string-based unless parsed elsewhere.
			AddElementFieldInfo("AttributeFileEntity", "Fileversion", typeof(System.String), false, false, false, true, (int)AttributeFileFieldIndex.Fileversion, 50, 0, 0);
			AddElementFieldInfo("AttributeFileEntity", "Modified", typeof(System.DateTime), false, false, false, true, (int)AttributeFileFieldIndex.Modified, 8, 0, 0);
		}

		/// <summary> Inits AttributesEntityInfos, mapped on  AttributesEntity</summary>
		private void InitAttributesEntityInfos()
		{
			// AttributesEntity has six non-nullable fields: the key and EnvironmentID, SiteID,
			// ItemDBID, AttributeSetID and AttributeID. An insert that leaves one of the five
			// non-key fields unset conflicts with this metadata.
			AddElementFieldInfo("AttributesEntity", "ID", typeof(System.Int32), true, false, true, false, (int)AttributesFieldIndex.ID, 4, 0, 0);
			AddElementFieldInfo("AttributesEntity", "EnvironmentID", typeof(System.Int32), false, false, false, false, (int)AttributesFieldIndex.EnvironmentID, 4, 0, 0);
			AddElementFieldInfo("AttributesEntity", "SiteID", typeof(System.Int32), false, false, false, false, (int)AttributesFieldIndex.SiteID, 4, 0, 0);
			AddElementFieldInfo("AttributesEntity", "ItemDBID", typeof(System.Int32), false, false, false, false, (int)AttributesFieldIndex.ItemDBID, 4, 0, 0);
			// ItemID is a nullable string of up to 48 characters, kept alongside the non-nullable
			// integer ItemDBID; the two are separate columns.
			AddElementFieldInfo("AttributesEntity", "ItemID", typeof(System.String), false, false, false, true, (int)AttributesFieldIndex.ItemID, 48, 0, 0);
			AddElementFieldInfo("AttributesEntity", "AttributeSetID", typeof(System.Int32), false, false, false, false, (int)AttributesFieldIndex.AttributeSetID, 4, 0, 0);
			// AttributeSetVersion is free text up to 255 characters, paired with the required
			// integer AttributeSetID.
			AddElementFieldInfo("AttributesEntity", "AttributeSetVersion", typeof(System.String), false, false, false, true, (int)AttributesFieldIndex.AttributeSetVersion, 255, 0, 0);
			AddElementFieldInfo("AttributesEntity", "AttributeID", typeof(System.Int32), false, false, false, false, (int)AttributesFieldIndex.AttributeID, 4, 0, 0);
			// ValueID, ValueLiteral and SuggestedValueLiteral are all nullable, so an attribute
			// row may carry an id value, a literal, both or neither. The two literals are capped
			// at 255 characters.
			AddElementFieldInfo("AttributesEntity", "ValueID", typeof(System.Int32), false, false, false, true, (int)AttributesFieldIndex.ValueID, 4, 0, 0);
			AddElementFieldInfo("AttributesEntity", "ValueLiteral", typeof(System.String), false, false, false, true, (int)AttributesFieldIndex.ValueLiteral, 255, 0, 0);
			AddElementFieldInfo("AttributesEntity", "SuggestedValueLiteral", typeof(System.String), false, false, false, true, (int)AttributesFieldIndex.SuggestedValueLiteral, 255, 0, 0);
		}

		/// <summary> Inits CategoriesEntityInfos, mapped on  CategoriesEntity</summary>
		private void InitCategoriesEntityInfos()
		{
			// Only the key, EnvironmentID, SiteID and CategoryID are required for
			// CategoriesEntity; every other field is nullable.
			AddElementFieldInfo("CategoriesEntity", "ID", typeof(System.Int32), true, false, true, false, (int)CategoriesFieldIndex.ID, 4, 0, 0);
			AddElementFieldInfo("CategoriesEntity", "EnvironmentID", typeof(System.Int32), false, false, false, false, (int)CategoriesFieldIndex.EnvironmentID, 4, 0, 0);
			AddElementFieldInfo("CategoriesEntity", "SiteID", typeof(System.Int32), false, false, false, false, (int)CategoriesFieldIndex.SiteID, 4, 0, 0);
			// CategoryID is a string of up to 32 characters, not an integer. CategoryParentID
			// below has the same type and length, so parent lookups compare strings. Neither is
			// flagged as a foreign key.
			AddElementFieldInfo("CategoriesEntity", "CategoryID", typeof(System.String), false, false, false, false, (int)CategoriesFieldIndex.CategoryID, 32, 0, 0);
			// Most yes/no style fields of this entity, from AutoPayEnabled to LSD, are registered
			// as nullable Int32 with length 4. CsAvailable is the one Boolean.
			AddElementFieldInfo("CategoriesEntity", "AutoPayEnabled", typeof(System.Int32), false, false, false, true, (int)CategoriesFieldIndex.AutoPayEnabled, 4, 0, 0);
			AddElementFieldInfo("CategoriesEntity", "CatalogEnabled", typeof(System.Int32), false, false, false, true, (int)CategoriesFieldIndex.CatalogEnabled, 4, 0, 0);
			AddElementFieldInfo("CategoriesEntity", "CategoryLevel", typeof(System.Int32), false, false, false, true, (int)CategoriesFieldIndex.CategoryLevel, 4, 0, 0);
			// CategoryName allows 32 characters, while CategoryParentName below allows 64. A value
			// that fits the parent column may therefore be too long for the name column.
			AddElementFieldInfo("CategoriesEntity", "CategoryName", typeof(System.String), false, false, false, true, (int)CategoriesFieldIndex.CategoryName, 32, 0, 0);
			AddElementFieldInfo("CategoriesEntity", "CategoryParentID", typeof(System.String), false, false, false, true, (int)CategoriesFieldIndex.CategoryParentID, 32, 0, 0);
			AddElementFieldInfo("CategoriesEntity", "Expired", typeof(System.Int32), false, false, false, true, (int)CategoriesFieldIndex.Expired, 4, 0, 0);
			AddElementFieldInfo("CategoriesEntity", "LeafCategory", typeof(System.Int32), false, false, false, true, (int)CategoriesFieldIndex.LeafCategory, 4, 0, 0);
			AddElementFieldInfo("CategoriesEntity", "Virtual", typeof(System.Int32), false, false, false, true, (int)CategoriesFieldIndex.Virtual, 4, 0, 0);
			// CSTList has no fixed width; its length is Int32.MaxValue, like the other unbounded
			// text fields in this file.
			AddElementFieldInfo("CategoriesEntity", "CSTList", typeof(System.String), false, false, false, true, (int)CategoriesFieldIndex.CSTList, 2147483647, 0, 0);
			AddElementFieldInfo("CategoriesEntity", "B2BVatEnabled", typeof(System.Int32), false, false, false, true, (int)CategoriesFieldIndex.B2BVatEnabled, 4, 0, 0);
			AddElementFieldInfo("CategoriesEntity", "CategoryParentName", typeof(System.String), false, false, false, true, (int)CategoriesFieldIndex.CategoryParentName, 64, 0, 0);
			// ProductFinderID is a single nullable integer. ProductFinderIDs below is a separate
			// string field of up to 64 characters.
			AddElementFieldInfo("CategoriesEntity", "ProductFinderID", typeof(System.Int32), false, false, false, true, (int)CategoriesFieldIndex.ProductFinderID, 4, 0, 0);
			AddElementFieldInfo("CategoriesEntity", "ProductFinderIDs", typeof(System.String), false, false, false, true, (int)CategoriesFieldIndex.ProductFinderIDs, 64, 0, 0);
			AddElementFieldInfo("CategoriesEntity", "ProductSearchPageAvailable", typeof(System.Int32), false, false, false, true, (int)CategoriesFieldIndex.ProductSearchPageAvailable, 4, 0, 0);
			AddElementFieldInfo("CategoriesEntity", "ProductFinderAvailable", typeof(System.Int32), false, false, false, true, (int)CategoriesFieldIndex.ProductFinderAvailable, 4, 0, 0);
			AddElementFieldInfo("CategoriesEntity", "IntlAutosFixedCat", typeof(System.Int32), false, false, false, true, (int)CategoriesFieldIndex.IntlAutosFixedCat, 4, 0, 0);
			AddElementFieldInfo("CategoriesEntity", "NumOfItems", typeof(System.Int32), false, false, false, true, (int)CategoriesFieldIndex.NumOfItems, 4, 0, 0);
			AddElementFieldInfo("CategoriesEntity", "SellerGuaranteeEligible", typeof(System.Int32), false, false, false, true, (int)CategoriesFieldIndex.SellerGuaranteeEligible, 4, 0, 0);
			AddElementFieldInfo("CategoriesEntity", "ORPA", typeof(System.Int32), false, false, false, true, (int)CategoriesFieldIndex.ORPA, 4, 0, 0);
			AddElementFieldInfo("CategoriesEntity", "ORRA", typeof(System.Int32), false, false, false, true, (int)CategoriesFieldIndex.ORRA, 4, 0, 0);
			AddElementFieldInfo("CategoriesEntity", "LSD", typeof(System.Int32), false, false, false, true, (int)CategoriesFieldIndex.LSD, 4, 0, 0);
			// CsAvailable is a nullable Boolean of length 1, unlike the Int32 flags registered
			// before it.
			AddElementFieldInfo("CategoriesEntity", "CsAvailable", typeof(System.Boolean), false, false, false, true, (int)CategoriesFieldIndex.CsAvailable, 1, 0, 0);
		}

		/// <summary> Inits CategoryFeaturesEntityInfos, mapped on  CategoryFeaturesEntity</summary>
		private void InitCategoryFeaturesEntityInfos()
		{
			// CategoryFeaturesEntity requires the key, EnvID, SiteID and CategoryID; every feature
			// field after them is nullable.
			AddElementFieldInfo("CategoryFeaturesEntity", "ID", typeof(System.Int32), true, false, true, false, (int)CategoryFeaturesFieldIndex.ID, 4, 0, 0);
			AddElementFieldInfo("CategoryFeaturesEntity", "EnvID", typeof(System.Int32), false, false, false, false, (int)CategoryFeaturesFieldIndex.EnvID, 4, 0, 0);
			AddElementFieldInfo("CategoryFeaturesEntity", "SiteID", typeof(System.Int32), false, false, false, false, (int)CategoryFeaturesFieldIndex.SiteID, 4, 0, 0);
			// CategoryID here has the same string type and 32-character length as
			// CategoriesEntity.CategoryID. It is not flagged as a foreign key, so any link between
			// the two entities is not declared by this metadata.
			AddElementFieldInfo("CategoryFeaturesEntity", "CategoryID", typeof(System.String), false, false, false, false, (int)CategoryFeaturesFieldIndex.CategoryID, 32, 0, 0);
			// The feature switches are nullable Booleans, so null is a distinct state from false
			// for each one.
			AddElementFieldInfo("CategoryFeaturesEntity", "ExpressEnabled", typeof(System.Boolean), false, false, false, true, (int)CategoryFeaturesFieldIndex.ExpressEnabled, 1, 0, 0);
			AddElementFieldInfo("CategoryFeaturesEntity", "ExpressPictureRequired", typeof(System.Boolean), false, false, false, true, (int)CategoryFeaturesFieldIndex.ExpressPictureRequired, 1, 0, 0);
			AddElementFieldInfo("CategoryFeaturesEntity", "ExpressConditionRequired", typeof(System.Boolean), false, false, false, true, (int)CategoryFeaturesFieldIndex.ExpressConditionRequired, 1, 0, 0);
			// The six DurationSetID fields are nullable integers without the foreign-key flag, one
			// per listing format named in the field.
			AddElementFieldInfo("CategoryFeaturesEntity", "DurationSetID_Express", typeof(System.Int32), false, false, false, true, (int)CategoryFeaturesFieldIndex.DurationSetID_Express, 4, 0, 0);
			AddElementFieldInfo("CategoryFeaturesEntity", "DurationSetID_FixedPrice", typeof(System.Int32), false, false, false, true, (int)CategoryFeaturesFieldIndex.DurationSetID_FixedPrice, 4, 0, 0);
			AddElementFieldInfo("CategoryFeaturesEntity", "DurationSetID_StoreFixedPrice", typeof(System.Int32), false, false, false, true, (int)CategoryFeaturesFieldIndex.DurationSetID_StoreFixedPrice, 4, 0, 0);
			AddElementFieldInfo("CategoryFeaturesEntity", "DurationSetID_Dutch", typeof(System.Int32), false, false, false, true, (int)CategoryFeaturesFieldIndex.DurationSetID_Dutch, 4, 0, 0);
			AddElementFieldInfo("CategoryFeaturesEntity", "DurationSetID_Chinese", typeof(System.Int32), false, false, false, true, (int)CategoryFeaturesFieldIndex.DurationSetID_Chinese, 4, 0, 0);
			AddElementFieldInfo("CategoryFeaturesEntity", "DurationSetID_PersonalOffer", typeof(System.Int32), false, false, false, true, (int)CategoryFeaturesFieldIndex.DurationSetID_PersonalOffer, 4, 0, 0);
			// This is the only entry in the file with a nonzero scale and precision: length 8,
			// scale 4, precision 8. In the usual decimal sense that allows four digits after the
			// point and four before it. For example, 1234.5678 fits, while 12345.5 needs five
			// integer digits and does not.
			AddElementFieldInfo("CategoryFeaturesEntity", "MinimumReservePrice", typeof(System.Decimal), false, false, false, true, (int)CategoryFeaturesFieldIndex.MinimumReservePrice, 8, 4, 8);
			// ProPack, ProPackPlus, ValuePack and BasicUpgradePack are independent nullable
			// Booleans; nothing here makes them exclusive.
			AddElementFieldInfo("CategoryFeaturesEntity", "ProPack", typeof(System.Boolean), false, false, false, true, (int)CategoryFeaturesFieldIndex.ProPack, 1, 0, 0);
			AddElementFieldInfo("CategoryFeaturesEntity", "ProPackPlus", typeof(System.Boolean), false, false, false, true, (int)CategoryFeaturesFieldIndex.ProPackPlus, 1, 0, 0);
			AddElementFieldInfo("CategoryFeaturesEntity", "ValuePack", typeof(System.Boolean), false, false, false, true, (int)CategoryFeaturesFieldIndex.ValuePack, 1, 0, 0);
			AddElementFieldInfo("CategoryFeaturesEntity", "BasicUpgradePack", typeof(System.Boolean), false, false, false, true, (int)CategoryFeaturesFieldIndex.BasicUpgradePack, 1, 0, 0);
			AddElementFieldInfo("CategoryFeaturesEntity", "HomepageFeatured", typeof(System.Boolean), false, false, false, true, (int)CategoryFeaturesFieldIndex.HomepageFeatured, 1, 0, 0);
			AddElementFieldInfo("CategoryFeaturesEntity", "StoreInventoryEnabled", typeof(System.Boolean), false, false, false, true, (int)CategoryFeaturesFieldIndex.StoreInventoryEnabled, 1, 0, 0);
			// BestOfferEnabled and BestOfferAutoDecline are registered separately, with no link
			// between them in this metadata.
			AddElementFieldInfo("CategoryFeaturesEntity", "BestOfferEnabled", typeof(System.Boolean), false, false, false, true, (int)CategoryFeaturesFieldIndex.BestOfferEnabled, 1, 0, 0);
			AddElementFieldInfo("CategoryFeaturesEntity", "BestOfferAutoDecline", typeof(System.Boolean), false, false, false, true, (int)CategoryFeaturesFieldIndex.BestOfferAutoDecline, 1, 0, 0);
		}

		/// <summary> Inits CommodityGroupEntityInfos, mapped on  CommodityGroupEntity</summary>
		private void InitCommodityGroupEntityInfos()
		{
			// CommodityGroupEntity requires only the key and EnvID.
			AddElementFieldInfo("CommodityGroupEntity", "ID", typeof(System.Int32), true, false, true, false, (int)CommodityGroupFieldIndex.ID, 4, 0, 0);
			AddElementFieldInfo("CommodityGroupEntity", "EnvID", typeof(System.Int32), false, false, false, false, (int)CommodityGroupFieldIndex.EnvID, 4, 0, 0);
			AddElementFieldInfo("CommodityGroupEntity", "Groupname", typeof(System.String), false, false, false, true, (int)CommodityGroupFieldIndex.Groupname, 255, 0, 0);
			// Comment is unbounded text (Int32.MaxValue), while Groupname is capped at 255
			// characters.
			AddElementFieldInfo("CommodityGroupEntity", "Comment", typeof(System.String), false, false, false, true, (int)CommodityGroupFieldIndex.Comment, 2147483647, 0, 0);
			// Type is a nullable integer; its allowed values are not defined here.
			AddElementFieldInfo("CommodityGroupEntity", "Type", typeof(System.Int32), false, false, false, true, (int)CommodityGroupFieldIndex.Type, 4, 0, 0);
			// ParentID is flagged as a foreign key and nullable, so a group may have no parent. It
			// is the only foreign-key field of this entity.
			AddElementFieldInfo("CommodityGroupEntity", "ParentID", typeof(System.Int32), false, true, false, true, (int)CommodityGroupFieldIndex.ParentID, 4, 0, 0);
		}

		/// <summary> Inits CsEntityInfos, mapped on  CsEntity</summary>
		private void InitCsEntityInfos()
		{
			// In CsEntity every field except the key is nullable, including EnvID and SiteID.
			AddElementFieldInfo("CsEntity", "ID", typeof(System.Int32), true, false, true, false, (int)CsFieldIndex.ID, 4, 0, 0);
			AddElementFieldInfo("CsEntity", "EnvID", typeof(System.Int32), false, false, false, true, (int)CsFieldIndex.EnvID, 4, 0, 0);
			AddElementFieldInfo("CsEntity", "SiteID", typeof(System.Int32), false, false, false, true, (int)CsFieldIndex.SiteID, 4, 0, 0);
			// CSID is a nullable integer separate from the key ID, paired with the 50-character
			// CSVersion string.
			AddElementFieldInfo("CsEntity", "CSID", typeof(System.Int32), false, false, false, true, (int)CsFieldIndex.CSID, 4, 0, 0);
			AddElementFieldInfo("CsEntity", "CSVersion", typeof(System.String), false, false, false, true, (int)CsFieldIndex.CSVersion, 50, 0, 0);
			AddElementFieldInfo("CsEntity", "Name", typeof(System.String), false, false, false, true, (int)CsFieldIndex.Name, 255, 0, 0);
			// CharacteristicsBasevalue and ExcludedCategoriesBasevalue both have unbounded length.
			AddElementFieldInfo("CsEntity", "CharacteristicsBasevalue", typeof(System.String), false, false, false, true, (int)CsFieldIndex.CharacteristicsBasevalue, 2147483647, 0, 0);
			AddElementFieldInfo("CsEntity", "ExcludedCategoriesBasevalue", typeof(System.String), false, false, false, true, (int)CsFieldIndex.ExcludedCategoriesBasevalue, 2147483647, 0, 0);
			// SiteWide is a nullable Boolean.
			AddElementFieldInfo("CsEntity", "SiteWide", typeof(System.Boolean), false, false, false, true, (int)CsFieldIndex.SiteWide, 1, 0, 0);
		}

		/// <summary> Inits DbuserEntityInfos, mapped on  DbuserEntity</summary>
		private void InitDbuserEntityInfos()
		{
			// DbuserEntity requires the key, EnvironmentID and EBayUser; every other field is
			// nullable.
			AddElementFieldInfo("DbuserEntity", "ID", typeof(System.Int32), true, false, true, false, (int)DbuserFieldIndex.ID, 4, 0, 0);
			AddElementFieldInfo("DbuserEntity", "EnvironmentID", typeof(System.Int32), false, false, false, false, (int)DbuserFieldIndex.EnvironmentID, 4, 0, 0);
			AddElementFieldInfo("DbuserEntity", "Description", typeof(System.String), false, false, false, true, (int)DbuserFieldIndex.Description, 255, 0, 0);
			// EBayUser is required and capped at 64 characters, the same width as
			// EbayuserEntity.UserID.
			AddElementFieldInfo("DbuserEntity", "EBayUser", typeof(System.String), false, false, false, false, (int)DbuserFieldIndex.EBayUser, 64, 0, 0);
			// EBayPassword is a nullable string of up to 64 characters.
			AddElementFieldInfo("DbuserEntity", "EBayPassword", typeof(System.String), false, false, false, true, (int)DbuserFieldIndex.EBayPassword, 64, 0, 0);
			// EBayUserDBID is the one foreign-key field of this entity and is nullable, so a row
			// need not point at a linked record.
			AddElementFieldInfo("DbuserEntity", "EBayUserDBID", typeof(System.Int32), false, true, false, true, (int)DbuserFieldIndex.EBayUserDBID, 4, 0, 0);
			// ApiTokenBasevalue has no fixed width, unlike TokenSecret below, which is capped at
			// 255 characters.
			AddElementFieldInfo("DbuserEntity", "ApiTokenBasevalue", typeof(System.String), false, false, false, true, (int)DbuserFieldIndex.ApiTokenBasevalue, 2147483647, 0, 0);
			// The token creation, token expiration and secret creation dates are all nullable
			// DateTime fields.
			AddElementFieldInfo("DbuserEntity", "TokenCreateDate", typeof(System.DateTime), false, false, false, true, (int)DbuserFieldIndex.TokenCreateDate, 8, 0, 0);
			AddElementFieldInfo("DbuserEntity", "TokenExpirationDate", typeof(System.DateTime), false, false, false, true, (int)DbuserFieldIndex.TokenExpirationDate, 8, 0, 0);
			AddElementFieldInfo("DbuserEntity", "TokenSecret", typeof(System.String), false, false, false, true, (int)DbuserFieldIndex.TokenSecret, 255, 0, 0);
			AddElementFieldInfo("DbuserEntity", "TokenSecretCreateDate", typeof(System.DateTime), false, false, false, true, (int)DbuserFieldIndex.TokenSecretCreateDate, 8, 0, 0);
			// AuthType is a nullable integer and MustReAuthenticate a nullable Boolean.
			AddElementFieldInfo("DbuserEntity", "AuthType", typeof(System.Int32), false, false, false, true, (int)DbuserFieldIndex.AuthType, 4, 0, 0);
			AddElementFieldInfo("DbuserEntity", "MustReAuthenticate", typeof(System.Boolean), false, false, false, true, (int)DbuserFieldIndex.MustReAuthenticate, 1, 0, 0);
		}

		/// <summary> Inits EbayuserEntityInfos, mapped on  EbayuserEntity</summary>
		private void InitEbayuserEntityInfos()
		{
			// EbayuserEntity requires only the key, EnvironmentID, SiteID and UserID; all other
			// fields are nullable.
			AddElementFieldInfo("EbayuserEntity", "ID", typeof(System.Int32), true, false, true, false, (int)EbayuserFieldIndex.ID, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "EnvironmentID", typeof(System.Int32), false, false, false, false, (int)EbayuserFieldIndex.EnvironmentID, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "SiteID", typeof(System.Int32), false, false, false, false, (int)EbayuserFieldIndex.SiteID, 4, 0, 0);
			// DbUserID is registered without the foreign-key flag, while DbuserEntity.EBayUserDBID
			// carries it.
			AddElementFieldInfo("EbayuserEntity", "DbUserID", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.DbUserID, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "DbUserRole", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.DbUserRole, 4, 0, 0);
			// Many fields ending in Basevalue are nullable Int32 values; others with that suffix
			// are short strings of 16 or 32 characters.
			AddElementFieldInfo("EbayuserEntity", "AboutMeBasevalue", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.AboutMeBasevalue, 4, 0, 0);
			// EAISToken is capped at 128 characters.
			AddElementFieldInfo("EbayuserEntity", "EAISToken", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.EAISToken, 128, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Email", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.Email, 64, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "FeedbackScore", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.FeedbackScore, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "FeedbackPrivateBasevalue", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.FeedbackPrivateBasevalue, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "FeedbackRatingStarBasevalue", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.FeedbackRatingStarBasevalue, 32, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "IDVerifiedBasevalue", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.IDVerifiedBasevalue, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "NewUserBasevalue", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.NewUserBasevalue, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "RegistrationDate", typeof(System.DateTime), false, false, false, true, (int)EbayuserFieldIndex.RegistrationDate, 8, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "StatusBasevalue", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.StatusBasevalue, 32, 0, 0);
			// UserID is the only required string field of this entity and is capped at 64
			// characters.
			AddElementFieldInfo("EbayuserEntity", "UserID", typeof(System.String), false, false, false, false, (int)EbayuserFieldIndex.UserID, 64, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "UserID_ChangedBasevalue", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.UserID_ChangedBasevalue, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "UserIDLastChanged", typeof(System.DateTime), false, false, false, true, (int)EbayuserFieldIndex.UserIDLastChanged, 8, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "VATStatusBasevalue", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.VATStatusBasevalue, 32, 0, 0);
			// RegistrationAddressID, Buyer_ShippingAddressID and Seller_PaymentAddressDBID are the
			// three fields of this entity flagged as foreign keys. All three are nullable.
			AddElementFieldInfo("EbayuserEntity", "RegistrationAddressID", typeof(System.Int32), false, true, false, true, (int)EbayuserFieldIndex.RegistrationAddressID, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Buyer_ShippingAddressID", typeof(System.Int32), false, true, false, true, (int)EbayuserFieldIndex.Buyer_ShippingAddressID, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_AllowPaymentEditBasevalue", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.Seller_AllowPaymentEditBasevalue, 4, 0, 0);
			// Seller_BillingCurrencyBasevalue and Seller_SellerGuaranteeLevelBasevalue are the
			// 16-character string fields.
			AddElementFieldInfo("EbayuserEntity", "Seller_BillingCurrencyBasevalue", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.Seller_BillingCurrencyBasevalue, 16, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_CheckoutEnabledBasevalue", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.Seller_CheckoutEnabledBasevalue, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_CIPBankAccountStoredBasevalue", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.Seller_CIPBankAccountStoredBasevalue, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_GoodStandingBasevalue", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.Seller_GoodStandingBasevalue, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_LiveAuctionAuthorizedBasevalue", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.Seller_LiveAuctionAuthorizedBasevalue, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_MerchandizingPrefBasevalue", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.Seller_MerchandizingPrefBasevalue, 32, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_QualifiesForB2BVATBasevalue", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.Seller_QualifiesForB2BVATBasevalue, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_SellerLevelBasevalue", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.Seller_SellerLevelBasevalue, 32, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_StoreOwnerBasevalue", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.Seller_StoreOwnerBasevalue, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_StoreURL", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.Seller_StoreURL, 255, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_SellerGuaranteeLevelBasevalue", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.Seller_SellerGuaranteeLevelBasevalue, 16, 0, 0);
			// The three SI_ scheduling limits are nullable integers. Nothing in this metadata ties
			// the minimum to the maximum.
			AddElementFieldInfo("EbayuserEntity", "SI_MaxScheduledMinutes", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.SI_MaxScheduledMinutes, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "SI_MinScheduledMinutes", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.SI_MinScheduledMinutes, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "SI_MaxScheduledItems", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.SI_MaxScheduledItems, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "EBayGoodStandingBasevalue", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.EBayGoodStandingBasevalue, 4, 0, 0);
			// Notes, Seller_StoreCategoriesBaseValue, ShippingDiscountProfilesBasevalue and
			// SkypeIDs are the unbounded text fields of this entity.
			AddElementFieldInfo("EbayuserEntity", "Notes", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.Notes, 2147483647, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_StoreCategoriesBaseValue", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.Seller_StoreCategoriesBaseValue, 2147483647, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_PaymentAddressDBID", typeof(System.Int32), false, true, false, true, (int)EbayuserFieldIndex.Seller_PaymentAddressDBID, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_BusinessTypeBasevalue", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.Seller_BusinessTypeBasevalue, 4, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_ExpressEligible", typeof(System.Boolean), false, false, false, true, (int)EbayuserFieldIndex.Seller_ExpressEligible, 1, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "ShippingDiscountProfilesBasevalue", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.ShippingDiscountProfilesBasevalue, 2147483647, 0, 0);
			// Ts is the only Guid-typed field in the file and is nullable.
			AddElementFieldInfo("EbayuserEntity", "Ts", typeof(System.Guid), false, false, false, true, (int)EbayuserFieldIndex.Ts, 38, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "LastPurchaseDate", typeof(System.DateTime), false, false, false, true, (int)EbayuserFieldIndex.LastPurchaseDate, 8, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "UserType", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.UserType, 4, 0, 0);
			// PseudoCode is a nullable string of up to 20 characters.
			AddElementFieldInfo("EbayuserEntity", "PseudoCode", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.PseudoCode, 20, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "SkypeIDs", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.SkypeIDs, 2147483647, 0, 0);
		}

		/// <summary> Inits EnvironmentEntityInfos, mapped on  EnvironmentEntity</summary>
		private void InitEnvironmentEntityInfos()
		{
			// EnvironmentEntity requires the key, Name and ApiServerUrl; every other field is
			// nullable.
			AddElementFieldInfo("EnvironmentEntity", "ID", typeof(System.Int32), true, false, true, false, (int)EnvironmentFieldIndex.ID, 4, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "Name", typeof(System.String), false, false, false, false, (int)EnvironmentFieldIndex.Name, 64, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "Description", typeof(System.String), false, false, false, true, (int)EnvironmentFieldIndex.Description, 255, 0, 0);
			// ApiServerUrl is required and EpsServerUrl is optional, both capped at 255
			// characters.
			AddElementFieldInfo("EnvironmentEntity", "ApiServerUrl", typeof(System.String), false, false, false, false, (int)EnvironmentFieldIndex.ApiServerUrl, 255, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "EpsServerUrl", typeof(System.String), false, false, false, true, (int)EnvironmentFieldIndex.EpsServerUrl, 255, 0, 0);
			// ApiDeveloper, ApiApplication and ApiCertificate are nullable strings of up to 64
			// characters each.
			AddElementFieldInfo("EnvironmentEntity", "ApiDeveloper", typeof(System.String), false, false, false, true, (int)EnvironmentFieldIndex.ApiDeveloper, 64, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "ApiApplication", typeof(System.String), false, false, false, true, (int)EnvironmentFieldIndex.ApiApplication, 64, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "ApiCertificate", typeof(System.String), false, false, false, true, (int)EnvironmentFieldIndex.ApiCertificate, 64, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "EnvironmentType", typeof(System.Int32), false, false, false, true, (int)EnvironmentFieldIndex.EnvironmentType, 4, 0, 0);
			// HomeSiteId, LastSiteId and LastDbUserId are plain nullable integers without the
			// foreign-key flag.
			AddElementFieldInfo("EnvironmentEntity", "HomeSiteId", typeof(System.Int32), false, false, false, true, (int)EnvironmentFieldIndex.HomeSiteId, 4, 0, 0);
			// IsDefaultEnvironment is a nullable Boolean. This metadata puts no limit on how many
			// rows set it.
			AddElementFieldInfo("EnvironmentEntity", "IsDefaultEnvironment", typeof(System.Boolean), false, false, false, true, (int)EnvironmentFieldIndex.IsDefaultEnvironment, 1, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "LastSiteId", typeof(System.Int32), false, false, false, true, (int)EnvironmentFieldIndex.LastSiteId, 4, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "LastDbUserId", typeof(System.Int32), false, false, false, true, (int)EnvironmentFieldIndex.LastDbUserId, 4, 0, 0);
			// SigInUrl, ErrorLanguage and RuName are optional strings; ErrorLanguage is capped at
			// 50 characters and the other two at 255.
			AddElementFieldInfo("EnvironmentEntity", "SigInUrl", typeof(System.String), false, false, false, true, (int)EnvironmentFieldIndex.SigInUrl, 255, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "ErrorLanguage", typeof(System.String), false, false, false, true, (int)EnvironmentFieldIndex.ErrorLanguage, 50, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "RuName", typeof(System.String), false, false, false, true, (int)EnvironmentFieldIndex.RuName, 255, 0, 0);
		}

		/// <summary> Inits FeedbacksEntityInfos, mapped on  FeedbacksEntity</summary>
		private void InitFeedbacksEntityInfos()
		{
			// Unlike the other methods, this one does not register the primary key first;
			// AppFeedbackId comes tenth. Each entry still takes its position from
			// FeedbacksFieldIndex, not from where the call appears in the list.
			AddElementFieldInfo("FeedbacksEntity", "CommentText", typeof(System.String), false, false, false, true, (int)FeedbacksFieldIndex.CommentText, 255, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "CommentTypeBaseValue", typeof(System.Int32), false, false, false, true, (int)FeedbacksFieldIndex.CommentTypeBaseValue, 4, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "CommentingUserId", typeof(System.String), false, false, false, true, (int)FeedbacksFieldIndex.CommentingUserId, 64, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "FeedbackRole", typeof(System.Int32), false, false, false, true, (int)FeedbacksFieldIndex.FeedbackRole, 4, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "Followup", typeof(System.String), false, false, false, true, (int)FeedbacksFieldIndex.Followup, 255, 0, 0);
			// ItemId and TransactionId are strings of up to 20 characters, not numbers.
			AddElementFieldInfo("FeedbacksEntity", "ItemId", typeof(System.String), false, false, false, true, (int)FeedbacksFieldIndex.ItemId, 20, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "Response", typeof(System.String), false, false, false, true, (int)FeedbacksFieldIndex.Response, 255, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "TimeOfComment", typeof(System.DateTime), false, false, false, true, (int)FeedbacksFieldIndex.TimeOfComment, 8, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "TransactionId", typeof(System.String), false, false, false, true, (int)FeedbacksFieldIndex.TransactionId, 20, 0, 0);
			// AppFeedbackId is this entity's key, with the same primary-key, read-only,
			// non-nullable pattern as the ID fields elsewhere. Every other Feedbacks field is
			// nullable.
			AddElementFieldInfo("FeedbacksEntity", "AppFeedbackId", typeof(System.Int32), true, false, true, false, (int)FeedbacksFieldIndex.AppFeedbackId, 4, 0, 0);
			// AppSaleId, AppUserId and AppEnvId are nullable integers without the foreign-key
			// flag.
			AddElementFieldInfo("FeedbacksEntity", "AppSaleId", typeof(System.Int32), false, false, false, true, (int)FeedbacksFieldIndex.AppSaleId, 4, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "AppUserId", typeof(System.Int32), false, false, false, true, (int)FeedbacksFieldIndex.AppUserId, 4, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "AppPendingBaseValue", typeof(System.Int32), false, false, false, true, (int)FeedbacksFieldIndex.AppPendingBaseValue, 4, 0, 0);
			// AppError is unbounded text (Int32.MaxValue length).
			AddElementFieldInfo("FeedbacksEntity", "AppError", typeof(System.String), false, false, false, true, (int)FeedbacksFieldIndex.AppError, 2147483647, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "AppEnvId", typeof(System.Int32), false, false, false, true, (int)FeedbacksFieldIndex.AppEnvId, 4, 0, 0);
			// FeedbackID is a separate 50-character string field, distinct from the integer key
			// AppFeedbackId.
			AddElementFieldInfo("FeedbacksEntity", "FeedbackID", typeof(System.String), false, false, false, true, (int)FeedbacksFieldIndex.FeedbackID, 50, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "SiteID", typeof(System.Int32), false, false, false, true, (int)FeedbacksFieldIndex.SiteID, 4, 0, 0);
			// TargetUser allows 70 characters, wider than the 64 used for CommentingUserId.
			AddElementFieldInfo("FeedbacksEntity", "TargetUser", typeof(System.String), false, false, false, true, (int)FeedbacksFieldIndex.TargetUser, 70, 0, 0);
			// Tries is a nullable integer, so a new row may hold null rather than zero until it is
			// set.
			AddElementFieldInfo("FeedbacksEntity", "Tries", typeof(System.Int32), false, false, false, true, (int)FeedbacksFieldIndex.Tries, 4, 0, 0);
		}
	}
}
