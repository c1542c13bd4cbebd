/*
 * Builds the field-to-column mappings that LLBLGen's Access query engine uses for three entities,
 * stored in the tables Resources, sellingstatus and shippingdetails. Each private static method
 * creates a new PersistenceInfoBucket on every call, registers one FieldPersistenceInfo per entity
 * field under that field's name, and returns the bucket. The methods share no state and keep
 * nothing between calls. Each FieldPersistenceInfo gives, in order: the schema ("Default" in every
 * entry), the table, the column, whether the column is nullable, a type code, a maximum length,
 * scale, precision, the identity flag with its retrieval statement, a type converter (null
 * throughout), and the .NET type of the value.
 */
namespace ElviZa.DAL.DatabaseSpecific
{
    using System;

    using global::SD.LLBLGen.Pro.DQE.Access;
    using global::SD.LLBLGen.Pro.ORMSupportClasses;

    using ElviZa.DAL;
    using ElviZa.DAL.FactoryClasses;
    using ElviZa.DAL.HelperClasses;

    internal partial class PersistenceInfoFactory
    {
        /// <summary>
        /// Maps the Resources table's six columns. The field names and column names are identical
        /// here, so a field such as "ResourceName" is read from and written to the column
        /// "ResourceName". The method allocates a new bucket per call; callers that call it twice
        /// get two independent buckets.
        /// </summary>
        private static PersistenceInfoFactory.PersistenceInfoBucket CreateResourcesEntityBucket()
        {
            // A fresh bucket receives every mapping below. Nothing is added after the return, so
            // this method alone decides the bucket's contents.
            PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
            // Id is the only identity column here: it is marked non-nullable, the isIdentity
            // argument is true, and "@@IDENTITY" is passed as the statement to run after an insert
            // to read the generated key. Every other entry in this file passes false and an empty
            // string in those two positions.
            toReturn.AddFieldPersistenceInfo("Id", new FieldPersistenceInfo("Default", "Resources", "Id", false, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), true, "@@IDENTITY", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            // String columns in this table use type code 202 with a maximum length of 255.
            // Precision is 0 for them, while the Int32 columns use 10, the same pairing used in
            // the other two methods.
            toReturn.AddFieldPersistenceInfo("ResourceGroup", new FieldPersistenceInfo("Default", "Resources", "ResourceGroup", true, 202, 255, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            toReturn.AddFieldPersistenceInfo("ResourceName", new FieldPersistenceInfo("Default", "Resources", "ResourceName", true, 202, 255, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            // ResourceID is a nullable 255-character string and is separate from the Int32
            // identity column Id declared above; the two differ only by letter case, so the exact
            // key string matters when looking up a mapping.
            toReturn.AddFieldPersistenceInfo("ResourceID", new FieldPersistenceInfo("Default", "Resources", "ResourceID", true, 202, 255, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            // SiteID is nullable in Resources. In sellingstatus and shippingdetails the SiteID
            // column is declared non-nullable, so a missing site value is only acceptable for this
            // table.
            toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("Default", "Resources", "SiteID", true, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            toReturn.AddFieldPersistenceInfo("SortOrder", new FieldPersistenceInfo("Default", "Resources", "SortOrder", true, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            // The bucket is returned as built, with six entries, one per AddFieldPersistenceInfo
            // call above.
            return toReturn;
        }

        /// <summary>
        /// Maps the sellingstatus table. Most entries use the same name for field and column, but
        /// two do not: fields whose names end in "Basevalue" map to a column without that suffix,
        /// so the key used for lookup and the column named in SQL differ.
        /// </summary>
        private static PersistenceInfoFactory.PersistenceInfoBucket CreateSellingstatusEntityBucket()
        {
            // As in the other methods, a new bucket is created per call and filled before being
            // returned.
            PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
            // ID is the identity key of sellingstatus: non-nullable, isIdentity true and read back
            // with "@@IDENTITY" after an insert. The field name here is "ID" in capitals, unlike
            // "Id" in Resources.
            toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", "sellingstatus", "ID", false, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), true, "@@IDENTITY", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            // EnvironmentID and SiteID (next line) are the first two non-identity columns declared
            // non-nullable in this table. Every later column in this method passes true for
            // nullability.
            toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("Default", "sellingstatus", "EnvironmentID", false, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("Default", "sellingstatus", "SiteID", false, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            // ItemDBID is an Int32 and ItemID on the next line is a string, so the same item can
            // be referenced by two separately mapped columns. Both are nullable here.
            toReturn.AddFieldPersistenceInfo("ItemDBID", new FieldPersistenceInfo("Default", "sellingstatus", "ItemDBID", true, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            // ItemID is limited to 48 characters under type code 202, the same length the
            // shippingdetails mapping gives its ItemID column.
            toReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("Default", "sellingstatus", "ItemID", true, 202, 48, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            toReturn.AddFieldPersistenceInfo("BidCount", new FieldPersistenceInfo("Default", "sellingstatus", "BidCount", true, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            // Decimal fields in this file are all mapped with type code 6, precision 19 and scale
            // 0. The scale argument is 0 in every entry, including these decimal columns.
            toReturn.AddFieldPersistenceInfo("BidIncrement", new FieldPersistenceInfo("Default", "sellingstatus", "BidIncrement", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            toReturn.AddFieldPersistenceInfo("ConvertedCurrentPrice", new FieldPersistenceInfo("Default", "sellingstatus", "ConvertedCurrentPrice", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            toReturn.AddFieldPersistenceInfo("CurrentPrice", new FieldPersistenceInfo("Default", "sellingstatus", "CurrentPrice", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            toReturn.AddFieldPersistenceInfo("HighBidderDBID", new FieldPersistenceInfo("Default", "sellingstatus", "HighBidderDBID", true, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            // HighBidderUserID allows 64 characters, unlike the 48 allowed for ItemID, while
            // HighBidderDBID on the previous line holds the Int32 counterpart.
            toReturn.AddFieldPersistenceInfo("HighBidderUserID", new FieldPersistenceInfo("Default", "sellingstatus", "HighBidderUserID", true, 202, 64, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            toReturn.AddFieldPersistenceInfo("LeadCount", new FieldPersistenceInfo("Default", "sellingstatus", "LeadCount", true, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            toReturn.AddFieldPersistenceInfo("MinimumToBid", new FieldPersistenceInfo("Default", "sellingstatus", "MinimumToBid", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            toReturn.AddFieldPersistenceInfo("QuantitySold", new FieldPersistenceInfo("Default", "sellingstatus", "QuantitySold", true, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            // The field key "ReserveMetBasevalue" maps to the column "ReserveMet". For example, a
            // lookup by the key "ReserveMet" finds nothing in this bucket, while SQL emitted for
            // the field names the column ReserveMet. The value is carried as a nullable Int32.
            toReturn.AddFieldPersistenceInfo("ReserveMetBasevalue", new FieldPersistenceInfo("Default", "sellingstatus", "ReserveMet", true, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            // Same suffix pattern as the previous entry: the key "SecondChanceEligibleBasevalue"
            // resolves to the column "SecondChanceEligible", stored as Int32 with precision 10.
            toReturn.AddFieldPersistenceInfo("SecondChanceEligibleBasevalue", new FieldPersistenceInfo("Default", "sellingstatus", "SecondChanceEligible", true, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            // The returned bucket holds sixteen entries, two of them with a field key that differs
            // from the column name.
            return toReturn;
        }

        /// <summary>
        /// Maps the shippingdetails table, the largest mapping here. It follows the sellingstatus
        /// layout for its first five columns (identity ID, non-nullable EnvironmentID and SiteID,
        /// nullable ItemDBID and ItemID), then adds shipping, insurance, tax and service-option
        /// columns. Fields ending in "Basevalue" again map to columns without the suffix, and they
        /// are not all Int32.
        /// </summary>
        private static PersistenceInfoFactory.PersistenceInfoBucket CreateShippingdetailsEntityBucket()
        {
            // A new bucket per call; every entry below is added to this instance and nothing else.
            PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
            // The identity key, with the same settings as the ID column in sellingstatus:
            // non-nullable, identity, read back with "@@IDENTITY".
            toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", "shippingdetails", "ID", false, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), true, "@@IDENTITY", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            // EnvironmentID and SiteID are non-nullable; together with ID and PaymentEdited they
            // are the only non-nullable columns in this table.
            toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("Default", "shippingdetails", "EnvironmentID", false, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("Default", "shippingdetails", "SiteID", false, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            toReturn.AddFieldPersistenceInfo("ItemDBID", new FieldPersistenceInfo("Default", "shippingdetails", "ItemDBID", true, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            toReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("Default", "shippingdetails", "ItemID", true, 202, 48, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            // The key "AllowPaymentEditBasevalue" maps to column "AllowPaymentEdit" as a nullable
            // Int32; ApplyShippingDiscount on the next line follows the same rule.
            toReturn.AddFieldPersistenceInfo("AllowPaymentEditBasevalue", new FieldPersistenceInfo("Default", "shippingdetails", "AllowPaymentEdit", true, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            toReturn.AddFieldPersistenceInfo("ApplyShippingDiscountBasevalue", new FieldPersistenceInfo("Default", "shippingdetails", "ApplyShippingDiscount", true, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            // The CSR_ columns start here. The strings among them (postal code and the unit
            // columns) are limited to 16 characters under type code 202.
            toReturn.AddFieldPersistenceInfo("CSR_OriginatingPostalCode", new FieldPersistenceInfo("Default", "shippingdetails", "CSR_OriginatingPostalCode", true, 202, 16, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            // Double columns use type code 5 with precision 15, a pairing that holds for every
            // Double entry in this method, including SalesTaxPercent further down.
            toReturn.AddFieldPersistenceInfo("CSR_PackageDepth", new FieldPersistenceInfo("Default", "shippingdetails", "CSR_PackageDepth", true, 5, 0, ((System.Byte)(0)), ((System.Byte)(15)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Double)));
            toReturn.AddFieldPersistenceInfo("CSR_PackageDepthUnit", new FieldPersistenceInfo("Default", "shippingdetails", "CSR_PackageDepthUnit", true, 202, 16, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            toReturn.AddFieldPersistenceInfo("CSR_PackageLength", new FieldPersistenceInfo("Default", "shippingdetails", "CSR_PackageLength", true, 5, 0, ((System.Byte)(0)), ((System.Byte)(15)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Double)));
            toReturn.AddFieldPersistenceInfo("CSR_PackageLengthUnit", new FieldPersistenceInfo("Default", "shippingdetails", "CSR_PackageLengthUnit", true, 202, 16, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            toReturn.AddFieldPersistenceInfo("CSR_PackageWidth", new FieldPersistenceInfo("Default", "shippingdetails", "CSR_PackageWidth", true, 5, 0, ((System.Byte)(0)), ((System.Byte)(15)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Double)));
            toReturn.AddFieldPersistenceInfo("CSR_PackageWidthUnit", new FieldPersistenceInfo("Default", "shippingdetails", "CSR_PackageWidthUnit", true, 202, 16, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            // CSR_PackageHandlingCosts is a Decimal with the same code 6 and precision 19 used for
            // every money-like column in this file.
            toReturn.AddFieldPersistenceInfo("CSR_PackageHandlingCosts", new FieldPersistenceInfo("Default", "shippingdetails", "CSR_PackageHandlingCosts", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            // CSR_ShippingIrregular is stored as a plain nullable Int32, and it has no "Basevalue"
            // key, so its key and column name are the same.
            toReturn.AddFieldPersistenceInfo("CSR_ShippingIrregular", new FieldPersistenceInfo("Default", "shippingdetails", "CSR_ShippingIrregular", true, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            // CSR_ShippingPackage allows 32 characters, double the 16 allowed for the neighbouring
            // CSR_ unit strings.
            toReturn.AddFieldPersistenceInfo("CSR_ShippingPackage", new FieldPersistenceInfo("Default", "shippingdetails", "CSR_ShippingPackage", true, 202, 32, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            // The weight columns come in pairs: a Double value (major or minor) followed by a
            // 16-character string for its unit, matching the depth, length and width pairs above.
            toReturn.AddFieldPersistenceInfo("CSR_WeightMajor", new FieldPersistenceInfo("Default", "shippingdetails", "CSR_WeightMajor", true, 5, 0, ((System.Byte)(0)), ((System.Byte)(15)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Double)));
            toReturn.AddFieldPersistenceInfo("CSR_WeightMajorUnit", new FieldPersistenceInfo("Default", "shippingdetails", "CSR_WeightMajorUnit", true, 202, 16, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            toReturn.AddFieldPersistenceInfo("CSR_WeightMinor", new FieldPersistenceInfo("Default", "shippingdetails", "CSR_WeightMinor", true, 5, 0, ((System.Byte)(0)), ((System.Byte)(15)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Double)));
            toReturn.AddFieldPersistenceInfo("CSR_WeightMinorUnit", new FieldPersistenceInfo("Default", "shippingdetails", "CSR_WeightMinorUnit", true, 202, 16, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            // CarrierShippingFee is a nullable Decimal; its key and column name are identical.
            toReturn.AddFieldPersistenceInfo("CarrierShippingFee", new FieldPersistenceInfo("Default", "shippingdetails", "CarrierShippingFee", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            // The key "ChangePaymentInstructionsBasevalue" maps to column
            // "ChangePaymentInstructions" as Int32. It is a separate column from
            // PaymentInstructions, which is mapped as a long string further down.
            toReturn.AddFieldPersistenceInfo("ChangePaymentInstructionsBasevalue", new FieldPersistenceInfo("Default", "shippingdetails", "ChangePaymentInstructions", true, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            toReturn.AddFieldPersistenceInfo("InsuranceFee", new FieldPersistenceInfo("Default", "shippingdetails", "InsuranceFee", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            // Unlike the Int32 "Basevalue" entries, "InsuranceOptionBasevalue" maps the column
            // "InsuranceOption" as a String of up to 32 characters, so the suffix says nothing
            // about the stored type.
            toReturn.AddFieldPersistenceInfo("InsuranceOptionBasevalue", new FieldPersistenceInfo("Default", "shippingdetails", "InsuranceOption", true, 202, 32, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            toReturn.AddFieldPersistenceInfo("InsuranceTotal", new FieldPersistenceInfo("Default", "shippingdetails", "InsuranceTotal", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            // "InsuranceWantedBasevalue" maps to the Int32 column "InsuranceWanted"; InsuranceFee
            // and InsuranceTotal around it stay Decimal.
            toReturn.AddFieldPersistenceInfo("InsuranceWantedBasevalue", new FieldPersistenceInfo("Default", "shippingdetails", "InsuranceWanted", true, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            // PaymentInstructions uses type code 203 with a maximum length far larger than any
            // code 202 column here. Every code 203 entry in this file uses this same length, and
            // all of them are nullable strings.
            toReturn.AddFieldPersistenceInfo("PaymentInstructions", new FieldPersistenceInfo("Default", "shippingdetails", "PaymentInstructions", true, 203, 536870911, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            toReturn.AddFieldPersistenceInfo("SalesTaxPercent", new FieldPersistenceInfo("Default", "shippingdetails", "SalesTaxPercent", true, 5, 0, ((System.Byte)(0)), ((System.Byte)(15)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Double)));
            // SalesTaxState allows 16 characters, while SalesTaxPercent above is a Double and
            // SalesTaxAmount below is a Decimal, so the three tax values are each stored as a
            // different type.
            toReturn.AddFieldPersistenceInfo("SalesTaxState", new FieldPersistenceInfo("Default", "shippingdetails", "SalesTaxState", true, 202, 16, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            toReturn.AddFieldPersistenceInfo("SalesTaxAmount", new FieldPersistenceInfo("Default", "shippingdetails", "SalesTaxAmount", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            // "ShippingIncludedInTaxBasevalue" maps to the Int32 column "ShippingIncludedInTax".
            toReturn.AddFieldPersistenceInfo("ShippingIncludedInTaxBasevalue", new FieldPersistenceInfo("Default", "shippingdetails", "ShippingIncludedInTax", true, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            toReturn.AddFieldPersistenceInfo("SellerPostalCode", new FieldPersistenceInfo("Default", "shippingdetails", "SellerPostalCode", true, 202, 16, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            // ShippingRateErrorMsg is another code 203 long string, unlike the 32-character limit
            // applied to ShippingRateType and ShippingType on the next two lines.
            toReturn.AddFieldPersistenceInfo("ShippingRateErrorMsg", new FieldPersistenceInfo("Default", "shippingdetails", "ShippingRateErrorMsg", true, 203, 536870911, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            // Both ShippingRateType and ShippingType are "Basevalue" keys stored as 32-character
            // strings, mapped to columns without the suffix.
            toReturn.AddFieldPersistenceInfo("ShippingRateTypeBasevalue", new FieldPersistenceInfo("Default", "shippingdetails", "ShippingRateType", true, 202, 32, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            toReturn.AddFieldPersistenceInfo("ShippingTypeBasevalue", new FieldPersistenceInfo("Default", "shippingdetails", "ShippingType", true, 202, 32, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            // Three numbered groups, SSO1 to SSO3, each map four columns: insurance cost, service
            // name, service cost and additional cost. The service name is a 32-character string
            // and the three costs are Decimal with precision 19.
            toReturn.AddFieldPersistenceInfo("SSO1_ShippingInsuranceCost", new FieldPersistenceInfo("Default", "shippingdetails", "SSO1_ShippingInsuranceCost", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            toReturn.AddFieldPersistenceInfo("SSO1_ShippingService", new FieldPersistenceInfo("Default", "shippingdetails", "SSO1_ShippingService", true, 202, 32, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            toReturn.AddFieldPersistenceInfo("SSO1_ShippingServiceCost", new FieldPersistenceInfo("Default", "shippingdetails", "SSO1_ShippingServiceCost", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            toReturn.AddFieldPersistenceInfo("SSO1_AdditionalCost", new FieldPersistenceInfo("Default", "shippingdetails", "SSO1_AdditionalCost", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            // The SSO2 group repeats the SSO1 layout exactly with the prefix changed; a column
            // added to one group is not added to the others automatically.
            toReturn.AddFieldPersistenceInfo("SSO2_ShippingInsuranceCost", new FieldPersistenceInfo("Default", "shippingdetails", "SSO2_ShippingInsuranceCost", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            toReturn.AddFieldPersistenceInfo("SSO2_ShippingService", new FieldPersistenceInfo("Default", "shippingdetails", "SSO2_ShippingService", true, 202, 32, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            toReturn.AddFieldPersistenceInfo("SSO2_ShippingServiceCost", new FieldPersistenceInfo("Default", "shippingdetails", "SSO2_ShippingServiceCost", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            toReturn.AddFieldPersistenceInfo("SSO2_AdditionalCost", new FieldPersistenceInfo("Default", "shippingdetails", "SSO2_AdditionalCost", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            // The SSO3 group is the last of the numbered SSO groups and has the same four columns
            // and types.
            toReturn.AddFieldPersistenceInfo("SSO3_ShippingInsuranceCost", new FieldPersistenceInfo("Default", "shippingdetails", "SSO3_ShippingInsuranceCost", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            toReturn.AddFieldPersistenceInfo("SSO3_ShippingService", new FieldPersistenceInfo("Default", "shippingdetails", "SSO3_ShippingService", true, 202, 32, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            toReturn.AddFieldPersistenceInfo("SSO3_ShippingServiceCost", new FieldPersistenceInfo("Default", "shippingdetails", "SSO3_ShippingServiceCost", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            toReturn.AddFieldPersistenceInfo("SSO3_AdditionalCost", new FieldPersistenceInfo("Default", "shippingdetails", "SSO3_AdditionalCost", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            // The ISSO1 to ISSO3 groups differ from the SSO groups: they have no insurance-cost
            // column but add a ShipToLocation string of up to 48 characters, giving four columns
            // per group.
            toReturn.AddFieldPersistenceInfo("ISSO1_ShippingService", new FieldPersistenceInfo("Default", "shippingdetails", "ISSO1_ShippingService", true, 202, 32, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            toReturn.AddFieldPersistenceInfo("ISSO1_ShippingServiceCost", new FieldPersistenceInfo("Default", "shippingdetails", "ISSO1_ShippingServiceCost", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            toReturn.AddFieldPersistenceInfo("ISSO1_AdditionalCost", new FieldPersistenceInfo("Default", "shippingdetails", "ISSO1_AdditionalCost", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            toReturn.AddFieldPersistenceInfo("ISSO1_ShipToLocation", new FieldPersistenceInfo("Default", "shippingdetails", "ISSO1_ShipToLocation", true, 202, 48, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            // The ISSO2 group repeats the ISSO1 layout with the prefix changed.
            toReturn.AddFieldPersistenceInfo("ISSO2_ShippingService", new FieldPersistenceInfo("Default", "shippingdetails", "ISSO2_ShippingService", true, 202, 32, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            toReturn.AddFieldPersistenceInfo("ISSO2_ShippingServiceCost", new FieldPersistenceInfo("Default", "shippingdetails", "ISSO2_ShippingServiceCost", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            toReturn.AddFieldPersistenceInfo("ISSO2_AdditionalCost", new FieldPersistenceInfo("Default", "shippingdetails", "ISSO2_AdditionalCost", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            toReturn.AddFieldPersistenceInfo("ISSO2_ShipToLocation", new FieldPersistenceInfo("Default", "shippingdetails", "ISSO2_ShipToLocation", true, 202, 48, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            // The ISSO3 group is the last numbered ISSO group, with the same four columns as ISSO1
            // and ISSO2.
            toReturn.AddFieldPersistenceInfo("ISSO3_ShippingService", new FieldPersistenceInfo("Default", "shippingdetails", "ISSO3_ShippingService", true, 202, 32, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            toReturn.AddFieldPersistenceInfo("ISSO3_ShippingServiceCost", new FieldPersistenceInfo("Default", "shippingdetails", "ISSO3_ShippingServiceCost", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            toReturn.AddFieldPersistenceInfo("ISSO3_AdditionalCost", new FieldPersistenceInfo("Default", "shippingdetails", "ISSO3_AdditionalCost", true, 6, 0, ((System.Byte)(0)), ((System.Byte)(19)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Decimal)));
            toReturn.AddFieldPersistenceInfo("ISSO3_ShipToLocation", new FieldPersistenceInfo("Default", "shippingdetails", "ISSO3_ShipToLocation", true, 202, 48, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            // "SSOBasevalue" maps the column "SSO" and "ISSOBasevalue" the column "ISSO", both as
            // code 203 long strings. These are columns of their own, separate from the numbered
            // SSO and ISSO groups above.
            toReturn.AddFieldPersistenceInfo("SSOBasevalue", new FieldPersistenceInfo("Default", "shippingdetails", "SSO", true, 203, 536870911, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            toReturn.AddFieldPersistenceInfo("ISSOBasevalue", new FieldPersistenceInfo("Default", "shippingdetails", "ISSO", true, 203, 536870911, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            // "ShippingServiceUsedBasevalue" maps to the Int32 column "ShippingServiceUsed".
            toReturn.AddFieldPersistenceInfo("ShippingServiceUsedBasevalue", new FieldPersistenceInfo("Default", "shippingdetails", "ShippingServiceUsed", true, 3, 0, ((System.Byte)(0)), ((System.Byte)(10)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Int32)));
            // ShippingTrackingNr allows 50 characters, the only code 202 column in this file with
            // that length.
            toReturn.AddFieldPersistenceInfo("ShippingTrackingNr", new FieldPersistenceInfo("Default", "shippingdetails", "ShippingTrackingNr", true, 202, 50, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.String)));
            // PaymentEdited is the only Boolean in the file and the only non-nullable column in
            // this table that is not a key or scope column: it uses type code 11 with length 2,
            // and an insert or update that leaves it null conflicts with this mapping.
            toReturn.AddFieldPersistenceInfo("PaymentEdited", new FieldPersistenceInfo("Default", "shippingdetails", "PaymentEdited", false, 11, 2, ((System.Byte)(0)), ((System.Byte)(0)), false, "", ((global::System.ComponentModel.TypeConverter)(null)), typeof(System.Boolean)));
            // The bucket is returned with every field registered above, including the three SSO
            // and three ISSO groups; lookups by a column name such as "SSO" rather than by the
            // field key "SSOBasevalue" will not match.
            return toReturn;
        }
    }
}
