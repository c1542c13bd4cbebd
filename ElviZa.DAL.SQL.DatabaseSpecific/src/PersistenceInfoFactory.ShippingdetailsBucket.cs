///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;



using ElviZa.DAL.SQL.HelperClasses;


namespace ElviZa.DAL.SQL.DatabaseSpecific
{
	/// <summary>Factory class to produce the persistence info to proper objects.</summary>
	internal partial class PersistenceInfoFactory
	{
		/// <summary>Creates the persistence info for the ShippingdetailsEntity type.</summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateShippingdetailsEntityBucket()
		{
			// Builds the mapping between the ShippingdetailsEntity's fields and the columns of
			// table shippingdetails in catalog auctionstudio, schema dbo, and returns it as one
			// PersistenceInfoBucket. Each AddFieldPersistenceInfo call pairs an entity field name
			// with a FieldPersistenceInfo. Its arguments, in order, give catalog, schema, table,
			// column name, nullability, database type code, maximum length, scale, precision,
			// identity flag, identity source, type converter and .NET type. The method is private
			// and static, so only code inside this partial class can call it. Every call builds a
			// fresh bucket, and nothing is shared between calls. A change to the table's columns
			// has to be mirrored in the matching line here.
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// ID is the only field flagged as an identity. Its tenth argument is true, and its
			// eleventh names @@IDENTITY, the SQL Server expression for the last identity value
			// created in the session, given as the source of the generated key. ID is also one of
			// the four fields whose column is marked not nullable by a false fifth argument. The
			// other three are EnvironmentID, SiteID and PaymentEdited.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ID", false, 8, 0, 0, 10, true, "@@IDENTITY", null, typeof(int)));
			// Integer fields all pair type code 8 with length 0, scale 0 and precision 10. Every
			// field except ID passes false as the identity flag and leaves the identity source
			// empty.
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "EnvironmentID", false, 8, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "SiteID", false, 8, 0, 0, 10, false, "", null, typeof(int)));
			// From ItemDBID through ShippingTrackingNr every column is declared nullable. ItemDBID
			// and ItemID are separate columns: ItemDBID is an int, and ItemID is a string with a
			// maximum length of 48.
			toReturn.AddFieldPersistenceInfo("ItemDBID", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ItemDBID", true, 8, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ItemID", true, 12, 48, 0, 0, false, "", null, typeof(string)));
			// The first argument is the entity field name used as the lookup key, and it need not
			// match the column. Here AllowPaymentEditBasevalue maps to column AllowPaymentEdit.
			// Several later keys carry the same Basevalue suffix, such as InsuranceOptionBasevalue
			// and SSOBasevalue. Code that looks these fields up by name must use the suffixed key,
			// while the column name stays unsuffixed.
			toReturn.AddFieldPersistenceInfo("AllowPaymentEditBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "AllowPaymentEdit", true, 8, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("ApplyShippingDiscountBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ApplyShippingDiscount", true, 8, 0, 0, 10, false, "", null, typeof(int)));
			// String columns with type code 12 carry their maximum length in the seventh argument,
			// with scale and precision both 0. In this table those lengths are 16, 32, 48 or 50.
			toReturn.AddFieldPersistenceInfo("CSR_OriginatingPostalCode", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "CSR_OriginatingPostalCode", true, 12, 16, 0, 0, false, "", null, typeof(string)));
			// Floating-point fields use type code 6, map to double, and have length 0 and
			// precision 38. Each package dimension and weight has a paired string unit column,
			// such as CSR_PackageDepth with CSR_PackageDepthUnit.
			toReturn.AddFieldPersistenceInfo("CSR_PackageDepth", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "CSR_PackageDepth", true, 6, 0, 0, 38, false, "", null, typeof(double)));
			toReturn.AddFieldPersistenceInfo("CSR_PackageDepthUnit", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "CSR_PackageDepthUnit", true, 12, 16, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("CSR_PackageLength", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "CSR_PackageLength", true, 6, 0, 0, 38, false, "", null, typeof(double)));
			toReturn.AddFieldPersistenceInfo("CSR_PackageLengthUnit", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "CSR_PackageLengthUnit", true, 12, 16, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("CSR_PackageWidth", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "CSR_PackageWidth", true, 6, 0, 0, 38, false, "", null, typeof(double)));
			toReturn.AddFieldPersistenceInfo("CSR_PackageWidthUnit", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "CSR_PackageWidthUnit", true, 12, 16, 0, 0, false, "", null, typeof(string)));
			// Cost and amount fields use type code 9 mapped to decimal, with scale 4 and precision
			// 19. A value therefore has at most four digits after the decimal point and nineteen
			// digits in total, as in 12.3456.
			toReturn.AddFieldPersistenceInfo("CSR_PackageHandlingCosts", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "CSR_PackageHandlingCosts", true, 9, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("CSR_ShippingIrregular", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "CSR_ShippingIrregular", true, 8, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("CSR_ShippingPackage", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "CSR_ShippingPackage", true, 12, 32, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("CSR_WeightMajor", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "CSR_WeightMajor", true, 6, 0, 0, 38, false, "", null, typeof(double)));
			toReturn.AddFieldPersistenceInfo("CSR_WeightMajorUnit", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "CSR_WeightMajorUnit", true, 12, 16, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("CSR_WeightMinor", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "CSR_WeightMinor", true, 6, 0, 0, 38, false, "", null, typeof(double)));
			toReturn.AddFieldPersistenceInfo("CSR_WeightMinorUnit", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "CSR_WeightMinorUnit", true, 12, 16, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("CarrierShippingFee", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "CarrierShippingFee", true, 9, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("ChangePaymentInstructionsBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ChangePaymentInstructions", true, 8, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("InsuranceFee", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "InsuranceFee", true, 9, 0, 4, 19, false, "", null, typeof(decimal)));
			// InsuranceOptionBasevalue maps to a string column with a maximum length of 32. The
			// Basevalue-suffixed fields before it, AllowPaymentEdit, ApplyShippingDiscount and
			// ChangePaymentInstructions, all map to int columns.
			toReturn.AddFieldPersistenceInfo("InsuranceOptionBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "InsuranceOption", true, 12, 32, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("InsuranceTotal", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "InsuranceTotal", true, 9, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("InsuranceWantedBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "InsuranceWanted", true, 8, 0, 0, 10, false, "", null, typeof(int)));
			// Type code 11 fields, such as PaymentInstructions, give 1073741823 (2^30 − 1) as
			// their maximum length. That is far above the 16 to 50 limits of the type code 12
			// string columns.
			toReturn.AddFieldPersistenceInfo("PaymentInstructions", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "PaymentInstructions", true, 11, 1073741823, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("SalesTaxPercent", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "SalesTaxPercent", true, 6, 0, 0, 38, false, "", null, typeof(double)));
			toReturn.AddFieldPersistenceInfo("SalesTaxState", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "SalesTaxState", true, 12, 16, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("SalesTaxAmount", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "SalesTaxAmount", true, 9, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("ShippingIncludedInTaxBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ShippingIncludedInTax", true, 8, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("SellerPostalCode", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "SellerPostalCode", true, 12, 16, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ShippingRateErrorMsg", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ShippingRateErrorMsg", true, 11, 1073741823, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ShippingRateTypeBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ShippingRateType", true, 12, 32, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ShippingTypeBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ShippingType", true, 12, 32, 0, 0, false, "", null, typeof(string)));
			// The SSO1, SSO2 and SSO3 groups each map the same four columns, with the same types,
			// sizes and nullability. They differ only in the column prefix: insurance cost,
			// service name, service cost and additional cost.
			toReturn.AddFieldPersistenceInfo("SSO1_ShippingInsuranceCost", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "SSO1_ShippingInsuranceCost", true, 9, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("SSO1_ShippingService", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "SSO1_ShippingService", true, 12, 32, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("SSO1_ShippingServiceCost", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "SSO1_ShippingServiceCost", true, 9, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("SSO1_AdditionalCost", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "SSO1_AdditionalCost", true, 9, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("SSO2_ShippingInsuranceCost", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "SSO2_ShippingInsuranceCost", true, 9, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("SSO2_ShippingService", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "SSO2_ShippingService", true, 12, 32, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("SSO2_ShippingServiceCost", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "SSO2_ShippingServiceCost", true, 9, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("SSO2_AdditionalCost", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "SSO2_AdditionalCost", true, 9, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("SSO3_ShippingInsuranceCost", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "SSO3_ShippingInsuranceCost", true, 9, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("SSO3_ShippingService", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "SSO3_ShippingService", true, 12, 32, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("SSO3_ShippingServiceCost", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "SSO3_ShippingServiceCost", true, 9, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("SSO3_AdditionalCost", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "SSO3_AdditionalCost", true, 9, 0, 4, 19, false, "", null, typeof(decimal)));
			// Unlike the SSO groups, the ISSO1 to ISSO3 groups have no insurance-cost column.
			// Instead they add a ShipToLocation string with a maximum length of 48, alongside
			// service name, service cost and additional cost.
			toReturn.AddFieldPersistenceInfo("ISSO1_ShippingService", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ISSO1_ShippingService", true, 12, 32, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ISSO1_ShippingServiceCost", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ISSO1_ShippingServiceCost", true, 9, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("ISSO1_AdditionalCost", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ISSO1_AdditionalCost", true, 9, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("ISSO1_ShipToLocation", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ISSO1_ShipToLocation", true, 12, 48, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ISSO2_ShippingService", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ISSO2_ShippingService", true, 12, 32, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ISSO2_ShippingServiceCost", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ISSO2_ShippingServiceCost", true, 9, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("ISSO2_AdditionalCost", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ISSO2_AdditionalCost", true, 9, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("ISSO2_ShipToLocation", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ISSO2_ShipToLocation", true, 12, 48, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ISSO3_ShippingService", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ISSO3_ShippingService", true, 12, 32, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ISSO3_ShippingServiceCost", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ISSO3_ShippingServiceCost", true, 9, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("ISSO3_AdditionalCost", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ISSO3_AdditionalCost", true, 9, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("ISSO3_ShipToLocation", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ISSO3_ShipToLocation", true, 12, 48, 0, 0, false, "", null, typeof(string)));
			// SSOBasevalue and ISSOBasevalue map the columns SSO and ISSO. Like
			// PaymentInstructions, they use type code 11 with the 1073741823 length, and they sit
			// beside the numbered SSO and ISSO columns above.
			toReturn.AddFieldPersistenceInfo("SSOBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "SSO", true, 11, 1073741823, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ISSOBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ISSO", true, 11, 1073741823, 0, 0, false, "", null, typeof(string)));
			// ShippingServiceUsedBasevalue is another suffixed key whose column,
			// ShippingServiceUsed, drops the suffix and holds an int.
			toReturn.AddFieldPersistenceInfo("ShippingServiceUsedBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ShippingServiceUsed", true, 8, 0, 0, 10, false, "", null, typeof(int)));
			// ShippingTrackingNr is the only string column here with a maximum length of 50.
			toReturn.AddFieldPersistenceInfo("ShippingTrackingNr", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "ShippingTrackingNr", true, 12, 50, 0, 0, false, "", null, typeof(string)));
			// PaymentEdited is the only bool field, with type code 2 and precision 1. Unlike every
			// field after SiteID except this one, its column is marked not nullable.
			toReturn.AddFieldPersistenceInfo("PaymentEdited", new FieldPersistenceInfo("auctionstudio", "dbo", "shippingdetails", "PaymentEdited", false, 2, 0, 0, 1, false, "", null, typeof(bool)));
			// The bucket is returned fully populated, and a new one is built on each call, so no
			// mapping is cached in this method.
			return toReturn;
		}
	}
}
