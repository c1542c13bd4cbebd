using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ShippingdetailsEntity</summary>
	public class ShippingdetailsFields
	{
		/// <summary>Creates a new ShippingdetailsEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read of these properties calls CreateField2 again rather than returning a
			// stored field, so the caller gets a fresh EntityField2 each time. Changes a caller
			// makes to one instance, such as an alias or an expression, do not carry over to the
			// next read. If a query needs the same configured field in several places, read it
			// once into a local and reuse that local.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.ID); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.EnvironmentID field instance</summary>
		public static EntityField2 EnvironmentID
		{
			// The field is chosen purely by the ShippingdetailsFieldIndex member. Renaming or
			// reordering that enum without updating these getters sends queries to the wrong
			// column, and the compiler cannot catch it.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.EnvironmentID); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.SiteID field instance</summary>
		public static EntityField2 SiteID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.SiteID); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.ItemDBID field instance</summary>
		public static EntityField2 ItemDBID
		{
			// ItemDBID and ItemID are two separate fields built from two separate index members.
			// Filters and joins must name the one they mean, because the shared "Item" prefix does
			// not make them interchangeable.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.ItemDBID); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.ItemID field instance</summary>
		public static EntityField2 ItemID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.ItemID); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.AllowPaymentEditBasevalue field instance</summary>
		public static EntityField2 AllowPaymentEditBasevalue
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.AllowPaymentEditBasevalue); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.ApplyShippingDiscountBasevalue field instance</summary>
		public static EntityField2 ApplyShippingDiscountBasevalue
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.ApplyShippingDiscountBasevalue); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.CSR_OriginatingPostalCode field instance</summary>
		public static EntityField2 CSR_OriginatingPostalCode
		{
			// The CSR_ fields from here through CSR_WeightMinorUnit come in value and unit pairs,
			// such as depth with depth unit and weight with weight unit. A predicate or sort on a
			// value field alone does not take its companion unit into account.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.CSR_OriginatingPostalCode); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.CSR_PackageDepth field instance</summary>
		public static EntityField2 CSR_PackageDepth
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.CSR_PackageDepth); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.CSR_PackageDepthUnit field instance</summary>
		public static EntityField2 CSR_PackageDepthUnit
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.CSR_PackageDepthUnit); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.CSR_PackageLength field instance</summary>
		public static EntityField2 CSR_PackageLength
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.CSR_PackageLength); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.CSR_PackageLengthUnit field instance</summary>
		public static EntityField2 CSR_PackageLengthUnit
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.CSR_PackageLengthUnit); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.CSR_PackageWidth field instance</summary>
		public static EntityField2 CSR_PackageWidth
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.CSR_PackageWidth); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.CSR_PackageWidthUnit field instance</summary>
		public static EntityField2 CSR_PackageWidthUnit
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.CSR_PackageWidthUnit); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.CSR_PackageHandlingCosts field instance</summary>
		public static EntityField2 CSR_PackageHandlingCosts
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.CSR_PackageHandlingCosts); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.CSR_ShippingIrregular field instance</summary>
		public static EntityField2 CSR_ShippingIrregular
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.CSR_ShippingIrregular); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.CSR_ShippingPackage field instance</summary>
		public static EntityField2 CSR_ShippingPackage
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.CSR_ShippingPackage); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.CSR_WeightMajor field instance</summary>
		public static EntityField2 CSR_WeightMajor
		{
			// Major and minor weight are two separate fields, each with its own unit field. A
			// query that compares a weight has to handle both parts; a filter on CSR_WeightMajor
			// alone ignores the minor part.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.CSR_WeightMajor); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.CSR_WeightMajorUnit field instance</summary>
		public static EntityField2 CSR_WeightMajorUnit
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.CSR_WeightMajorUnit); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.CSR_WeightMinor field instance</summary>
		public static EntityField2 CSR_WeightMinor
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.CSR_WeightMinor); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.CSR_WeightMinorUnit field instance</summary>
		public static EntityField2 CSR_WeightMinorUnit
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.CSR_WeightMinorUnit); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.CarrierShippingFee field instance</summary>
		public static EntityField2 CarrierShippingFee
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.CarrierShippingFee); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.ChangePaymentInstructionsBV field instance</summary>
		public static EntityField2 ChangePaymentInstructionsBV
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.ChangePaymentInstructionsBV); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.InsuranceFee field instance</summary>
		public static EntityField2 InsuranceFee
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.InsuranceFee); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.InsuranceOptionBasevalue field instance</summary>
		public static EntityField2 InsuranceOptionBasevalue
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.InsuranceOptionBasevalue); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.InsuranceTotal field instance</summary>
		public static EntityField2 InsuranceTotal
		{
			// InsuranceFee and InsuranceTotal are two distinct fields. Queries that filter or
			// total insurance amounts must pick between them explicitly.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.InsuranceTotal); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.InsuranceWantedBasevalue field instance</summary>
		public static EntityField2 InsuranceWantedBasevalue
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.InsuranceWantedBasevalue); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.PaymentInstructions field instance</summary>
		public static EntityField2 PaymentInstructions
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.PaymentInstructions); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.SalesTaxPercent field instance</summary>
		public static EntityField2 SalesTaxPercent
		{
			// SalesTaxPercent and SalesTaxAmount are separate stored fields. These getters hold no
			// rule linking them, so a query reads whatever each column holds.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.SalesTaxPercent); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.SalesTaxState field instance</summary>
		public static EntityField2 SalesTaxState
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.SalesTaxState); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.SalesTaxAmount field instance</summary>
		public static EntityField2 SalesTaxAmount
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.SalesTaxAmount); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.ShippingIncludedInTaxBasevalue field instance</summary>
		public static EntityField2 ShippingIncludedInTaxBasevalue
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.ShippingIncludedInTaxBasevalue); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.SellerPostalCode field instance</summary>
		public static EntityField2 SellerPostalCode
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.SellerPostalCode); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.ShippingRateErrorMsg field instance</summary>
		public static EntityField2 ShippingRateErrorMsg
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.ShippingRateErrorMsg); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.ShippingRateTypeBasevalue field instance</summary>
		public static EntityField2 ShippingRateTypeBasevalue
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.ShippingRateTypeBasevalue); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.ShippingTypeBasevalue field instance</summary>
		public static EntityField2 ShippingTypeBasevalue
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.ShippingTypeBasevalue); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.SSOBasevalue field instance</summary>
		public static EntityField2 SSOBasevalue
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.SSOBasevalue); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.ISSOBasevalue field instance</summary>
		public static EntityField2 ISSOBasevalue
		{
			// ISSOBasevalue and SSOBasevalue differ by a single leading letter but map to
			// different index members. Check which one a query needs before reusing code written
			// for the other.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.ISSOBasevalue); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.ShippingServiceUsedBasevalue field instance</summary>
		public static EntityField2 ShippingServiceUsedBasevalue
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.ShippingServiceUsedBasevalue); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.ShippingTrackingNr field instance</summary>
		public static EntityField2 ShippingTrackingNr
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.ShippingTrackingNr); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.PaymentEdited field instance</summary>
		public static EntityField2 PaymentEdited
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.PaymentEdited); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.Ts field instance</summary>
		public static EntityField2 Ts
		{
			// Ts is created the same way as every other field here. Nothing in this class treats
			// it differently from the rest.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.Ts); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.ShippingDiscountProfileID field instance</summary>
		public static EntityField2 ShippingDiscountProfileID
		{
			// ShippingDiscountProfileID and IntlShippingDiscountProfileID are separate fields, so
			// filtering on one says nothing about the other. The same split holds for the
			// promotional discount flags and the two rate tables below.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.ShippingDiscountProfileID); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.IntlShippingDiscountProfileID field instance</summary>
		public static EntityField2 IntlShippingDiscountProfileID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.IntlShippingDiscountProfileID); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.PromotionalShippingDiscount field instance</summary>
		public static EntityField2 PromotionalShippingDiscount
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.PromotionalShippingDiscount); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.IntlPromotionalShippingDiscount field instance</summary>
		public static EntityField2 IntlPromotionalShippingDiscount
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.IntlPromotionalShippingDiscount); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.DomesticRateTable field instance</summary>
		public static EntityField2 DomesticRateTable
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.DomesticRateTable); }
		}

		/// <summary>Creates a new ShippingdetailsEntity.IntlRateTable field instance</summary>
		public static EntityField2 IntlRateTable
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShippingdetailsFieldIndex.IntlRateTable); }
		}
	}
}
