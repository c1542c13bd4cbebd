///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;

using SD.LLBLGen.Pro.ORMSupportClasses;



using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>
	/// Implementation of the ModelInfoProvider for the 'Core' namespace.
	/// </summary>
	internal partial class ModelInfoProviderCore : ModelInfoProviderBase
	{
		/// <summary> Initializes the ModelInfoProvider for the PrintJobEntity 'PrintJobEntity'.</summary>
		private void InitPrintJobEntityInfo()
		{
			// Links the enum PrintJobFieldIndex to the element name "PrintJobEntity". Every
			// AddElementFieldInfo call below repeats that exact string. A misspelt or renamed
			// element name in one place but not the other would register the fields under a
			// different element than the one the enum is tied to.
			base.AddFieldIndexEnumForElementName(typeof(PrintJobFieldIndex), "PrintJobEntity");
			// After the field type, the arguments follow the LLBLGen order: isPrimaryKey,
			// isForeignKey, isReadOnly, isNullable, the field index, the maximum length, the scale
			// and the precision. So ID is a 64-bit primary key that is not nullable and not
			// read-only, which means code may assign its value. Length, scale and precision are
			// all 0 because it is an integer.
			this.AddElementFieldInfo("PrintJobEntity", "ID", typeof(System.Int64), true, false, false, false, (int)PrintJobFieldIndex.ID, 0, 0, 0);
			// TypeID is a nullable Int16 with no key flags. The cast of PrintJobFieldIndex.TypeID
			// fixes its slot. Each index passed for one element must be distinct and equal to its
			// enum member, so the enum registered above and these slots stay in step.
			this.AddElementFieldInfo("PrintJobEntity", "TypeID", typeof(System.Int16), false, false, false, true,  (int)PrintJobFieldIndex.TypeID, 0, 0, 0);
			// A maximum length of 2147483647 is int.MaxValue, so no practical length limit is
			// recorded for Description. Compare the 500-character cap on PromotionalSaleName
			// further down.
			this.AddElementFieldInfo("PrintJobEntity", "Description", typeof(System.String), false, false, false, true,  (int)PrintJobFieldIndex.Description, 2147483647, 0, 0);
			// Created, Started and Finished are three nullable DateTime fields with identical
			// settings. Because each is nullable, any of them can be left without a value on a
			// stored row.
			this.AddElementFieldInfo("PrintJobEntity", "Created", typeof(System.DateTime), false, false, false, true,  (int)PrintJobFieldIndex.Created, 8, 0, 0);
			this.AddElementFieldInfo("PrintJobEntity", "Started", typeof(System.DateTime), false, false, false, true,  (int)PrintJobFieldIndex.Started, 8, 0, 0);
			// Finished is the last PrintJobEntity field. Adding a field means adding a new
			// PrintJobFieldIndex member and a matching call in this method that passes that member
			// as its index.
			this.AddElementFieldInfo("PrintJobEntity", "Finished", typeof(System.DateTime), false, false, false, true,  (int)PrintJobFieldIndex.Finished, 8, 0, 0);
		}
		/// <summary> Initializes the ModelInfoProvider for the PrintJobMappingEntity 'PrintJobMappingEntity'.</summary>
		private void InitPrintJobMappingEntityInfo()
		{
			// PrintJobMappingEntity is registered the same way: its enum,
			// PrintJobMappingFieldIndex, is tied to the literal element name that the three calls
			// below repeat.
			base.AddFieldIndexEnumForElementName(typeof(PrintJobMappingFieldIndex), "PrintJobMappingEntity");
			// A 64-bit, non-nullable, writable primary key, the same width and flags as
			// PrintJobEntity.ID.
			this.AddElementFieldInfo("PrintJobMappingEntity", "ID", typeof(System.Int64), true, false, false, false, (int)PrintJobMappingFieldIndex.ID, 0, 0, 0);
			// PrintJobDBID is the only field of this element with the foreign-key flag (the second
			// boolean is true). Its Int64 type matches PrintJobEntity.ID. It is also nullable, so
			// a row of this element can exist with no value in it.
			this.AddElementFieldInfo("PrintJobMappingEntity", "PrintJobDBID", typeof(System.Int64), false, true, false, true,  (int)PrintJobMappingFieldIndex.PrintJobDBID, 0, 0, 0);
			// DBID has the same Int64 type but no foreign-key flag, so this metadata declares no
			// relation through it.
			this.AddElementFieldInfo("PrintJobMappingEntity", "DBID", typeof(System.Int64), false, false, false, true,  (int)PrintJobMappingFieldIndex.DBID, 0, 0, 0);
		}
		/// <summary> Initializes the ModelInfoProvider for the PromotionalSaleEntity 'PromotionalSaleEntity'.</summary>
		private void InitPromotionalSaleEntityInfo()
		{
			// PromotionalSaleEntity uses 32-bit integer fields for its key, unlike the 64-bit keys
			// of the two print-job elements above.
			base.AddFieldIndexEnumForElementName(typeof(PromotionalSaleFieldIndex), "PromotionalSaleEntity");
			// ID is the primary key, non-nullable and not read-only, so code may set it.
			this.AddElementFieldInfo("PromotionalSaleEntity", "ID", typeof(System.Int32), true, false, false, false, (int)PromotionalSaleFieldIndex.ID, 0, 0, 0);
			// EnvID and DbUserID are plain nullable Int32 fields. Neither carries the foreign-key
			// flag, so no relation is declared through them here.
			this.AddElementFieldInfo("PromotionalSaleEntity", "EnvID", typeof(System.Int32), false, false, false, true,  (int)PromotionalSaleFieldIndex.EnvID, 0, 0, 0);
			this.AddElementFieldInfo("PromotionalSaleEntity", "DbUserID", typeof(System.Int32), false, false, false, true,  (int)PromotionalSaleFieldIndex.DbUserID, 0, 0, 0);
			// PromotionalSaleName records a maximum length of 500 characters. This is the length
			// bound kept in the metadata for this string field.
			this.AddElementFieldInfo("PromotionalSaleEntity", "PromotionalSaleName", typeof(System.String), false, false, false, true,  (int)PromotionalSaleFieldIndex.PromotionalSaleName, 500, 0, 0);
			this.AddElementFieldInfo("PromotionalSaleEntity", "StartTime", typeof(System.DateTime), false, false, false, true,  (int)PromotionalSaleFieldIndex.StartTime, 8, 0, 0);
			this.AddElementFieldInfo("PromotionalSaleEntity", "EndTime", typeof(System.DateTime), false, false, false, true,  (int)PromotionalSaleFieldIndex.EndTime, 8, 0, 0);
			this.AddElementFieldInfo("PromotionalSaleEntity", "DiscountType", typeof(System.Int32), false, false, false, true,  (int)PromotionalSaleFieldIndex.DiscountType, 0, 0, 0);
			// DiscountValue has scale 2 and precision 12. That is 12 digits in total with 2 after
			// the decimal point, so ten digits remain before it and the largest value is
			// 9999999999.99.
			this.AddElementFieldInfo("PromotionalSaleEntity", "DiscountValue", typeof(System.Decimal), false, false, false, true,  (int)PromotionalSaleFieldIndex.DiscountValue, 0, 2, 12);
			this.AddElementFieldInfo("PromotionalSaleEntity", "DiscountValueType", typeof(System.Int32), false, false, false, true,  (int)PromotionalSaleFieldIndex.DiscountValueType, 0, 0, 0);
			// Comment is registered as a byte array, not a string, with length int.MaxValue. Code
			// that reads or writes it deals with raw bytes rather than text.
			this.AddElementFieldInfo("PromotionalSaleEntity", "Comment", typeof(System.Byte[]), false, false, false, true,  (int)PromotionalSaleFieldIndex.Comment, 2147483647, 0, 0);
			// Boolean fields in this element are registered with maximum length 1. FreeShipping is
			// nullable, so it can hold no value besides true or false.
			this.AddElementFieldInfo("PromotionalSaleEntity", "FreeShipping", typeof(System.Boolean), false, false, false, true,  (int)PromotionalSaleFieldIndex.FreeShipping, 1, 0, 0);
			// ExternalPromotionalSaleID is text of up to 50 characters, not a number, unlike the
			// integer ID of this element.
			this.AddElementFieldInfo("PromotionalSaleEntity", "ExternalPromotionalSaleID", typeof(System.String), false, false, false, true,  (int)PromotionalSaleFieldIndex.ExternalPromotionalSaleID, 50, 0, 0);
			// InternalType closes the PromotionalSaleEntity list. Like DiscountType and
			// DiscountValueType, it is a nullable Int32 with no key flags.
			this.AddElementFieldInfo("PromotionalSaleEntity", "InternalType", typeof(System.Int32), false, false, false, true,  (int)PromotionalSaleFieldIndex.InternalType, 0, 0, 0);
		}
		/// <summary> Initializes the ModelInfoProvider for the ResourcesEntity 'ResourcesEntity'.</summary>
		private void InitResourcesEntityInfo()
		{
			// ResourcesEntity is tied to ResourcesFieldIndex. Its key field is spelt "Id" here,
			// unlike the "ID" used by the other elements in this file, and that spelling is what
			// the name string carries.
			base.AddFieldIndexEnumForElementName(typeof(ResourcesFieldIndex), "ResourcesEntity");
			// The third flag is true, so Id is both primary key and read-only. This differs from
			// the writable keys of the three elements above: the metadata marks this value as not
			// set by code.
			this.AddElementFieldInfo("ResourcesEntity", "Id", typeof(System.Int32), true, false, true, false, (int)ResourcesFieldIndex.Id, 0, 0, 0);
			// ResourceGroup, ResourceName and ResourceID are all nullable strings capped at 255
			// characters. ResourceID is text, not an integer.
			this.AddElementFieldInfo("ResourcesEntity", "ResourceGroup", typeof(System.String), false, false, false, true,  (int)ResourcesFieldIndex.ResourceGroup, 255, 0, 0);
			this.AddElementFieldInfo("ResourcesEntity", "ResourceName", typeof(System.String), false, false, false, true,  (int)ResourcesFieldIndex.ResourceName, 255, 0, 0);
			this.AddElementFieldInfo("ResourcesEntity", "ResourceID", typeof(System.String), false, false, false, true,  (int)ResourcesFieldIndex.ResourceID, 255, 0, 0);
			// SiteID and SortOrder are nullable Int32 fields without key flags. StockEntity below
			// registers its SortOrder as Int16 instead.
			this.AddElementFieldInfo("ResourcesEntity", "SiteID", typeof(System.Int32), false, false, false, true,  (int)ResourcesFieldIndex.SiteID, 0, 0, 0);
			this.AddElementFieldInfo("ResourcesEntity", "SortOrder", typeof(System.Int32), false, false, false, true,  (int)ResourcesFieldIndex.SortOrder, 0, 0, 0);
		}
		/// <summary> Initializes the ModelInfoProvider for the SellingstatusEntity 'SellingstatusEntity'.</summary>
		private void InitSellingstatusEntityInfo()
		{
			// SellingstatusEntity is tied to SellingstatusFieldIndex under the literal name
			// repeated by each call below.
			base.AddFieldIndexEnumForElementName(typeof(SellingstatusFieldIndex), "SellingstatusEntity");
			// The ID field is a read-only primary key, registered the same way as
			// ResourcesEntity.Id.
			this.AddElementFieldInfo("SellingstatusEntity", "ID", typeof(System.Int32), true, false, true, false, (int)SellingstatusFieldIndex.ID, 0, 0, 0);
			// EnvironmentID and SiteID are the only non-key fields of this element flagged
			// non-nullable (the fourth boolean is false), so every row needs a value for both.
			this.AddElementFieldInfo("SellingstatusEntity", "EnvironmentID", typeof(System.Int32), false, false, false, false,  (int)SellingstatusFieldIndex.EnvironmentID, 0, 0, 0);
			this.AddElementFieldInfo("SellingstatusEntity", "SiteID", typeof(System.Int32), false, false, false, false,  (int)SellingstatusFieldIndex.SiteID, 0, 0, 0);
			// ItemDBID is a nullable integer and ItemID is a string of up to 48 characters.
			// Neither is flagged as a foreign key.
			this.AddElementFieldInfo("SellingstatusEntity", "ItemDBID", typeof(System.Int32), false, false, false, true,  (int)SellingstatusFieldIndex.ItemDBID, 0, 0, 0);
			this.AddElementFieldInfo("SellingstatusEntity", "ItemID", typeof(System.String), false, false, false, true,  (int)SellingstatusFieldIndex.ItemID, 48, 0, 0);
			this.AddElementFieldInfo("SellingstatusEntity", "BidCount", typeof(System.Int32), false, false, false, true,  (int)SellingstatusFieldIndex.BidCount, 0, 0, 0);
			// The decimal fields of this element use scale 4 and precision 18. That gives four
			// digits after the point and fourteen before it, so the largest value is
			// 99999999999999.9999.
			this.AddElementFieldInfo("SellingstatusEntity", "BidIncrement", typeof(System.Decimal), false, false, false, true,  (int)SellingstatusFieldIndex.BidIncrement, 0, 4, 18);
			this.AddElementFieldInfo("SellingstatusEntity", "ConvertedCurrentPrice", typeof(System.Decimal), false, false, false, true,  (int)SellingstatusFieldIndex.ConvertedCurrentPrice, 0, 4, 18);
			this.AddElementFieldInfo("SellingstatusEntity", "CurrentPrice", typeof(System.Decimal), false, false, false, true,  (int)SellingstatusFieldIndex.CurrentPrice, 0, 4, 18);
			// HighBidderDBID is an Int32, while HighBidderUserID is a string of up to 64
			// characters. They are two separate nullable fields.
			this.AddElementFieldInfo("SellingstatusEntity", "HighBidderDBID", typeof(System.Int32), false, false, false, true,  (int)SellingstatusFieldIndex.HighBidderDBID, 0, 0, 0);
			this.AddElementFieldInfo("SellingstatusEntity", "HighBidderUserID", typeof(System.String), false, false, false, true,  (int)SellingstatusFieldIndex.HighBidderUserID, 64, 0, 0);
			this.AddElementFieldInfo("SellingstatusEntity", "LeadCount", typeof(System.Int32), false, false, false, true,  (int)SellingstatusFieldIndex.LeadCount, 0, 0, 0);
			this.AddElementFieldInfo("SellingstatusEntity", "MinimumToBid", typeof(System.Decimal), false, false, false, true,  (int)SellingstatusFieldIndex.MinimumToBid, 0, 4, 18);
			this.AddElementFieldInfo("SellingstatusEntity", "QuantitySold", typeof(System.Int32), false, false, false, true,  (int)SellingstatusFieldIndex.QuantitySold, 0, 0, 0);
			// ReserveMetBasevalue and SecondChanceEligibleBasevalue are stored as nullable Int32
			// rather than Boolean.
			this.AddElementFieldInfo("SellingstatusEntity", "ReserveMetBasevalue", typeof(System.Int32), false, false, false, true,  (int)SellingstatusFieldIndex.ReserveMetBasevalue, 0, 0, 0);
			this.AddElementFieldInfo("SellingstatusEntity", "SecondChanceEligibleBasevalue", typeof(System.Int32), false, false, false, true,  (int)SellingstatusFieldIndex.SecondChanceEligibleBasevalue, 0, 0, 0);
			// Ts is a nullable Guid with maximum length 38. ShippingdetailsEntity registers a
			// field with the same name and settings.
			this.AddElementFieldInfo("SellingstatusEntity", "Ts", typeof(System.Guid), false, false, false, true,  (int)SellingstatusFieldIndex.Ts, 38, 0, 0);
		}
		/// <summary> Initializes the ModelInfoProvider for the ShippingdetailsEntity 'ShippingdetailsEntity'.</summary>
		private void InitShippingdetailsEntityInfo()
		{
			// ShippingdetailsEntity is tied to ShippingdetailsFieldIndex and has the longest field
			// list in this file. Every call below must repeat this exact name.
			base.AddFieldIndexEnumForElementName(typeof(ShippingdetailsFieldIndex), "ShippingdetailsEntity");
			// The ID field is a read-only Int32 primary key, like the one in SellingstatusEntity.
			this.AddElementFieldInfo("ShippingdetailsEntity", "ID", typeof(System.Int32), true, false, true, false, (int)ShippingdetailsFieldIndex.ID, 0, 0, 0);
			// EnvironmentID and SiteID are non-nullable here as well, the same pair and flags as
			// in SellingstatusEntity. The rest of the fields are nullable.
			this.AddElementFieldInfo("ShippingdetailsEntity", "EnvironmentID", typeof(System.Int32), false, false, false, false,  (int)ShippingdetailsFieldIndex.EnvironmentID, 0, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "SiteID", typeof(System.Int32), false, false, false, false,  (int)ShippingdetailsFieldIndex.SiteID, 0, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "ItemDBID", typeof(System.Int32), false, false, false, true,  (int)ShippingdetailsFieldIndex.ItemDBID, 0, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "ItemID", typeof(System.String), false, false, false, true,  (int)ShippingdetailsFieldIndex.ItemID, 48, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "AllowPaymentEditBasevalue", typeof(System.Int32), false, false, false, true,  (int)ShippingdetailsFieldIndex.AllowPaymentEditBasevalue, 0, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "ApplyShippingDiscountBasevalue", typeof(System.Int32), false, false, false, true,  (int)ShippingdetailsFieldIndex.ApplyShippingDiscountBasevalue, 0, 0, 0);
			// CSR_OriginatingPostalCode is a string of up to 16 characters, so postal codes are
			// kept as text and any leading zeros survive.
			this.AddElementFieldInfo("ShippingdetailsEntity", "CSR_OriginatingPostalCode", typeof(System.String), false, false, false, true,  (int)ShippingdetailsFieldIndex.CSR_OriginatingPostalCode, 16, 0, 0);
			// Each package dimension is a Double paired with a separate unit string of up to 16
			// characters. The number and its unit are distinct fields, so neither one alone gives
			// the full measurement.
			this.AddElementFieldInfo("ShippingdetailsEntity", "CSR_PackageDepth", typeof(System.Double), false, false, false, true,  (int)ShippingdetailsFieldIndex.CSR_PackageDepth, 0, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "CSR_PackageDepthUnit", typeof(System.String), false, false, false, true,  (int)ShippingdetailsFieldIndex.CSR_PackageDepthUnit, 16, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "CSR_PackageLength", typeof(System.Double), false, false, false, true,  (int)ShippingdetailsFieldIndex.CSR_PackageLength, 0, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "CSR_PackageLengthUnit", typeof(System.String), false, false, false, true,  (int)ShippingdetailsFieldIndex.CSR_PackageLengthUnit, 16, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "CSR_PackageWidth", typeof(System.Double), false, false, false, true,  (int)ShippingdetailsFieldIndex.CSR_PackageWidth, 0, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "CSR_PackageWidthUnit", typeof(System.String), false, false, false, true,  (int)ShippingdetailsFieldIndex.CSR_PackageWidthUnit, 16, 0, 0);
			// CSR_PackageHandlingCosts uses scale 4 and precision 18, the same decimal settings as
			// CarrierShippingFee and the insurance and tax amounts below.
			this.AddElementFieldInfo("ShippingdetailsEntity", "CSR_PackageHandlingCosts", typeof(System.Decimal), false, false, false, true,  (int)ShippingdetailsFieldIndex.CSR_PackageHandlingCosts, 0, 4, 18);
			// CSR_ShippingIrregular is a nullable Int32, not a Boolean. CSR_ShippingPackage is a
			// string of up to 32 characters.
			this.AddElementFieldInfo("ShippingdetailsEntity", "CSR_ShippingIrregular", typeof(System.Int32), false, false, false, true,  (int)ShippingdetailsFieldIndex.CSR_ShippingIrregular, 0, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "CSR_ShippingPackage", typeof(System.String), false, false, false, true,  (int)ShippingdetailsFieldIndex.CSR_ShippingPackage, 32, 0, 0);
			// The weights follow the same pattern as the dimensions: a Double value with a
			// 16-character unit string, for both the major and the minor part.
			this.AddElementFieldInfo("ShippingdetailsEntity", "CSR_WeightMajor", typeof(System.Double), false, false, false, true,  (int)ShippingdetailsFieldIndex.CSR_WeightMajor, 0, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "CSR_WeightMajorUnit", typeof(System.String), false, false, false, true,  (int)ShippingdetailsFieldIndex.CSR_WeightMajorUnit, 16, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "CSR_WeightMinor", typeof(System.Double), false, false, false, true,  (int)ShippingdetailsFieldIndex.CSR_WeightMinor, 0, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "CSR_WeightMinorUnit", typeof(System.String), false, false, false, true,  (int)ShippingdetailsFieldIndex.CSR_WeightMinorUnit, 16, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "CarrierShippingFee", typeof(System.Decimal), false, false, false, true,  (int)ShippingdetailsFieldIndex.CarrierShippingFee, 0, 4, 18);
			// ChangePaymentInstructionsBV is a nullable Int32 with no key flags.
			this.AddElementFieldInfo("ShippingdetailsEntity", "ChangePaymentInstructionsBV", typeof(System.Int32), false, false, false, true,  (int)ShippingdetailsFieldIndex.ChangePaymentInstructionsBV, 0, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "InsuranceFee", typeof(System.Decimal), false, false, false, true,  (int)ShippingdetailsFieldIndex.InsuranceFee, 0, 4, 18);
			// InsuranceOptionBasevalue is a string of up to 32 characters, while
			// InsuranceWantedBasevalue is an Int32. The Basevalue suffix does not imply one
			// particular type.
			this.AddElementFieldInfo("ShippingdetailsEntity", "InsuranceOptionBasevalue", typeof(System.String), false, false, false, true,  (int)ShippingdetailsFieldIndex.InsuranceOptionBasevalue, 32, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "InsuranceTotal", typeof(System.Decimal), false, false, false, true,  (int)ShippingdetailsFieldIndex.InsuranceTotal, 0, 4, 18);
			this.AddElementFieldInfo("ShippingdetailsEntity", "InsuranceWantedBasevalue", typeof(System.Int32), false, false, false, true,  (int)ShippingdetailsFieldIndex.InsuranceWantedBasevalue, 0, 0, 0);
			// PaymentInstructions has length int.MaxValue, so no practical limit is recorded for
			// it.
			this.AddElementFieldInfo("ShippingdetailsEntity", "PaymentInstructions", typeof(System.String), false, false, false, true,  (int)ShippingdetailsFieldIndex.PaymentInstructions, 2147483647, 0, 0);
			// SalesTaxPercent is a Double, while SalesTaxAmount is a decimal. In C# these two
			// types do not convert into each other implicitly, so arithmetic between them needs an
			// explicit cast.
			this.AddElementFieldInfo("ShippingdetailsEntity", "SalesTaxPercent", typeof(System.Double), false, false, false, true,  (int)ShippingdetailsFieldIndex.SalesTaxPercent, 0, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "SalesTaxState", typeof(System.String), false, false, false, true,  (int)ShippingdetailsFieldIndex.SalesTaxState, 16, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "SalesTaxAmount", typeof(System.Decimal), false, false, false, true,  (int)ShippingdetailsFieldIndex.SalesTaxAmount, 0, 4, 18);
			this.AddElementFieldInfo("ShippingdetailsEntity", "ShippingIncludedInTaxBasevalue", typeof(System.Int32), false, false, false, true,  (int)ShippingdetailsFieldIndex.ShippingIncludedInTaxBasevalue, 0, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "SellerPostalCode", typeof(System.String), false, false, false, true,  (int)ShippingdetailsFieldIndex.SellerPostalCode, 16, 0, 0);
			// ShippingRateErrorMsg is an unbounded string, whereas the rate and shipping type base
			// values are capped at 32 characters.
			this.AddElementFieldInfo("ShippingdetailsEntity", "ShippingRateErrorMsg", typeof(System.String), false, false, false, true,  (int)ShippingdetailsFieldIndex.ShippingRateErrorMsg, 2147483647, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "ShippingRateTypeBasevalue", typeof(System.String), false, false, false, true,  (int)ShippingdetailsFieldIndex.ShippingRateTypeBasevalue, 32, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "ShippingTypeBasevalue", typeof(System.String), false, false, false, true,  (int)ShippingdetailsFieldIndex.ShippingTypeBasevalue, 32, 0, 0);
			// SSOBasevalue and ISSOBasevalue are both strings with length int.MaxValue.
			this.AddElementFieldInfo("ShippingdetailsEntity", "SSOBasevalue", typeof(System.String), false, false, false, true,  (int)ShippingdetailsFieldIndex.SSOBasevalue, 2147483647, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "ISSOBasevalue", typeof(System.String), false, false, false, true,  (int)ShippingdetailsFieldIndex.ISSOBasevalue, 2147483647, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "ShippingServiceUsedBasevalue", typeof(System.Int32), false, false, false, true,  (int)ShippingdetailsFieldIndex.ShippingServiceUsedBasevalue, 0, 0, 0);
			// ShippingTrackingNr is text of up to 50 characters. PaymentEdited is a nullable
			// Boolean.
			this.AddElementFieldInfo("ShippingdetailsEntity", "ShippingTrackingNr", typeof(System.String), false, false, false, true,  (int)ShippingdetailsFieldIndex.ShippingTrackingNr, 50, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "PaymentEdited", typeof(System.Boolean), false, false, false, true,  (int)ShippingdetailsFieldIndex.PaymentEdited, 1, 0, 0);
			// Ts has the same nullable Guid settings as in SellingstatusEntity. The two discount
			// profile IDs that follow are strings of up to 32 characters.
			this.AddElementFieldInfo("ShippingdetailsEntity", "Ts", typeof(System.Guid), false, false, false, true,  (int)ShippingdetailsFieldIndex.Ts, 38, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "ShippingDiscountProfileID", typeof(System.String), false, false, false, true,  (int)ShippingdetailsFieldIndex.ShippingDiscountProfileID, 32, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "IntlShippingDiscountProfileID", typeof(System.String), false, false, false, true,  (int)ShippingdetailsFieldIndex.IntlShippingDiscountProfileID, 32, 0, 0);
			// The last four Boolean fields are nullable, so each one can hold no value besides
			// true or false.
			this.AddElementFieldInfo("ShippingdetailsEntity", "PromotionalShippingDiscount", typeof(System.Boolean), false, false, false, true,  (int)ShippingdetailsFieldIndex.PromotionalShippingDiscount, 1, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "IntlPromotionalShippingDiscount", typeof(System.Boolean), false, false, false, true,  (int)ShippingdetailsFieldIndex.IntlPromotionalShippingDiscount, 1, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "DomesticRateTable", typeof(System.Boolean), false, false, false, true,  (int)ShippingdetailsFieldIndex.DomesticRateTable, 1, 0, 0);
			this.AddElementFieldInfo("ShippingdetailsEntity", "IntlRateTable", typeof(System.Boolean), false, false, false, true,  (int)ShippingdetailsFieldIndex.IntlRateTable, 1, 0, 0);
		}
		/// <summary> Initializes the ModelInfoProvider for the ShopConnectorStockItemMappingsEntity 'ShopConnectorStockItemMappingsEntity'.</summary>
		private void InitShopConnectorStockItemMappingsEntityInfo()
		{
			// ShopConnectorStockItemMappingsEntity is tied to
			// ShopConnectorStockItemMappingsFieldIndex under this literal element name.
			base.AddFieldIndexEnumForElementName(typeof(ShopConnectorStockItemMappingsFieldIndex), "ShopConnectorStockItemMappingsEntity");
			// ID is a 64-bit writable primary key, like the keys of the print-job elements.
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "ID", typeof(System.Int64), true, false, false, false, (int)ShopConnectorStockItemMappingsFieldIndex.ID, 0, 0, 0);
			// EnvironmentID, DbUserDBID and StockItemDBID are the three fields flagged as foreign
			// keys. ConnectorID, between them, carries no key flag.
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "EnvironmentID", typeof(System.Int32), false, true, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.EnvironmentID, 0, 0, 0);
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "DbUserDBID", typeof(System.Int32), false, true, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.DbUserDBID, 0, 0, 0);
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "ConnectorID", typeof(System.Int32), false, false, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.ConnectorID, 0, 0, 0);
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "StockItemDBID", typeof(System.Int32), false, true, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.StockItemDBID, 0, 0, 0);
			// IncludeItem is a nullable Boolean registered with maximum length 0, while the other
			// Boolean fields of this element use 1.
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "IncludeItem", typeof(System.Boolean), false, false, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.IncludeItem, 0, 0, 0);
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "ExternalItemID", typeof(System.String), false, false, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.ExternalItemID, 50, 0, 0);
			// LastUpdated, LastPicturesUpdate, LastStockUpdated and LastPriceUpdate are all
			// nullable DateTime fields, so each timestamp can be missing independently of the
			// others.
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "LastUpdated", typeof(System.DateTime), false, false, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.LastUpdated, 8, 0, 0);
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "ImageMappingData", typeof(System.String), false, false, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.ImageMappingData, 2147483647, 0, 0);
			// ProductUrl is capped at 400 characters. ImageMappingData, just above it, has no
			// practical limit.
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "ProductUrl", typeof(System.String), false, false, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.ProductUrl, 400, 0, 0);
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "LastPicturesUpdate", typeof(System.DateTime), false, false, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.LastPicturesUpdate, 8, 0, 0);
			// Quantity is a nullable Int32 and Inactive is a nullable Boolean.
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "Quantity", typeof(System.Int32), false, false, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.Quantity, 0, 0, 0);
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "LastStockUpdated", typeof(System.DateTime), false, false, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.LastStockUpdated, 8, 0, 0);
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "Inactive", typeof(System.Boolean), false, false, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.Inactive, 1, 0, 0);
			// Price uses scale 4 and precision 18, the same as the decimal amounts of
			// SellingstatusEntity.
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "Price", typeof(System.Decimal), false, false, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.Price, 0, 4, 18);
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "LastPriceUpdate", typeof(System.DateTime), false, false, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.LastPriceUpdate, 8, 0, 0);
			// IsVariation and IsParentStockItem are nullable Booleans. ParentExternalID is an
			// unbounded string, not an integer.
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "IsVariation", typeof(System.Boolean), false, false, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.IsVariation, 1, 0, 0);
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "IsParentStockItem", typeof(System.Boolean), false, false, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.IsParentStockItem, 1, 0, 0);
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "ParentExternalID", typeof(System.String), false, false, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.ParentExternalID, 2147483647, 0, 0);
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "Sku", typeof(System.String), false, false, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.Sku, 2147483647, 0, 0);
			// ListingError_Data is an unbounded string and ListingError_Count is a nullable Int32.
			// They are separate fields, so the count is not derived from the data here.
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "ListingError_Data", typeof(System.String), false, false, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.ListingError_Data, 2147483647, 0, 0);
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "ListingError_Count", typeof(System.Int32), false, false, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.ListingError_Count, 0, 0, 0);
			// The field name ConectorSpecificData is spelt as shown, matching its enum member. A
			// rename has to change both the string and the enum member.
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "ConectorSpecificData", typeof(System.String), false, false, false, true,  (int)ShopConnectorStockItemMappingsFieldIndex.ConectorSpecificData, 2147483647, 0, 0);
			// ManufacturerCustomFieldNo is a string of up to 100 characters, and SiteID, a
			// nullable Int32, closes the list for this element.
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "ManufacturerCustomFieldNo", typeof(System.String), false, false, false, true, (int)ShopConnectorStockItemMappingsFieldIndex.ManufacturerCustomFieldNo, 100, 0, 0);
			this.AddElementFieldInfo("ShopConnectorStockItemMappingsEntity", "SiteID", typeof(System.Int32), false, false, false, true, (int)ShopConnectorStockItemMappingsFieldIndex.SiteID, 0, 0, 0);
		}
		/// <summary> Initializes the ModelInfoProvider for the StatisticTransactionEntity 'StatisticTransactionEntity'.</summary>
		private void InitStatisticTransactionEntityInfo()
		{
			// StatisticTransactionEntity is tied to StatisticTransactionFieldIndex. Unlike every
			// other element in this file, none of its fields is flagged as primary key, and every
			// one of them is flagged non-nullable.
			base.AddFieldIndexEnumForElementName(typeof(StatisticTransactionFieldIndex), "StatisticTransactionEntity");
			// Title and Sku are strings of up to 1000 characters. All four boolean flags are
			// false.
			this.AddElementFieldInfo("StatisticTransactionEntity", "Title", typeof(System.String), false, false, false, false, (int)StatisticTransactionFieldIndex.Title, 1000, 0, 0);
			this.AddElementFieldInfo("StatisticTransactionEntity", "Sku", typeof(System.String), false, false, false, false, (int)StatisticTransactionFieldIndex.Sku, 1000, 0, 0);
			this.AddElementFieldInfo("StatisticTransactionEntity", "QuantityPurchased", typeof(System.Int32), false, false, false, false, (int)StatisticTransactionFieldIndex.QuantityPurchased, 0, 0, 0);
			// TransactionPrice has scale 4 and precision 8, leaving four digits before the point.
			// Its largest value is therefore 9999.9999, far narrower than the precision-18 amounts
			// elsewhere, so 10000 does not fit.
			this.AddElementFieldInfo("StatisticTransactionEntity", "TransactionPrice", typeof(System.Decimal), false, false, false, false, (int)StatisticTransactionFieldIndex.TransactionPrice, 0, 4, 8);
			// Hour, Month, Year, YearMonth, KW, YearKW and DayOfWeek are all strings of up to 256
			// characters. When they are compared as text, "10" sorts before "9".
			this.AddElementFieldInfo("StatisticTransactionEntity", "Hour", typeof(System.String), false, false, false, false, (int)StatisticTransactionFieldIndex.Hour, 256, 0, 0);
			this.AddElementFieldInfo("StatisticTransactionEntity", "Month", typeof(System.String), false, false, false, false, (int)StatisticTransactionFieldIndex.Month, 256, 0, 0);
			this.AddElementFieldInfo("StatisticTransactionEntity", "Year", typeof(System.String), false, false, false, false, (int)StatisticTransactionFieldIndex.Year, 256, 0, 0);
			this.AddElementFieldInfo("StatisticTransactionEntity", "YearMonth", typeof(System.String), false, false, false, false, (int)StatisticTransactionFieldIndex.YearMonth, 256, 0, 0);
			this.AddElementFieldInfo("StatisticTransactionEntity", "KW", typeof(System.String), false, false, false, false, (int)StatisticTransactionFieldIndex.KW, 256, 0, 0);
			this.AddElementFieldInfo("StatisticTransactionEntity", "YearKW", typeof(System.String), false, false, false, false, (int)StatisticTransactionFieldIndex.YearKW, 256, 0, 0);
			this.AddElementFieldInfo("StatisticTransactionEntity", "DayOfWeek", typeof(System.String), false, false, false, false, (int)StatisticTransactionFieldIndex.DayOfWeek, 256, 0, 0);
			// CreatedDate is the only DateTime field of this element, and it is non-nullable.
			this.AddElementFieldInfo("StatisticTransactionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, (int)StatisticTransactionFieldIndex.CreatedDate, 8, 0, 0);
			this.AddElementFieldInfo("StatisticTransactionEntity", "ListingType", typeof(System.String), false, false, false, false, (int)StatisticTransactionFieldIndex.ListingType, 1000, 0, 0);
			// Fee, ListingFee, EBayTotalFees, CostPrice, Profit and ProfitShippingCosts share
			// scale 4 and precision 8, and so share the 9999.9999 ceiling.
			this.AddElementFieldInfo("StatisticTransactionEntity", "Fee", typeof(System.Decimal), false, false, false, false, (int)StatisticTransactionFieldIndex.Fee, 0, 4, 8);
			this.AddElementFieldInfo("StatisticTransactionEntity", "ListingFee", typeof(System.Decimal), false, false, false, false, (int)StatisticTransactionFieldIndex.ListingFee, 0, 4, 8);
			this.AddElementFieldInfo("StatisticTransactionEntity", "EBayTotalFees", typeof(System.Decimal), false, false, false, false, (int)StatisticTransactionFieldIndex.EBayTotalFees, 0, 4, 8);
			this.AddElementFieldInfo("StatisticTransactionEntity", "CostPrice", typeof(System.Decimal), false, false, false, false, (int)StatisticTransactionFieldIndex.CostPrice, 0, 4, 8);
			this.AddElementFieldInfo("StatisticTransactionEntity", "Profit", typeof(System.Decimal), false, false, false, false, (int)StatisticTransactionFieldIndex.Profit, 0, 4, 8);
			this.AddElementFieldInfo("StatisticTransactionEntity", "ProfitShippingCosts", typeof(System.Decimal), false, false, false, false, (int)StatisticTransactionFieldIndex.ProfitShippingCosts, 0, 4, 8);
			// StockItemRefCode and StockItemTitle are strings of up to 1000 characters.
			this.AddElementFieldInfo("StatisticTransactionEntity", "StockItemRefCode", typeof(System.String), false, false, false, false, (int)StatisticTransactionFieldIndex.StockItemRefCode, 1000, 0, 0);
			this.AddElementFieldInfo("StatisticTransactionEntity", "StockItemTitle", typeof(System.String), false, false, false, false, (int)StatisticTransactionFieldIndex.StockItemTitle, 1000, 0, 0);
			// BidCount and WatchCount are non-nullable Int32 fields.
			this.AddElementFieldInfo("StatisticTransactionEntity", "BidCount", typeof(System.Int32), false, false, false, false, (int)StatisticTransactionFieldIndex.BidCount, 0, 0, 0);
			this.AddElementFieldInfo("StatisticTransactionEntity", "WatchCount", typeof(System.Int32), false, false, false, false, (int)StatisticTransactionFieldIndex.WatchCount, 0, 0, 0);
			// CurrencyCode is a string of up to 16 characters.
			this.AddElementFieldInfo("StatisticTransactionEntity", "CurrencyCode", typeof(System.String), false, false, false, false, (int)StatisticTransactionFieldIndex.CurrencyCode, 16, 0, 0);
			// TransactionDBID is an Int32 that is not flagged as a foreign key.
			this.AddElementFieldInfo("StatisticTransactionEntity", "TransactionDBID", typeof(System.Int32), false, false, false, false, (int)StatisticTransactionFieldIndex.TransactionDBID, 0, 0, 0);
			// Dummy1, Dummy2 and Dummy3 are non-nullable strings of up to 1000 characters, with
			// the same settings as Title.
			this.AddElementFieldInfo("StatisticTransactionEntity", "Dummy1", typeof(System.String), false, false, false, false, (int)StatisticTransactionFieldIndex.Dummy1, 1000, 0, 0);
			this.AddElementFieldInfo("StatisticTransactionEntity", "Dummy2", typeof(System.String), false, false, false, false, (int)StatisticTransactionFieldIndex.Dummy2, 1000, 0, 0);
			this.AddElementFieldInfo("StatisticTransactionEntity", "Dummy3", typeof(System.String), false, false, false, false, (int)StatisticTransactionFieldIndex.Dummy3, 1000, 0, 0);
			// EnvironmentID and DbUserID are non-nullable Int32 fields here, with no foreign-key
			// flag.
			this.AddElementFieldInfo("StatisticTransactionEntity", "EnvironmentID", typeof(System.Int32), false, false, false, false, (int)StatisticTransactionFieldIndex.EnvironmentID, 0, 0, 0);
			this.AddElementFieldInfo("StatisticTransactionEntity", "DbUserID", typeof(System.Int32), false, false, false, false, (int)StatisticTransactionFieldIndex.DbUserID, 0, 0, 0);
			this.AddElementFieldInfo("StatisticTransactionEntity", "ListingFeeUnsoldItem", typeof(System.Decimal), false, false, false, false, (int)StatisticTransactionFieldIndex.ListingFeeUnsoldItem, 0, 4, 8);
			// ListingFeeUnsoldItem and ListingFeeOfCanceledItems end this element, again with
			// scale 4 and precision 8.
			this.AddElementFieldInfo("StatisticTransactionEntity", "ListingFeeOfCanceledItems", typeof(System.Decimal), false, false, false, false, (int)StatisticTransactionFieldIndex.ListingFeeOfCanceledItems, 0, 4, 8);
		}
		/// <summary> Initializes the ModelInfoProvider for the StatusEntity 'StatusEntity'.</summary>
		private void InitStatusEntityInfo()
		{
			// StatusEntity is tied to StatusFieldIndex under the literal name that the calls below
			// repeat.
			base.AddFieldIndexEnumForElementName(typeof(StatusFieldIndex), "StatusEntity");
			// ID is an Int32 primary key that is not read-only.
			this.AddElementFieldInfo("StatusEntity", "ID", typeof(System.Int32), true, false, false, false, (int)StatusFieldIndex.ID, 0, 0, 0);
			this.AddElementFieldInfo("StatusEntity", "Type", typeof(System.String), false, false, false, true,  (int)StatusFieldIndex.Type, 50, 0, 0);
			// IsSystem is a nullable Boolean. Type, above it, is a string of up to 50 characters.
			this.AddElementFieldInfo("StatusEntity", "IsSystem", typeof(System.Boolean), false, false, false, true,  (int)StatusFieldIndex.IsSystem, 1, 0, 0);
			// Key, Value and Caption are nullable strings capped at 255 characters each.
			this.AddElementFieldInfo("StatusEntity", "Key", typeof(System.String), false, false, false, true,  (int)StatusFieldIndex.Key, 255, 0, 0);
			this.AddElementFieldInfo("StatusEntity", "Value", typeof(System.String), false, false, false, true,  (int)StatusFieldIndex.Value, 255, 0, 0);
			this.AddElementFieldInfo("StatusEntity", "Caption", typeof(System.String), false, false, false, true,  (int)StatusFieldIndex.Caption, 255, 0, 0);
			// Color is stored as a nullable Int64, not as text.
			this.AddElementFieldInfo("StatusEntity", "Color", typeof(System.Int64), false, false, false, true,  (int)StatusFieldIndex.Color, 0, 0, 0);
			// Icon and Data are strings with length int.MaxValue.
			this.AddElementFieldInfo("StatusEntity", "Icon", typeof(System.String), false, false, false, true,  (int)StatusFieldIndex.Icon, 2147483647, 0, 0);
			this.AddElementFieldInfo("StatusEntity", "Data", typeof(System.String), false, false, false, true,  (int)StatusFieldIndex.Data, 2147483647, 0, 0);
		}
		/// <summary> Initializes the ModelInfoProvider for the StockEntity 'StockEntity'.</summary>
		private void InitStockEntityInfo()
		{
			// StockEntity is tied to StockFieldIndex and is the last element registered in this
			// class part.
			base.AddFieldIndexEnumForElementName(typeof(StockFieldIndex), "StockEntity");
			// The ID field is a read-only Int32 primary key.
			this.AddElementFieldInfo("StockEntity", "ID", typeof(System.Int32), true, false, true, false, (int)StockFieldIndex.ID, 0, 0, 0);
			// EnvID and AddressDBID are flagged as foreign keys. SupplierDBID, further down, is
			// the third.
			this.AddElementFieldInfo("StockEntity", "EnvID", typeof(System.Int32), false, true, false, true,  (int)StockFieldIndex.EnvID, 0, 0, 0);
			this.AddElementFieldInfo("StockEntity", "AddressDBID", typeof(System.Int32), false, true, false, true,  (int)StockFieldIndex.AddressDBID, 0, 0, 0);
			// Name and Email are nullable strings of up to 100 characters.
			this.AddElementFieldInfo("StockEntity", "Name", typeof(System.String), false, false, false, true,  (int)StockFieldIndex.Name, 100, 0, 0);
			this.AddElementFieldInfo("StockEntity", "Email", typeof(System.String), false, false, false, true,  (int)StockFieldIndex.Email, 100, 0, 0);
			this.AddElementFieldInfo("StockEntity", "DontAutoApprove", typeof(System.Boolean), false, false, false, true,  (int)StockFieldIndex.DontAutoApprove, 1, 0, 0);
			// SortOrder is an Int16 here, unlike the Int32 SortOrder of ResourcesEntity, so values
			// above 32767 do not fit.
			this.AddElementFieldInfo("StockEntity", "SortOrder", typeof(System.Int16), false, false, false, true,  (int)StockFieldIndex.SortOrder, 0, 0, 0);
			// Notes, Data and FullfillmentData all have length int.MaxValue.
			this.AddElementFieldInfo("StockEntity", "Notes", typeof(System.String), false, false, false, true,  (int)StockFieldIndex.Notes, 2147483647, 0, 0);
			this.AddElementFieldInfo("StockEntity", "Data", typeof(System.String), false, false, false, true,  (int)StockFieldIndex.Data, 2147483647, 0, 0);
			this.AddElementFieldInfo("StockEntity", "FullfillmentData", typeof(System.String), false, false, false, true,  (int)StockFieldIndex.FullfillmentData, 2147483647, 0, 0);
			this.AddElementFieldInfo("StockEntity", "SendMail_IsReadyForShipping", typeof(System.Boolean), false, false, false, true,  (int)StockFieldIndex.SendMail_IsReadyForShipping, 1, 0, 0);
			// StockType is a nullable Int16. StockIsNotAvailableForSale is a nullable Boolean.
			this.AddElementFieldInfo("StockEntity", "StockType", typeof(System.Int16), false, false, false, true,  (int)StockFieldIndex.StockType, 0, 0, 0);
			this.AddElementFieldInfo("StockEntity", "StockIsNotAvailableForSale", typeof(System.Boolean), false, false, false, true,  (int)StockFieldIndex.StockIsNotAvailableForSale, 1, 0, 0);
			// SupplierDBID is the third foreign-key field of StockEntity.
			this.AddElementFieldInfo("StockEntity", "SupplierDBID", typeof(System.Int32), false, true, false, true,  (int)StockFieldIndex.SupplierDBID, 0, 0, 0);
			this.AddElementFieldInfo("StockEntity", "ConnectorSettings", typeof(System.String), false, false, false, true,  (int)StockFieldIndex.ConnectorSettings, 2147483647, 0, 0);
			// MinShippingPriorityClass is a nullable Int16.
			this.AddElementFieldInfo("StockEntity", "MinShippingPriorityClass", typeof(System.Int16), false, false, false, true,  (int)StockFieldIndex.MinShippingPriorityClass, 0, 0, 0);
			// IsSystemStock, a nullable Boolean, is the last field of StockEntity.
			this.AddElementFieldInfo("StockEntity", "IsSystemStock", typeof(System.Boolean), false, false, false, true, (int)StockFieldIndex.IsSystemStock, 1, 0, 0);
		}
	}
}
