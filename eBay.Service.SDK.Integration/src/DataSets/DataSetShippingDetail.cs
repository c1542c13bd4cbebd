/*
 * Keeps an item's shipping, insurance, sales-tax and payment-instruction data in memory as a
 * DataSet with one table, shippingdetails, whose columns are all created in that table's
 * constructor. The DataSet builds the table and exposes it through a typed property. The table
 * gives its base class a factory producing shippingdetailsRow objects, and each row property reads
 * or writes one column by name. Getters cast the stored value straight to the column's type, so a
 * possibly null cell must be tested with its IsXNull method before reading; SetXNull clears a cell
 * to DBNull. Only the ID column fills itself, with negative numbers, until a database key is
 * written in.
 */
using System;
using System.Data;

namespace eBay.Service.SDK.Integration.DataSets
{
	/// <summary>
	/// Typed DataSet of the shippingdetails table, with the columns the mappers read and write.
	/// </summary>
	public class DataSetShippingDetail : DataSet
	{
		/// <summary>
		/// Creating the table in the constructor guarantees the shippingdetails property finds it,
		/// as long as nobody removes or replaces it in Tables afterwards.
		/// </summary>
		public DataSetShippingDetail()
		{
			// DataSetName is the root element name when this DataSet is written to or read from
			// XML.
			DataSetName = "DataSetShippingDetail";
			Tables.Add(new shippingdetailsDataTable());
		}

		/// <summary>
		/// Each call looks the table up by name. A removed table gives null, and a table of another
		/// type stored under this name makes the cast throw InvalidCastException.
		/// </summary>
		public shippingdetailsDataTable shippingdetails { get { return (shippingdetailsDataTable)Tables["shippingdetails"]; } }

		public class shippingdetailsDataTable : TypedDataTable
		{
			/// <summary>
			/// Column types differ on purpose inside related groups: money is decimal, package
			/// measures and weights are double, SalesTaxPercent is float, and flags are int. Each
			/// row property's cast matches its column exactly, so changing a type here means
			/// changing the matching property as well, or reads will throw InvalidCastException.
			/// </summary>
			public shippingdetailsDataTable() : base("shippingdetails", typeof(shippingdetailsRow), b => new shippingdetailsRow(b))
			{
				// AllowPaymentEdit, ApplyShippingDiscount and ChangePaymentInstructions are int
				// columns, not bool. Nothing in the table limits them to particular values.
				Columns.Add("AllowPaymentEdit", typeof(int));
				Columns.Add("ApplyShippingDiscount", typeof(int));
				Columns.Add("CarrierShippingFee", typeof(decimal));
				Columns.Add("ChangePaymentInstructions", typeof(int));
				// The CSR_ columns pair each measure (depth, length, width, major and minor
				// weight) with its own string unit column. Number and unit are separate cells, so
				// nothing here converts between units or requires both to be set together.
				Columns.Add("CSR_OriginatingPostalCode", typeof(string));
				Columns.Add("CSR_PackageDepth", typeof(double));
				Columns.Add("CSR_PackageDepthUnit", typeof(string));
				Columns.Add("CSR_PackageHandlingCosts", typeof(decimal));
				Columns.Add("CSR_PackageLength", typeof(double));
				Columns.Add("CSR_PackageLengthUnit", typeof(string));
				Columns.Add("CSR_PackageWidth", typeof(double));
				Columns.Add("CSR_PackageWidthUnit", typeof(string));
				// CSR_ShippingIrregular is another int flag column with no range rule.
				Columns.Add("CSR_ShippingIrregular", typeof(int));
				Columns.Add("CSR_ShippingPackage", typeof(string));
				Columns.Add("CSR_WeightMajor", typeof(double));
				Columns.Add("CSR_WeightMajorUnit", typeof(string));
				Columns.Add("CSR_WeightMinor", typeof(double));
				Columns.Add("CSR_WeightMinorUnit", typeof(string));
				Columns.Add("EnvironmentID", typeof(int));
				// The database gives the key; new rows count down from -1 until then.
				DataColumn id = Columns.Add("ID", typeof(int));
				// Worked through: the first two rows created before any save get ID -1 and -2, and
				// the next one -3. A database key written through the ID setter replaces the
				// negative value. ID is neither a primary key nor unique in this table, so
				// duplicates are not rejected here.
				id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
				// InsuranceFee and InsuranceTotal are separate decimal columns. Neither is
				// computed from the other and no Expression column exists, so the code that fills
				// the row must keep them consistent.
				Columns.Add("InsuranceFee", typeof(decimal));
				Columns.Add("InsuranceOption", typeof(string));
				Columns.Add("InsuranceTotal", typeof(decimal));
				Columns.Add("InsuranceWanted", typeof(int));
				// Three numbered ISSO sets follow, each with the same four columns:
				// AdditionalCost, ShippingServiceCost, ShippingService and ShipToLocation. A row
				// can hold at most three such entries, and a set that is never written stays
				// DBNull.
				Columns.Add("ISSO1_AdditionalCost", typeof(decimal));
				Columns.Add("ISSO1_ShippingServiceCost", typeof(decimal));
				Columns.Add("ISSO1_ShippingService", typeof(string));
				Columns.Add("ISSO1_ShipToLocation", typeof(string));
				Columns.Add("ISSO2_AdditionalCost", typeof(decimal));
				Columns.Add("ISSO2_ShippingServiceCost", typeof(decimal));
				Columns.Add("ISSO2_ShippingService", typeof(string));
				Columns.Add("ISSO2_ShipToLocation", typeof(string));
				Columns.Add("ISSO3_AdditionalCost", typeof(decimal));
				Columns.Add("ISSO3_ShippingServiceCost", typeof(decimal));
				Columns.Add("ISSO3_ShippingService", typeof(string));
				Columns.Add("ISSO3_ShipToLocation", typeof(string));
				// ItemDBID and ItemID are plain columns. This DataSet defines no DataRelation or
				// foreign-key constraint, so nothing checks that they match an existing item.
				Columns.Add("ItemDBID", typeof(int));
				Columns.Add("ItemID", typeof(string));
				Columns.Add("PaymentInstructions", typeof(string));
				// SalesTaxAmount is decimal and exact, but SalesTaxPercent is float. A percent
				// such as 7.1 is stored as the nearest binary float and reads back as about
				// 7.0999999 once widened to double.
				Columns.Add("SalesTaxAmount", typeof(decimal));
				Columns.Add("SalesTaxPercent", typeof(float));
				Columns.Add("SalesTaxState", typeof(string));
				Columns.Add("SellerPostalCode", typeof(string));
				// ShippingIncludedInTax is an int flag, not a bool.
				Columns.Add("ShippingIncludedInTax", typeof(int));
				// String columns keep the default MaxLength of -1, so the table accepts text of
				// any length here.
				Columns.Add("ShippingRateErrorMsg", typeof(string));
				Columns.Add("ShippingRateType", typeof(string));
				Columns.Add("ShippingType", typeof(string));
				Columns.Add("SiteID", typeof(int));
				// Three numbered SSO sets follow, each with AdditionalCost, ShippingInsuranceCost,
				// ShippingServiceCost and ShippingService. Unlike the ISSO sets, they have an
				// insurance cost column and no ShipToLocation.
				Columns.Add("SSO1_AdditionalCost", typeof(decimal));
				Columns.Add("SSO1_ShippingInsuranceCost", typeof(decimal));
				Columns.Add("SSO1_ShippingServiceCost", typeof(decimal));
				Columns.Add("SSO1_ShippingService", typeof(string));
				Columns.Add("SSO2_AdditionalCost", typeof(decimal));
				Columns.Add("SSO2_ShippingInsuranceCost", typeof(decimal));
				Columns.Add("SSO2_ShippingServiceCost", typeof(decimal));
				Columns.Add("SSO2_ShippingService", typeof(string));
				Columns.Add("SSO3_AdditionalCost", typeof(decimal));
				Columns.Add("SSO3_ShippingInsuranceCost", typeof(decimal));
				Columns.Add("SSO3_ShippingServiceCost", typeof(decimal));
				Columns.Add("SSO3_ShippingService", typeof(string));
			}

			/// <summary>
			/// Rows.Add throws ArgumentException if the row already belongs to this table or
			/// another one. Add only a row created from this table that has not been added yet.
			/// </summary>
			public void AddshippingdetailsRow(shippingdetailsRow row) { Rows.Add(row); }
		}

		public class shippingdetailsRow : DataRow
		{
			/// <summary>
			/// Internal, so only code in this assembly can call this constructor directly.
			/// </summary>
			internal shippingdetailsRow(DataRowBuilder builder) : base(builder) { }
			/// <summary>
			/// Each getter unboxes with a cast matching the column type from the constructor, int
			/// here. A DBNull cell throws InvalidCastException rather than returning a default, so
			/// test IsAllowPaymentEditNull before reading.
			/// </summary>
			public int AllowPaymentEdit { get { return (int)this["AllowPaymentEdit"]; } set { this["AllowPaymentEdit"] = value; } }
			public bool IsAllowPaymentEditNull() { return IsNull("AllowPaymentEdit"); }
			public void SetAllowPaymentEditNull() { this["AllowPaymentEdit"] = DBNull.Value; }
			public int ApplyShippingDiscount { get { return (int)this["ApplyShippingDiscount"]; } set { this["ApplyShippingDiscount"] = value; } }
			public bool IsApplyShippingDiscountNull() { return IsNull("ApplyShippingDiscount"); }
			public void SetApplyShippingDiscountNull() { this["ApplyShippingDiscount"] = DBNull.Value; }
			public decimal CarrierShippingFee { get { return (decimal)this["CarrierShippingFee"]; } set { this["CarrierShippingFee"] = value; } }
			public bool IsCarrierShippingFeeNull() { return IsNull("CarrierShippingFee"); }
			public void SetCarrierShippingFeeNull() { this["CarrierShippingFee"] = DBNull.Value; }
			public int ChangePaymentInstructions { get { return (int)this["ChangePaymentInstructions"]; } set { this["ChangePaymentInstructions"] = value; } }
			public bool IsChangePaymentInstructionsNull() { return IsNull("ChangePaymentInstructions"); }
			public void SetChangePaymentInstructionsNull() { this["ChangePaymentInstructions"] = DBNull.Value; }
			/// <summary>
			/// String getters cast too, and (string)DBNull.Value throws InvalidCastException
			/// instead of giving null, so check IsCSR_OriginatingPostalCodeNull before reading a
			/// cell that may be empty.
			/// </summary>
			public string CSR_OriginatingPostalCode { get { return (string)this["CSR_OriginatingPostalCode"]; } set { this["CSR_OriginatingPostalCode"] = value; } }
			public bool IsCSR_OriginatingPostalCodeNull() { return IsNull("CSR_OriginatingPostalCode"); }
			public void SetCSR_OriginatingPostalCodeNull() { this["CSR_OriginatingPostalCode"] = DBNull.Value; }
			/// <summary>
			/// Setting CSR_PackageDepth to 4.5 stores a double 4.5, and the getter returns 4.5
			/// unchanged. The unit held in CSR_PackageDepthUnit is neither read nor applied by this
			/// property.
			/// </summary>
			public double CSR_PackageDepth { get { return (double)this["CSR_PackageDepth"]; } set { this["CSR_PackageDepth"] = value; } }
			public bool IsCSR_PackageDepthNull() { return IsNull("CSR_PackageDepth"); }
			public void SetCSR_PackageDepthNull() { this["CSR_PackageDepth"] = DBNull.Value; }
			public string CSR_PackageDepthUnit { get { return (string)this["CSR_PackageDepthUnit"]; } set { this["CSR_PackageDepthUnit"] = value; } }
			public bool IsCSR_PackageDepthUnitNull() { return IsNull("CSR_PackageDepthUnit"); }
			public void SetCSR_PackageDepthUnitNull() { this["CSR_PackageDepthUnit"] = DBNull.Value; }
			/// <summary>
			/// CSR_PackageHandlingCosts is money, so it is decimal, unlike the double measures
			/// around it.
			/// </summary>
			public decimal CSR_PackageHandlingCosts { get { return (decimal)this["CSR_PackageHandlingCosts"]; } set { this["CSR_PackageHandlingCosts"] = value; } }
			public bool IsCSR_PackageHandlingCostsNull() { return IsNull("CSR_PackageHandlingCosts"); }
			public void SetCSR_PackageHandlingCostsNull() { this["CSR_PackageHandlingCosts"] = DBNull.Value; }
			public double CSR_PackageLength { get { return (double)this["CSR_PackageLength"]; } set { this["CSR_PackageLength"] = value; } }
			public bool IsCSR_PackageLengthNull() { return IsNull("CSR_PackageLength"); }
			public void SetCSR_PackageLengthNull() { this["CSR_PackageLength"] = DBNull.Value; }
			public string CSR_PackageLengthUnit { get { return (string)this["CSR_PackageLengthUnit"]; } set { this["CSR_PackageLengthUnit"] = value; } }
			public bool IsCSR_PackageLengthUnitNull() { return IsNull("CSR_PackageLengthUnit"); }
			public void SetCSR_PackageLengthUnitNull() { this["CSR_PackageLengthUnit"] = DBNull.Value; }
			public double CSR_PackageWidth { get { return (double)this["CSR_PackageWidth"]; } set { this["CSR_PackageWidth"] = value; } }
			public bool IsCSR_PackageWidthNull() { return IsNull("CSR_PackageWidth"); }
			public void SetCSR_PackageWidthNull() { this["CSR_PackageWidth"] = DBNull.Value; }
			public string CSR_PackageWidthUnit { get { return (string)this["CSR_PackageWidthUnit"]; } set { this["CSR_PackageWidthUnit"] = value; } }
			public bool IsCSR_PackageWidthUnitNull() { return IsNull("CSR_PackageWidthUnit"); }
			public void SetCSR_PackageWidthUnitNull() { this["CSR_PackageWidthUnit"] = DBNull.Value; }
			public int CSR_ShippingIrregular { get { return (int)this["CSR_ShippingIrregular"]; } set { this["CSR_ShippingIrregular"] = value; } }
			public bool IsCSR_ShippingIrregularNull() { return IsNull("CSR_ShippingIrregular"); }
			public void SetCSR_ShippingIrregularNull() { this["CSR_ShippingIrregular"] = DBNull.Value; }
			public string CSR_ShippingPackage { get { return (string)this["CSR_ShippingPackage"]; } set { this["CSR_ShippingPackage"] = value; } }
			public bool IsCSR_ShippingPackageNull() { return IsNull("CSR_ShippingPackage"); }
			public void SetCSR_ShippingPackageNull() { this["CSR_ShippingPackage"] = DBNull.Value; }
			/// <summary>
			/// Major and minor weight are two independent doubles with their own unit columns. The
			/// row never combines them into one total.
			/// </summary>
			public double CSR_WeightMajor { get { return (double)this["CSR_WeightMajor"]; } set { this["CSR_WeightMajor"] = value; } }
			public bool IsCSR_WeightMajorNull() { return IsNull("CSR_WeightMajor"); }
			public void SetCSR_WeightMajorNull() { this["CSR_WeightMajor"] = DBNull.Value; }
			public string CSR_WeightMajorUnit { get { return (string)this["CSR_WeightMajorUnit"]; } set { this["CSR_WeightMajorUnit"] = value; } }
			public bool IsCSR_WeightMajorUnitNull() { return IsNull("CSR_WeightMajorUnit"); }
			public void SetCSR_WeightMajorUnitNull() { this["CSR_WeightMajorUnit"] = DBNull.Value; }
			public double CSR_WeightMinor { get { return (double)this["CSR_WeightMinor"]; } set { this["CSR_WeightMinor"] = value; } }
			public bool IsCSR_WeightMinorNull() { return IsNull("CSR_WeightMinor"); }
			public void SetCSR_WeightMinorNull() { this["CSR_WeightMinor"] = DBNull.Value; }
			public string CSR_WeightMinorUnit { get { return (string)this["CSR_WeightMinorUnit"]; } set { this["CSR_WeightMinorUnit"] = value; } }
			public bool IsCSR_WeightMinorUnitNull() { return IsNull("CSR_WeightMinorUnit"); }
			public void SetCSR_WeightMinorUnitNull() { this["CSR_WeightMinorUnit"] = DBNull.Value; }
			public int EnvironmentID { get { return (int)this["EnvironmentID"]; } set { this["EnvironmentID"] = value; } }
			public bool IsEnvironmentIDNull() { return IsNull("EnvironmentID"); }
			public void SetEnvironmentIDNull() { this["EnvironmentID"] = DBNull.Value; }
			/// <summary>
			/// On a new row, ID reads as its negative placeholder, such as -1, and assigning the
			/// database key here replaces it. After SetIDNull the getter throws until a value is
			/// set again.
			/// </summary>
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public bool IsIDNull() { return IsNull("ID"); }
			public void SetIDNull() { this["ID"] = DBNull.Value; }
			/// <summary>
			/// Insurance properties only store values. No fee, option or total is derived or
			/// checked against another.
			/// </summary>
			public decimal InsuranceFee { get { return (decimal)this["InsuranceFee"]; } set { this["InsuranceFee"] = value; } }
			public bool IsInsuranceFeeNull() { return IsNull("InsuranceFee"); }
			public void SetInsuranceFeeNull() { this["InsuranceFee"] = DBNull.Value; }
			public string InsuranceOption { get { return (string)this["InsuranceOption"]; } set { this["InsuranceOption"] = value; } }
			public bool IsInsuranceOptionNull() { return IsNull("InsuranceOption"); }
			public void SetInsuranceOptionNull() { this["InsuranceOption"] = DBNull.Value; }
			public decimal InsuranceTotal { get { return (decimal)this["InsuranceTotal"]; } set { this["InsuranceTotal"] = value; } }
			public bool IsInsuranceTotalNull() { return IsNull("InsuranceTotal"); }
			public void SetInsuranceTotalNull() { this["InsuranceTotal"] = DBNull.Value; }
			/// <summary>
			/// InsuranceWanted is an int column, so callers pass numbers, not bool.
			/// </summary>
			public int InsuranceWanted { get { return (int)this["InsuranceWanted"]; } set { this["InsuranceWanted"] = value; } }
			public bool IsInsuranceWantedNull() { return IsNull("InsuranceWanted"); }
			public void SetInsuranceWantedNull() { this["InsuranceWanted"] = DBNull.Value; }
			/// <summary>
			/// The ISSO accessors follow the constructor's column groups. Clearing one column with
			/// its SetXNull method leaves the other three columns of that set untouched.
			/// </summary>
			public decimal ISSO1_AdditionalCost { get { return (decimal)this["ISSO1_AdditionalCost"]; } set { this["ISSO1_AdditionalCost"] = value; } }
			public bool IsISSO1_AdditionalCostNull() { return IsNull("ISSO1_AdditionalCost"); }
			public void SetISSO1_AdditionalCostNull() { this["ISSO1_AdditionalCost"] = DBNull.Value; }
			public decimal ISSO1_ShippingServiceCost { get { return (decimal)this["ISSO1_ShippingServiceCost"]; } set { this["ISSO1_ShippingServiceCost"] = value; } }
			public bool IsISSO1_ShippingServiceCostNull() { return IsNull("ISSO1_ShippingServiceCost"); }
			public void SetISSO1_ShippingServiceCostNull() { this["ISSO1_ShippingServiceCost"] = DBNull.Value; }
			public string ISSO1_ShippingService { get { return (string)this["ISSO1_ShippingService"]; } set { this["ISSO1_ShippingService"] = value; } }
			public bool IsISSO1_ShippingServiceNull() { return IsNull("ISSO1_ShippingService"); }
			public void SetISSO1_ShippingServiceNull() { this["ISSO1_ShippingService"] = DBNull.Value; }
			public string ISSO1_ShipToLocation { get { return (string)this["ISSO1_ShipToLocation"]; } set { this["ISSO1_ShipToLocation"] = value; } }
			public bool IsISSO1_ShipToLocationNull() { return IsNull("ISSO1_ShipToLocation"); }
			public void SetISSO1_ShipToLocationNull() { this["ISSO1_ShipToLocation"] = DBNull.Value; }
			public decimal ISSO2_AdditionalCost { get { return (decimal)this["ISSO2_AdditionalCost"]; } set { this["ISSO2_AdditionalCost"] = value; } }
			public bool IsISSO2_AdditionalCostNull() { return IsNull("ISSO2_AdditionalCost"); }
			public void SetISSO2_AdditionalCostNull() { this["ISSO2_AdditionalCost"] = DBNull.Value; }
			public decimal ISSO2_ShippingServiceCost { get { return (decimal)this["ISSO2_ShippingServiceCost"]; } set { this["ISSO2_ShippingServiceCost"] = value; } }
			public bool IsISSO2_ShippingServiceCostNull() { return IsNull("ISSO2_ShippingServiceCost"); }
			public void SetISSO2_ShippingServiceCostNull() { this["ISSO2_ShippingServiceCost"] = DBNull.Value; }
			public string ISSO2_ShippingService { get { return (string)this["ISSO2_ShippingService"]; } set { this["ISSO2_ShippingService"] = value; } }
			public bool IsISSO2_ShippingServiceNull() { return IsNull("ISSO2_ShippingService"); }
			public void SetISSO2_ShippingServiceNull() { this["ISSO2_ShippingService"] = DBNull.Value; }
			public string ISSO2_ShipToLocation { get { return (string)this["ISSO2_ShipToLocation"]; } set { this["ISSO2_ShipToLocation"] = value; } }
			public bool IsISSO2_ShipToLocationNull() { return IsNull("ISSO2_ShipToLocation"); }
			public void SetISSO2_ShipToLocationNull() { this["ISSO2_ShipToLocation"] = DBNull.Value; }
			public decimal ISSO3_AdditionalCost { get { return (decimal)this["ISSO3_AdditionalCost"]; } set { this["ISSO3_AdditionalCost"] = value; } }
			public bool IsISSO3_AdditionalCostNull() { return IsNull("ISSO3_AdditionalCost"); }
			public void SetISSO3_AdditionalCostNull() { this["ISSO3_AdditionalCost"] = DBNull.Value; }
			public decimal ISSO3_ShippingServiceCost { get { return (decimal)this["ISSO3_ShippingServiceCost"]; } set { this["ISSO3_ShippingServiceCost"] = value; } }
			public bool IsISSO3_ShippingServiceCostNull() { return IsNull("ISSO3_ShippingServiceCost"); }
			public void SetISSO3_ShippingServiceCostNull() { this["ISSO3_ShippingServiceCost"] = DBNull.Value; }
			public string ISSO3_ShippingService { get { return (string)this["ISSO3_ShippingService"]; } set { this["ISSO3_ShippingService"] = value; } }
			public bool IsISSO3_ShippingServiceNull() { return IsNull("ISSO3_ShippingService"); }
			public void SetISSO3_ShippingServiceNull() { this["ISSO3_ShippingService"] = DBNull.Value; }
			public string ISSO3_ShipToLocation { get { return (string)this["ISSO3_ShipToLocation"]; } set { this["ISSO3_ShipToLocation"] = value; } }
			public bool IsISSO3_ShipToLocationNull() { return IsNull("ISSO3_ShipToLocation"); }
			public void SetISSO3_ShipToLocationNull() { this["ISSO3_ShipToLocation"] = DBNull.Value; }
			/// <summary>
			/// ItemDBID is an int with no link to another table here, so any value, including one
			/// with no matching item, is accepted.
			/// </summary>
			public int ItemDBID { get { return (int)this["ItemDBID"]; } set { this["ItemDBID"] = value; } }
			public bool IsItemDBIDNull() { return IsNull("ItemDBID"); }
			public void SetItemDBIDNull() { this["ItemDBID"] = DBNull.Value; }
			public string ItemID { get { return (string)this["ItemID"]; } set { this["ItemID"] = value; } }
			public bool IsItemIDNull() { return IsNull("ItemID"); }
			public void SetItemIDNull() { this["ItemID"] = DBNull.Value; }
			public string PaymentInstructions { get { return (string)this["PaymentInstructions"]; } set { this["PaymentInstructions"] = value; } }
			public bool IsPaymentInstructionsNull() { return IsNull("PaymentInstructions"); }
			public void SetPaymentInstructionsNull() { this["PaymentInstructions"] = DBNull.Value; }
			/// <summary>
			/// SalesTaxAmount is stored independently of SalesTaxPercent; neither is computed from
			/// the other.
			/// </summary>
			public decimal SalesTaxAmount { get { return (decimal)this["SalesTaxAmount"]; } set { this["SalesTaxAmount"] = value; } }
			public bool IsSalesTaxAmountNull() { return IsNull("SalesTaxAmount"); }
			public void SetSalesTaxAmountNull() { this["SalesTaxAmount"] = DBNull.Value; }
			/// <summary>
			/// The getter unboxes to float. The column was created as float and DataRow converts
			/// assigned values to the column type, so values set here come back as float.
			/// </summary>
			public float SalesTaxPercent { get { return (float)this["SalesTaxPercent"]; } set { this["SalesTaxPercent"] = value; } }
			public bool IsSalesTaxPercentNull() { return IsNull("SalesTaxPercent"); }
			public void SetSalesTaxPercentNull() { this["SalesTaxPercent"] = DBNull.Value; }
			public string SalesTaxState { get { return (string)this["SalesTaxState"]; } set { this["SalesTaxState"] = value; } }
			public bool IsSalesTaxStateNull() { return IsNull("SalesTaxState"); }
			public void SetSalesTaxStateNull() { this["SalesTaxState"] = DBNull.Value; }
			public string SellerPostalCode { get { return (string)this["SellerPostalCode"]; } set { this["SellerPostalCode"] = value; } }
			public bool IsSellerPostalCodeNull() { return IsNull("SellerPostalCode"); }
			public void SetSellerPostalCodeNull() { this["SellerPostalCode"] = DBNull.Value; }
			/// <summary>
			/// ShippingIncludedInTax reads back as a raw int; interpreting its value is left to
			/// callers.
			/// </summary>
			public int ShippingIncludedInTax { get { return (int)this["ShippingIncludedInTax"]; } set { this["ShippingIncludedInTax"] = value; } }
			public bool IsShippingIncludedInTaxNull() { return IsNull("ShippingIncludedInTax"); }
			public void SetShippingIncludedInTaxNull() { this["ShippingIncludedInTax"] = DBNull.Value; }
			/// <summary>
			/// ShippingRateErrorMsg is ordinary text with no length limit or format rule here.
			/// </summary>
			public string ShippingRateErrorMsg { get { return (string)this["ShippingRateErrorMsg"]; } set { this["ShippingRateErrorMsg"] = value; } }
			public bool IsShippingRateErrorMsgNull() { return IsNull("ShippingRateErrorMsg"); }
			public void SetShippingRateErrorMsgNull() { this["ShippingRateErrorMsg"] = DBNull.Value; }
			public string ShippingRateType { get { return (string)this["ShippingRateType"]; } set { this["ShippingRateType"] = value; } }
			public bool IsShippingRateTypeNull() { return IsNull("ShippingRateType"); }
			public void SetShippingRateTypeNull() { this["ShippingRateType"] = DBNull.Value; }
			public string ShippingType { get { return (string)this["ShippingType"]; } set { this["ShippingType"] = value; } }
			public bool IsShippingTypeNull() { return IsNull("ShippingType"); }
			public void SetShippingTypeNull() { this["ShippingType"] = DBNull.Value; }
			/// <summary>
			/// SiteID is a plain int, accepted without checking against any list.
			/// </summary>
			public int SiteID { get { return (int)this["SiteID"]; } set { this["SiteID"] = value; } }
			public bool IsSiteIDNull() { return IsNull("SiteID"); }
			public void SetSiteIDNull() { this["SiteID"] = DBNull.Value; }
			/// <summary>
			/// The SSO accessors mirror the constructor's groups. Each trio of property, IsXNull
			/// and SetXNull touches only its own column.
			/// </summary>
			public decimal SSO1_AdditionalCost { get { return (decimal)this["SSO1_AdditionalCost"]; } set { this["SSO1_AdditionalCost"] = value; } }
			public bool IsSSO1_AdditionalCostNull() { return IsNull("SSO1_AdditionalCost"); }
			public void SetSSO1_AdditionalCostNull() { this["SSO1_AdditionalCost"] = DBNull.Value; }
			public decimal SSO1_ShippingInsuranceCost { get { return (decimal)this["SSO1_ShippingInsuranceCost"]; } set { this["SSO1_ShippingInsuranceCost"] = value; } }
			public bool IsSSO1_ShippingInsuranceCostNull() { return IsNull("SSO1_ShippingInsuranceCost"); }
			public void SetSSO1_ShippingInsuranceCostNull() { this["SSO1_ShippingInsuranceCost"] = DBNull.Value; }
			public decimal SSO1_ShippingServiceCost { get { return (decimal)this["SSO1_ShippingServiceCost"]; } set { this["SSO1_ShippingServiceCost"] = value; } }
			public bool IsSSO1_ShippingServiceCostNull() { return IsNull("SSO1_ShippingServiceCost"); }
			public void SetSSO1_ShippingServiceCostNull() { this["SSO1_ShippingServiceCost"] = DBNull.Value; }
			public string SSO1_ShippingService { get { return (string)this["SSO1_ShippingService"]; } set { this["SSO1_ShippingService"] = value; } }
			public bool IsSSO1_ShippingServiceNull() { return IsNull("SSO1_ShippingService"); }
			public void SetSSO1_ShippingServiceNull() { this["SSO1_ShippingService"] = DBNull.Value; }
			/// <summary>
			/// SSO2 fields are independent of SSO1; filling SSO2 does not require SSO1 to be set.
			/// </summary>
			public decimal SSO2_AdditionalCost { get { return (decimal)this["SSO2_AdditionalCost"]; } set { this["SSO2_AdditionalCost"] = value; } }
			public bool IsSSO2_AdditionalCostNull() { return IsNull("SSO2_AdditionalCost"); }
			public void SetSSO2_AdditionalCostNull() { this["SSO2_AdditionalCost"] = DBNull.Value; }
			public decimal SSO2_ShippingInsuranceCost { get { return (decimal)this["SSO2_ShippingInsuranceCost"]; } set { this["SSO2_ShippingInsuranceCost"] = value; } }
			public bool IsSSO2_ShippingInsuranceCostNull() { return IsNull("SSO2_ShippingInsuranceCost"); }
			public void SetSSO2_ShippingInsuranceCostNull() { this["SSO2_ShippingInsuranceCost"] = DBNull.Value; }
			public decimal SSO2_ShippingServiceCost { get { return (decimal)this["SSO2_ShippingServiceCost"]; } set { this["SSO2_ShippingServiceCost"] = value; } }
			public bool IsSSO2_ShippingServiceCostNull() { return IsNull("SSO2_ShippingServiceCost"); }
			public void SetSSO2_ShippingServiceCostNull() { this["SSO2_ShippingServiceCost"] = DBNull.Value; }
			public string SSO2_ShippingService { get { return (string)this["SSO2_ShippingService"]; } set { this["SSO2_ShippingService"] = value; } }
			public bool IsSSO2_ShippingServiceNull() { return IsNull("SSO2_ShippingService"); }
			public void SetSSO2_ShippingServiceNull() { this["SSO2_ShippingService"] = DBNull.Value; }
			public decimal SSO3_AdditionalCost { get { return (decimal)this["SSO3_AdditionalCost"]; } set { this["SSO3_AdditionalCost"] = value; } }
			public bool IsSSO3_AdditionalCostNull() { return IsNull("SSO3_AdditionalCost"); }
			public void SetSSO3_AdditionalCostNull() { this["SSO3_AdditionalCost"] = DBNull.Value; }
			public decimal SSO3_ShippingInsuranceCost { get { return (decimal)this["SSO3_ShippingInsuranceCost"]; } set { this["SSO3_ShippingInsuranceCost"] = value; } }
			public bool IsSSO3_ShippingInsuranceCostNull() { return IsNull("SSO3_ShippingInsuranceCost"); }
			public void SetSSO3_ShippingInsuranceCostNull() { this["SSO3_ShippingInsuranceCost"] = DBNull.Value; }
			public decimal SSO3_ShippingServiceCost { get { return (decimal)this["SSO3_ShippingServiceCost"]; } set { this["SSO3_ShippingServiceCost"] = value; } }
			public bool IsSSO3_ShippingServiceCostNull() { return IsNull("SSO3_ShippingServiceCost"); }
			public void SetSSO3_ShippingServiceCostNull() { this["SSO3_ShippingServiceCost"] = DBNull.Value; }
			/// <summary>
			/// Like every accessor here, this touches only its own column. Clearing
			/// SSO3_ShippingService leaves the SSO3 cost columns as they were.
			/// </summary>
			public string SSO3_ShippingService { get { return (string)this["SSO3_ShippingService"]; } set { this["SSO3_ShippingService"] = value; } }
			public bool IsSSO3_ShippingServiceNull() { return IsNull("SSO3_ShippingService"); }
			public void SetSSO3_ShippingServiceNull() { this["SSO3_ShippingService"] = DBNull.Value; }
		}
	}
}
