namespace ElviZa.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using ElviZa.DAL.HelperClasses;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.RelationClasses;

	/// <summary>Entity class which represents the entity 'Shippingdetails'.</summary>
	[Serializable]
	public class ShippingdetailsEntity : CommonEntityBase
	{
		private static ShippingdetailsEntityStaticMetaData _staticMetaData;
		private static ShippingdetailsRelations _relationsFactory;

		static ShippingdetailsEntity()
		{
			_staticMetaData = new ShippingdetailsEntityStaticMetaData();
			_relationsFactory = new ShippingdetailsRelations();
		}

		/// <summary>CTor</summary>
		public ShippingdetailsEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		public ShippingdetailsEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		public ShippingdetailsEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected ShippingdetailsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <inheritdoc/>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData() { return _staticMetaData; }

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ShippingdetailsRelations Relations { get { return _relationsFactory; } }

		/// <summary>The ID property of the Entity Shippingdetails.</summary>
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)ShippingdetailsFieldIndex.ID, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.ID, value); }
		}

		/// <summary>The EnvironmentID property of the Entity Shippingdetails.</summary>
		public virtual System.Int32 EnvironmentID
		{
			get { return (System.Int32)GetValue((int)ShippingdetailsFieldIndex.EnvironmentID, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.EnvironmentID, value); }
		}

		/// <summary>The SiteID property of the Entity Shippingdetails.</summary>
		public virtual System.Int32 SiteID
		{
			get { return (System.Int32)GetValue((int)ShippingdetailsFieldIndex.SiteID, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.SiteID, value); }
		}

		/// <summary>The ItemDBID property of the Entity Shippingdetails.</summary>
		public virtual System.Int32 ItemDBID
		{
			get { return (System.Int32)GetValue((int)ShippingdetailsFieldIndex.ItemDBID, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.ItemDBID, value); }
		}

		/// <summary>The ItemID property of the Entity Shippingdetails.</summary>
		public virtual System.String ItemID
		{
			get { return (System.String)GetValue((int)ShippingdetailsFieldIndex.ItemID, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.ItemID, value); }
		}

		/// <summary>The AllowPaymentEditBasevalue property of the Entity Shippingdetails.</summary>
		public virtual System.Int32 AllowPaymentEditBasevalue
		{
			get { return (System.Int32)GetValue((int)ShippingdetailsFieldIndex.AllowPaymentEditBasevalue, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.AllowPaymentEditBasevalue, value); }
		}

		/// <summary>The ApplyShippingDiscountBasevalue property of the Entity Shippingdetails.</summary>
		public virtual System.Int32 ApplyShippingDiscountBasevalue
		{
			get { return (System.Int32)GetValue((int)ShippingdetailsFieldIndex.ApplyShippingDiscountBasevalue, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.ApplyShippingDiscountBasevalue, value); }
		}

		/// <summary>The CSR_OriginatingPostalCode property of the Entity Shippingdetails.</summary>
		public virtual System.String CSR_OriginatingPostalCode
		{
			get { return (System.String)GetValue((int)ShippingdetailsFieldIndex.CSR_OriginatingPostalCode, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.CSR_OriginatingPostalCode, value); }
		}

		/// <summary>The CSR_PackageDepth property of the Entity Shippingdetails.</summary>
		public virtual System.Double CSR_PackageDepth
		{
			get { return (System.Double)GetValue((int)ShippingdetailsFieldIndex.CSR_PackageDepth, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.CSR_PackageDepth, value); }
		}

		/// <summary>The CSR_PackageDepthUnit property of the Entity Shippingdetails.</summary>
		public virtual System.String CSR_PackageDepthUnit
		{
			get { return (System.String)GetValue((int)ShippingdetailsFieldIndex.CSR_PackageDepthUnit, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.CSR_PackageDepthUnit, value); }
		}

		/// <summary>The CSR_PackageLength property of the Entity Shippingdetails.</summary>
		public virtual System.Double CSR_PackageLength
		{
			get { return (System.Double)GetValue((int)ShippingdetailsFieldIndex.CSR_PackageLength, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.CSR_PackageLength, value); }
		}

		/// <summary>The CSR_PackageLengthUnit property of the Entity Shippingdetails.</summary>
		public virtual System.String CSR_PackageLengthUnit
		{
			get { return (System.String)GetValue((int)ShippingdetailsFieldIndex.CSR_PackageLengthUnit, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.CSR_PackageLengthUnit, value); }
		}

		/// <summary>The CSR_PackageWidth property of the Entity Shippingdetails.</summary>
		public virtual System.Double CSR_PackageWidth
		{
			get { return (System.Double)GetValue((int)ShippingdetailsFieldIndex.CSR_PackageWidth, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.CSR_PackageWidth, value); }
		}

		/// <summary>The CSR_PackageWidthUnit property of the Entity Shippingdetails.</summary>
		public virtual System.String CSR_PackageWidthUnit
		{
			get { return (System.String)GetValue((int)ShippingdetailsFieldIndex.CSR_PackageWidthUnit, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.CSR_PackageWidthUnit, value); }
		}

		/// <summary>The CSR_PackageHandlingCosts property of the Entity Shippingdetails.</summary>
		public virtual System.Decimal CSR_PackageHandlingCosts
		{
			get { return (System.Decimal)GetValue((int)ShippingdetailsFieldIndex.CSR_PackageHandlingCosts, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.CSR_PackageHandlingCosts, value); }
		}

		/// <summary>The CSR_ShippingIrregular property of the Entity Shippingdetails.</summary>
		public virtual System.Int32 CSR_ShippingIrregular
		{
			get { return (System.Int32)GetValue((int)ShippingdetailsFieldIndex.CSR_ShippingIrregular, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.CSR_ShippingIrregular, value); }
		}

		/// <summary>The CSR_ShippingPackage property of the Entity Shippingdetails.</summary>
		public virtual System.String CSR_ShippingPackage
		{
			get { return (System.String)GetValue((int)ShippingdetailsFieldIndex.CSR_ShippingPackage, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.CSR_ShippingPackage, value); }
		}

		/// <summary>The CSR_WeightMajor property of the Entity Shippingdetails.</summary>
		public virtual System.Double CSR_WeightMajor
		{
			get { return (System.Double)GetValue((int)ShippingdetailsFieldIndex.CSR_WeightMajor, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.CSR_WeightMajor, value); }
		}

		/// <summary>The CSR_WeightMajorUnit property of the Entity Shippingdetails.</summary>
		public virtual System.String CSR_WeightMajorUnit
		{
			get { return (System.String)GetValue((int)ShippingdetailsFieldIndex.CSR_WeightMajorUnit, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.CSR_WeightMajorUnit, value); }
		}

		/// <summary>The CSR_WeightMinor property of the Entity Shippingdetails.</summary>
		public virtual System.Double CSR_WeightMinor
		{
			get { return (System.Double)GetValue((int)ShippingdetailsFieldIndex.CSR_WeightMinor, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.CSR_WeightMinor, value); }
		}

		/// <summary>The CSR_WeightMinorUnit property of the Entity Shippingdetails.</summary>
		public virtual System.String CSR_WeightMinorUnit
		{
			get { return (System.String)GetValue((int)ShippingdetailsFieldIndex.CSR_WeightMinorUnit, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.CSR_WeightMinorUnit, value); }
		}

		/// <summary>The CarrierShippingFee property of the Entity Shippingdetails.</summary>
		public virtual System.Decimal CarrierShippingFee
		{
			get { return (System.Decimal)GetValue((int)ShippingdetailsFieldIndex.CarrierShippingFee, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.CarrierShippingFee, value); }
		}

		/// <summary>The ChangePaymentInstructionsBV property of the Entity Shippingdetails.</summary>
		public virtual System.Int32 ChangePaymentInstructionsBV
		{
			get { return (System.Int32)GetValue((int)ShippingdetailsFieldIndex.ChangePaymentInstructionsBV, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.ChangePaymentInstructionsBV, value); }
		}

		/// <summary>The InsuranceFee property of the Entity Shippingdetails.</summary>
		public virtual System.Decimal InsuranceFee
		{
			get { return (System.Decimal)GetValue((int)ShippingdetailsFieldIndex.InsuranceFee, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.InsuranceFee, value); }
		}

		/// <summary>The InsuranceOptionBasevalue property of the Entity Shippingdetails.</summary>
		public virtual System.String InsuranceOptionBasevalue
		{
			get { return (System.String)GetValue((int)ShippingdetailsFieldIndex.InsuranceOptionBasevalue, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.InsuranceOptionBasevalue, value); }
		}

		/// <summary>The InsuranceTotal property of the Entity Shippingdetails.</summary>
		public virtual System.Decimal InsuranceTotal
		{
			get { return (System.Decimal)GetValue((int)ShippingdetailsFieldIndex.InsuranceTotal, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.InsuranceTotal, value); }
		}

		/// <summary>The InsuranceWantedBasevalue property of the Entity Shippingdetails.</summary>
		public virtual System.Int32 InsuranceWantedBasevalue
		{
			get { return (System.Int32)GetValue((int)ShippingdetailsFieldIndex.InsuranceWantedBasevalue, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.InsuranceWantedBasevalue, value); }
		}

		/// <summary>The PaymentInstructions property of the Entity Shippingdetails.</summary>
		public virtual System.String PaymentInstructions
		{
			get { return (System.String)GetValue((int)ShippingdetailsFieldIndex.PaymentInstructions, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.PaymentInstructions, value); }
		}

		/// <summary>The SalesTaxPercent property of the Entity Shippingdetails.</summary>
		public virtual System.Double SalesTaxPercent
		{
			get { return (System.Double)GetValue((int)ShippingdetailsFieldIndex.SalesTaxPercent, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.SalesTaxPercent, value); }
		}

		/// <summary>The SalesTaxState property of the Entity Shippingdetails.</summary>
		public virtual System.String SalesTaxState
		{
			get { return (System.String)GetValue((int)ShippingdetailsFieldIndex.SalesTaxState, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.SalesTaxState, value); }
		}

		/// <summary>The SalesTaxAmount property of the Entity Shippingdetails.</summary>
		public virtual System.Decimal SalesTaxAmount
		{
			get { return (System.Decimal)GetValue((int)ShippingdetailsFieldIndex.SalesTaxAmount, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.SalesTaxAmount, value); }
		}

		/// <summary>The ShippingIncludedInTaxBasevalue property of the Entity Shippingdetails.</summary>
		public virtual System.Int32 ShippingIncludedInTaxBasevalue
		{
			get { return (System.Int32)GetValue((int)ShippingdetailsFieldIndex.ShippingIncludedInTaxBasevalue, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.ShippingIncludedInTaxBasevalue, value); }
		}

		/// <summary>The SellerPostalCode property of the Entity Shippingdetails.</summary>
		public virtual System.String SellerPostalCode
		{
			get { return (System.String)GetValue((int)ShippingdetailsFieldIndex.SellerPostalCode, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.SellerPostalCode, value); }
		}

		/// <summary>The ShippingRateErrorMsg property of the Entity Shippingdetails.</summary>
		public virtual System.String ShippingRateErrorMsg
		{
			get { return (System.String)GetValue((int)ShippingdetailsFieldIndex.ShippingRateErrorMsg, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.ShippingRateErrorMsg, value); }
		}

		/// <summary>The ShippingRateTypeBasevalue property of the Entity Shippingdetails.</summary>
		public virtual System.String ShippingRateTypeBasevalue
		{
			get { return (System.String)GetValue((int)ShippingdetailsFieldIndex.ShippingRateTypeBasevalue, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.ShippingRateTypeBasevalue, value); }
		}

		/// <summary>The ShippingTypeBasevalue property of the Entity Shippingdetails.</summary>
		public virtual System.String ShippingTypeBasevalue
		{
			get { return (System.String)GetValue((int)ShippingdetailsFieldIndex.ShippingTypeBasevalue, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.ShippingTypeBasevalue, value); }
		}

		/// <summary>The SSOBasevalue property of the Entity Shippingdetails.</summary>
		public virtual System.String SSOBasevalue
		{
			get { return (System.String)GetValue((int)ShippingdetailsFieldIndex.SSOBasevalue, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.SSOBasevalue, value); }
		}

		/// <summary>The ISSOBasevalue property of the Entity Shippingdetails.</summary>
		public virtual System.String ISSOBasevalue
		{
			get { return (System.String)GetValue((int)ShippingdetailsFieldIndex.ISSOBasevalue, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.ISSOBasevalue, value); }
		}

		/// <summary>The ShippingServiceUsedBasevalue property of the Entity Shippingdetails.</summary>
		public virtual System.Int32 ShippingServiceUsedBasevalue
		{
			get { return (System.Int32)GetValue((int)ShippingdetailsFieldIndex.ShippingServiceUsedBasevalue, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.ShippingServiceUsedBasevalue, value); }
		}

		/// <summary>The ShippingTrackingNr property of the Entity Shippingdetails.</summary>
		public virtual System.String ShippingTrackingNr
		{
			get { return (System.String)GetValue((int)ShippingdetailsFieldIndex.ShippingTrackingNr, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.ShippingTrackingNr, value); }
		}

		/// <summary>The PaymentEdited property of the Entity Shippingdetails.</summary>
		public virtual System.Boolean PaymentEdited
		{
			get { return (System.Boolean)GetValue((int)ShippingdetailsFieldIndex.PaymentEdited, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.PaymentEdited, value); }
		}

		/// <summary>The Ts property of the Entity Shippingdetails.</summary>
		public virtual System.Guid Ts
		{
			get { return (System.Guid)GetValue((int)ShippingdetailsFieldIndex.Ts, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.Ts, value); }
		}

		/// <summary>The ShippingDiscountProfileID property of the Entity Shippingdetails.</summary>
		public virtual System.String ShippingDiscountProfileID
		{
			get { return (System.String)GetValue((int)ShippingdetailsFieldIndex.ShippingDiscountProfileID, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.ShippingDiscountProfileID, value); }
		}

		/// <summary>The IntlShippingDiscountProfileID property of the Entity Shippingdetails.</summary>
		public virtual System.String IntlShippingDiscountProfileID
		{
			get { return (System.String)GetValue((int)ShippingdetailsFieldIndex.IntlShippingDiscountProfileID, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.IntlShippingDiscountProfileID, value); }
		}

		/// <summary>The PromotionalShippingDiscount property of the Entity Shippingdetails.</summary>
		public virtual System.Boolean PromotionalShippingDiscount
		{
			get { return (System.Boolean)GetValue((int)ShippingdetailsFieldIndex.PromotionalShippingDiscount, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.PromotionalShippingDiscount, value); }
		}

		/// <summary>The IntlPromotionalShippingDiscount property of the Entity Shippingdetails.</summary>
		public virtual System.Boolean IntlPromotionalShippingDiscount
		{
			get { return (System.Boolean)GetValue((int)ShippingdetailsFieldIndex.IntlPromotionalShippingDiscount, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.IntlPromotionalShippingDiscount, value); }
		}

		/// <summary>The DomesticRateTable property of the Entity Shippingdetails.</summary>
		public virtual System.Boolean DomesticRateTable
		{
			get { return (System.Boolean)GetValue((int)ShippingdetailsFieldIndex.DomesticRateTable, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.DomesticRateTable, value); }
		}

		/// <summary>The IntlRateTable property of the Entity Shippingdetails.</summary>
		public virtual System.Boolean IntlRateTable
		{
			get { return (System.Boolean)GetValue((int)ShippingdetailsFieldIndex.IntlRateTable, true); }
			set { SetValue((int)ShippingdetailsFieldIndex.IntlRateTable, value); }
		}

		/// <summary>Private class to initialize the static meta-data object</summary>
		protected class ShippingdetailsEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public ShippingdetailsEntityStaticMetaData()
			{
				SetEntityCoreInfo("ShippingdetailsEntity", InheritanceHierarchyType.None, false, 48, typeof(ShippingdetailsEntity), typeof(ShippingdetailsEntityFactory), false);
			}
		}
	}
}
