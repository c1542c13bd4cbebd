namespace ElviZa.DAL.TypedViewClasses {
	using System;
	using System.Collections;
	using System.Data;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using SD.LLBLGen.Pro.ORMSupportClasses;


	////////////////////////////////////////////////////////////////
	// <summary>
	// Typed view code for the 'VwExportTransactions' view.<br/><br/>
	// </summary>
	/////////////////////////////////////////////////////////////////
	[System.Serializable, System.ComponentModel.DesignerCategory("Code"), System.ComponentModel.ToolboxItem(true), System.ComponentModel.DesignTimeVisible(true)]
	public class VwExportTransactionsTypedView : TypedViewBase<VwExportTransactionsRow>, ITypedView2, IOwnedDataSerializable
	{
		#region Class Member Declarations
		private DataColumn _columnID;
		private DataColumn _columnEnvironmentID;
		private DataColumn _columnDbUserID;
		private DataColumn _columnSiteID;
		private DataColumn _columnDbItemID;
		private DataColumn _columnAmountPaid;
		private DataColumn _columnBuyerID;
		private DataColumn _columnCreatedDate;
		private DataColumn _columnItemID;
		private DataColumn _columnItemTitle;
		private DataColumn _columnSku;
		private DataColumn _columnQuantityPurchased;
		private DataColumn _columnTransactionID;
		private DataColumn _columnTransactionPrice;
		private DataColumn _columnVATPercent;
		private DataColumn _columnAdjustAmount;
		private DataColumn _columnCurrencyCode;
		private DataColumn _columnNotes;
		private DataColumn _columnAppShippingCarrier;
		private DataColumn _columnAppShippingDate;
		private DataColumn _columnAppShippingTrackingNumber;
		private DataColumn _columnShipAddressStreet1;
		private DataColumn _columnShipAddressName;
		private DataColumn _columnShipAddressCompany;
		private DataColumn _columnShipAddressPhone;
		private DataColumn _columnShipAddressCityName;
		private DataColumn _columnShipAddressStreet2;
		private DataColumn _columnFee;
		private DataColumn _columnShipAddressStateOrProvince;
		private DataColumn _columnShipAddressCountry;
		private DataColumn _columnShipAddressCountryName;
		private DataColumn _columnShipAddressPostalCode;
		private DataColumn _columnRegAddressName;
		private DataColumn _columnRegAddressCompany;
		private DataColumn _columnRegAddressPhone;
		private DataColumn _columnRegAddressStreet1;
		private DataColumn _columnRegAddressStreet2;
		private DataColumn _columnRegAddressCityName;
		private DataColumn _columnRegAddressStateOrProvince;
		private DataColumn _columnRegAddressCountry;
		private DataColumn _columnRegAddressCountryName;
		private DataColumn _columnRegAddressPostalCode;
		private DataColumn _columnEmail;
		private DataColumn _columnArchived;
		private DataColumn _columnListingFee;
		private DataColumn _columnCostPrice;
		private DataColumn _columnInvoiceNr;
		private DataColumn _columnOrderNr;
		private DataColumn _columnEbayPlatform;
		private DataColumn _columnShipAddressSalutation;
		private DataColumn _columnShipAddressFirstname;
		private DataColumn _columnRegAddressSalutation;
		private DataColumn _columnRegAddressFirstname;
		private DataColumn _columnFeedbackLeft;
		private DataColumn _columnFeedbackReceived;
		private DataColumn _columnSELLERDBID;
		private DataColumn _columnCustomField1;
		private DataColumn _columnActualShippingCosts;
		private DataColumn _columnShippingHandlingCosts;
		private DataColumn _columnIsBackOrder;
		private DataColumn _columnPayPalAddressDBID;
		private DataColumn _columnInvoiceDate;
		private DataColumn _columnIsCanceled;
		private DataColumn _columnCustomField2;
		private DataColumn _columnExternalRefCode;
		private DataColumn _columnBillingAddressDBID;
		private DataColumn _columnFlag;
		private DataColumn _columnShippingAddressID;
		private DataColumn _columnApproved;
		private DataColumn _columnCustomField3;
		private DataColumn _columnAppShipped;
		private DataColumn _columnAppPaid;
		private DataColumn _columnAppReminderLevel;
		private DataColumn _columnOrderTime;
		private DataColumn _columnSku1;
		private DataColumn _columnVariant;
		private DataColumn _columnPaymentFees;
		private DataColumn _columnCustomerNr;
		private DataColumn _columnDatePaymentReceived;
		private DataColumn _columnIsCreditNote;
		private DataColumn _columnCreditNoteNr;
		private DataColumn _columnExternalCustomerNr;
		private DataColumn _columnBuyerDBID;
		private DataColumn _columnShippingCarrierUsed;
		private DataColumn _columnShippingTypeUsed;
		private DataColumn _columnTotalShippingHandlingCost;
		private DataColumn _columnTransactionCreateDate;
		private DataColumn _columnOrderDBID;
		private DataColumn _columnDbUserID1;
		private DataColumn _columnUsedPaymentType;
		private DataColumn _columnUsername;
		private DataColumn _columnShipAddressFullname;
		private DataColumn _columnFullname;
		private DataColumn _columnLotsize;

		private IEntityFields2 _fields;
		private static Hashtable			_customProperties;
		private static Hashtable			_fieldsCustomProperties;

		private const int AmountOfFields = 94;
		#endregion

		
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static VwExportTransactionsTypedView()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public VwExportTransactionsTypedView() : base("VwExportTransactions")
		{
			InitClass();
		}

		
		/// <summary>CTor</summary>
		/// <remarks>For <see href="http://msdn.microsoft.com/en-us/library/system.iserializable.aspx">ISerializable</see> support</remarks>
		protected VwExportTransactionsTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.None)
			{
				// full serialization was used, so the members have to be initialized.
				InitMembers();
			}
		}

		
		/// <summary>Returns the IEntityFields2 object for this typed view.</summary>
		/// <returns>IEntityFields2 object for this typed view.</returns>
		public virtual IEntityFields2 GetFieldsInfo()
		{
			return _fields;
		}


		/// <summary>Creates a new typed row during a load operation.</summary>
		/// <param name="rowBuilder">A DataRowBuilder object used to create the new row.</param>
		/// <returns>A new VwExportTransactionsRow</returns>
		protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder) 
		{
			return new VwExportTransactionsRow(rowBuilder);
		}

		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			Hashtable fieldHashtable;
			_customProperties.Add("Description", @"");
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("EnvironmentID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("DbUserID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("SiteID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("DbItemID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AmountPaid", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("BuyerID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ItemID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ItemTitle", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Sku", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("QuantityPurchased", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("TransactionID", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("TransactionPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("VATPercent", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AdjustAmount", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("CurrencyCode", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Notes", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AppShippingCarrier", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AppShippingDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AppShippingTrackingNumber", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShipAddressStreet1", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShipAddressName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShipAddressCompany", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShipAddressPhone", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShipAddressCityName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShipAddressStreet2", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Fee", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShipAddressStateOrProvince", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShipAddressCountry", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShipAddressCountryName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShipAddressPostalCode", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RegAddressName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RegAddressCompany", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RegAddressPhone", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RegAddressStreet1", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RegAddressStreet2", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RegAddressCityName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RegAddressStateOrProvince", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RegAddressCountry", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RegAddressCountryName", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RegAddressPostalCode", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Email", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Archived", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ListingFee", fieldHashtable);
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("CostPrice", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("InvoiceNr", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("OrderNr", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("EbayPlatform", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShipAddressSalutation", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShipAddressFirstname", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RegAddressSalutation", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("RegAddressFirstname", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("FeedbackLeft", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("FeedbackReceived", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("SELLERDBID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CustomField1", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ActualShippingCosts", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShippingHandlingCosts", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("IsBackOrder", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("PayPalAddressDBID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("InvoiceDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("IsCanceled", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CustomField2", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ExternalRefCode", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BillingAddressDBID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Flag", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShippingAddressID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Approved", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CustomField3", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AppShipped", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AppPaid", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("AppReminderLevel", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("OrderTime", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Sku1", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Variant", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("PaymentFees", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CustomerNr", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DatePaymentReceived", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("IsCreditNote", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("CreditNoteNr", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ExternalCustomerNr", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("BuyerDBID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShippingCarrierUsed", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShippingTypeUsed", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TotalShippingHandlingCost", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("TransactionCreateDate", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("OrderDBID", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("DbUserID1", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("UsedPaymentType", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Username", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("ShipAddressFullname", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Fullname", fieldHashtable);
			fieldHashtable = new Hashtable();
			_fieldsCustomProperties.Add("Lotsize", fieldHashtable);
		}
		

		/// <summary>Initializes the class</summary>
		protected override void InitClass()
		{
			TableName = "VwExportTransactions";
			_columnID = GeneralUtils.CreateTypedDataTableColumn("ID", @"ID", typeof(System.Int32), base.Columns);
			_columnEnvironmentID = GeneralUtils.CreateTypedDataTableColumn("EnvironmentID", @"EnvironmentID", typeof(System.Int32), base.Columns);
			_columnDbUserID = GeneralUtils.CreateTypedDataTableColumn("DbUserID", @"DbUserID", typeof(System.Int32), base.Columns);
			_columnSiteID = GeneralUtils.CreateTypedDataTableColumn("SiteID", @"SiteID", typeof(System.Int32), base.Columns);
			_columnDbItemID = GeneralUtils.CreateTypedDataTableColumn("DbItemID", @"DbItemID", typeof(System.Int32), base.Columns);
			_columnAmountPaid = GeneralUtils.CreateTypedDataTableColumn("AmountPaid", @"AmountPaid", typeof(System.Decimal), base.Columns);
			_columnBuyerID = GeneralUtils.CreateTypedDataTableColumn("BuyerID", @"BuyerID", typeof(System.String), base.Columns);
			_columnCreatedDate = GeneralUtils.CreateTypedDataTableColumn("CreatedDate", @"CreatedDate", typeof(System.DateTime), base.Columns);
			_columnItemID = GeneralUtils.CreateTypedDataTableColumn("ItemID", @"ItemID", typeof(System.String), base.Columns);
			_columnItemTitle = GeneralUtils.CreateTypedDataTableColumn("ItemTitle", @"ItemTitle", typeof(System.String), base.Columns);
			_columnSku = GeneralUtils.CreateTypedDataTableColumn("Sku", @"Sku", typeof(System.String), base.Columns);
			_columnQuantityPurchased = GeneralUtils.CreateTypedDataTableColumn("QuantityPurchased", @"QuantityPurchased", typeof(System.Int32), base.Columns);
			_columnTransactionID = GeneralUtils.CreateTypedDataTableColumn("TransactionID", @"TransactionID", typeof(System.String), base.Columns);
			_columnTransactionPrice = GeneralUtils.CreateTypedDataTableColumn("TransactionPrice", @"TransactionPrice", typeof(System.Decimal), base.Columns);
			_columnVATPercent = GeneralUtils.CreateTypedDataTableColumn("VATPercent", @"VATPercent", typeof(System.Double), base.Columns);
			_columnAdjustAmount = GeneralUtils.CreateTypedDataTableColumn("AdjustAmount", @"AdjustAmount", typeof(System.Decimal), base.Columns);
			_columnCurrencyCode = GeneralUtils.CreateTypedDataTableColumn("CurrencyCode", @"CurrencyCode", typeof(System.String), base.Columns);
			_columnNotes = GeneralUtils.CreateTypedDataTableColumn("Notes", @"Notes", typeof(System.String), base.Columns);
			_columnAppShippingCarrier = GeneralUtils.CreateTypedDataTableColumn("AppShippingCarrier", @"AppShippingCarrier", typeof(System.Int32), base.Columns);
			_columnAppShippingDate = GeneralUtils.CreateTypedDataTableColumn("AppShippingDate", @"AppShippingDate", typeof(System.DateTime), base.Columns);
			_columnAppShippingTrackingNumber = GeneralUtils.CreateTypedDataTableColumn("AppShippingTrackingNumber", @"AppShippingTrackingNumber", typeof(System.String), base.Columns);
			_columnShipAddressStreet1 = GeneralUtils.CreateTypedDataTableColumn("ShipAddressStreet1", @"ShipAddressStreet1", typeof(System.String), base.Columns);
			_columnShipAddressName = GeneralUtils.CreateTypedDataTableColumn("ShipAddressName", @"ShipAddressName", typeof(System.String), base.Columns);
			_columnShipAddressCompany = GeneralUtils.CreateTypedDataTableColumn("ShipAddressCompany", @"ShipAddressCompany", typeof(System.String), base.Columns);
			_columnShipAddressPhone = GeneralUtils.CreateTypedDataTableColumn("ShipAddressPhone", @"ShipAddressPhone", typeof(System.String), base.Columns);
			_columnShipAddressCityName = GeneralUtils.CreateTypedDataTableColumn("ShipAddressCityName", @"ShipAddressCityName", typeof(System.String), base.Columns);
			_columnShipAddressStreet2 = GeneralUtils.CreateTypedDataTableColumn("ShipAddressStreet2", @"ShipAddressStreet2", typeof(System.String), base.Columns);
			_columnFee = GeneralUtils.CreateTypedDataTableColumn("Fee", @"Fee", typeof(System.Decimal), base.Columns);
			_columnShipAddressStateOrProvince = GeneralUtils.CreateTypedDataTableColumn("ShipAddressStateOrProvince", @"ShipAddressStateOrProvince", typeof(System.String), base.Columns);
			_columnShipAddressCountry = GeneralUtils.CreateTypedDataTableColumn("ShipAddressCountry", @"ShipAddressCountry", typeof(System.String), base.Columns);
			_columnShipAddressCountryName = GeneralUtils.CreateTypedDataTableColumn("ShipAddressCountryName", @"ShipAddressCountryName", typeof(System.String), base.Columns);
			_columnShipAddressPostalCode = GeneralUtils.CreateTypedDataTableColumn("ShipAddressPostalCode", @"ShipAddressPostalCode", typeof(System.String), base.Columns);
			_columnRegAddressName = GeneralUtils.CreateTypedDataTableColumn("RegAddressName", @"RegAddressName", typeof(System.String), base.Columns);
			_columnRegAddressCompany = GeneralUtils.CreateTypedDataTableColumn("RegAddressCompany", @"RegAddressCompany", typeof(System.String), base.Columns);
			_columnRegAddressPhone = GeneralUtils.CreateTypedDataTableColumn("RegAddressPhone", @"RegAddressPhone", typeof(System.String), base.Columns);
			_columnRegAddressStreet1 = GeneralUtils.CreateTypedDataTableColumn("RegAddressStreet1", @"RegAddressStreet1", typeof(System.String), base.Columns);
			_columnRegAddressStreet2 = GeneralUtils.CreateTypedDataTableColumn("RegAddressStreet2", @"RegAddressStreet2", typeof(System.String), base.Columns);
			_columnRegAddressCityName = GeneralUtils.CreateTypedDataTableColumn("RegAddressCityName", @"RegAddressCityName", typeof(System.String), base.Columns);
			_columnRegAddressStateOrProvince = GeneralUtils.CreateTypedDataTableColumn("RegAddressStateOrProvince", @"RegAddressStateOrProvince", typeof(System.String), base.Columns);
			_columnRegAddressCountry = GeneralUtils.CreateTypedDataTableColumn("RegAddressCountry", @"RegAddressCountry", typeof(System.String), base.Columns);
			_columnRegAddressCountryName = GeneralUtils.CreateTypedDataTableColumn("RegAddressCountryName", @"RegAddressCountryName", typeof(System.String), base.Columns);
			_columnRegAddressPostalCode = GeneralUtils.CreateTypedDataTableColumn("RegAddressPostalCode", @"RegAddressPostalCode", typeof(System.String), base.Columns);
			_columnEmail = GeneralUtils.CreateTypedDataTableColumn("Email", @"Email", typeof(System.String), base.Columns);
			_columnArchived = GeneralUtils.CreateTypedDataTableColumn("Archived", @"Archived", typeof(System.Boolean), base.Columns);
			_columnListingFee = GeneralUtils.CreateTypedDataTableColumn("ListingFee", @"ListingFee", typeof(System.Decimal), base.Columns);
			_columnCostPrice = GeneralUtils.CreateTypedDataTableColumn("CostPrice", @"CostPrice", typeof(System.Decimal), base.Columns);
			_columnInvoiceNr = GeneralUtils.CreateTypedDataTableColumn("InvoiceNr", @"InvoiceNr", typeof(System.String), base.Columns);
			_columnOrderNr = GeneralUtils.CreateTypedDataTableColumn("OrderNr", @"OrderNr", typeof(System.String), base.Columns);
			_columnEbayPlatform = GeneralUtils.CreateTypedDataTableColumn("EbayPlatform", @"EbayPlatform", typeof(System.Int32), base.Columns);
			_columnShipAddressSalutation = GeneralUtils.CreateTypedDataTableColumn("ShipAddressSalutation", @"ShipAddressSalutation", typeof(System.String), base.Columns);
			_columnShipAddressFirstname = GeneralUtils.CreateTypedDataTableColumn("ShipAddressFirstname", @"ShipAddressFirstname", typeof(System.String), base.Columns);
			_columnRegAddressSalutation = GeneralUtils.CreateTypedDataTableColumn("RegAddressSalutation", @"RegAddressSalutation", typeof(System.String), base.Columns);
			_columnRegAddressFirstname = GeneralUtils.CreateTypedDataTableColumn("RegAddressFirstname", @"RegAddressFirstname", typeof(System.String), base.Columns);
			_columnFeedbackLeft = GeneralUtils.CreateTypedDataTableColumn("FeedbackLeft", @"FeedbackLeft", typeof(System.Int32), base.Columns);
			_columnFeedbackReceived = GeneralUtils.CreateTypedDataTableColumn("FeedbackReceived", @"FeedbackReceived", typeof(System.Int32), base.Columns);
			_columnSELLERDBID = GeneralUtils.CreateTypedDataTableColumn("SELLERDBID", @"SELLERDBID", typeof(System.Int32), base.Columns);
			_columnCustomField1 = GeneralUtils.CreateTypedDataTableColumn("CustomField1", @"CustomField1", typeof(System.String), base.Columns);
			_columnActualShippingCosts = GeneralUtils.CreateTypedDataTableColumn("ActualShippingCosts", @"ActualShippingCosts", typeof(System.Decimal), base.Columns);
			_columnShippingHandlingCosts = GeneralUtils.CreateTypedDataTableColumn("ShippingHandlingCosts", @"ShippingHandlingCosts", typeof(System.Decimal), base.Columns);
			_columnIsBackOrder = GeneralUtils.CreateTypedDataTableColumn("IsBackOrder", @"IsBackOrder", typeof(System.String), base.Columns);
			_columnPayPalAddressDBID = GeneralUtils.CreateTypedDataTableColumn("PayPalAddressDBID", @"PayPalAddressDBID", typeof(System.Int32), base.Columns);
			_columnInvoiceDate = GeneralUtils.CreateTypedDataTableColumn("InvoiceDate", @"InvoiceDate", typeof(System.DateTime), base.Columns);
			_columnIsCanceled = GeneralUtils.CreateTypedDataTableColumn("IsCanceled", @"IsCanceled", typeof(System.String), base.Columns);
			_columnCustomField2 = GeneralUtils.CreateTypedDataTableColumn("CustomField2", @"CustomField2", typeof(System.String), base.Columns);
			_columnExternalRefCode = GeneralUtils.CreateTypedDataTableColumn("ExternalRefCode", @"ExternalRefCode", typeof(System.String), base.Columns);
			_columnBillingAddressDBID = GeneralUtils.CreateTypedDataTableColumn("BillingAddressDBID", @"BillingAddressDBID", typeof(System.Int32), base.Columns);
			_columnFlag = GeneralUtils.CreateTypedDataTableColumn("Flag", @"Flag", typeof(System.Int32), base.Columns);
			_columnShippingAddressID = GeneralUtils.CreateTypedDataTableColumn("ShippingAddressID", @"ShippingAddressID", typeof(System.Int32), base.Columns);
			_columnApproved = GeneralUtils.CreateTypedDataTableColumn("Approved", @"Approved", typeof(System.String), base.Columns);
			_columnCustomField3 = GeneralUtils.CreateTypedDataTableColumn("CustomField3", @"CustomField3", typeof(System.String), base.Columns);
			_columnAppShipped = GeneralUtils.CreateTypedDataTableColumn("AppShipped", @"AppShipped", typeof(System.String), base.Columns);
			_columnAppPaid = GeneralUtils.CreateTypedDataTableColumn("AppPaid", @"AppPaid", typeof(System.String), base.Columns);
			_columnAppReminderLevel = GeneralUtils.CreateTypedDataTableColumn("AppReminderLevel", @"AppReminderLevel", typeof(System.Int32), base.Columns);
			_columnOrderTime = GeneralUtils.CreateTypedDataTableColumn("OrderTime", @"OrderTime", typeof(System.DateTime), base.Columns);
			_columnSku1 = GeneralUtils.CreateTypedDataTableColumn("Sku1", @"Sku1", typeof(System.String), base.Columns);
			_columnVariant = GeneralUtils.CreateTypedDataTableColumn("Variant", @"Variant", typeof(System.String), base.Columns);
			_columnPaymentFees = GeneralUtils.CreateTypedDataTableColumn("PaymentFees", @"PaymentFees", typeof(System.Decimal), base.Columns);
			_columnCustomerNr = GeneralUtils.CreateTypedDataTableColumn("CustomerNr", @"CustomerNr", typeof(System.String), base.Columns);
			_columnDatePaymentReceived = GeneralUtils.CreateTypedDataTableColumn("DatePaymentReceived", @"DatePaymentReceived", typeof(System.DateTime), base.Columns);
			_columnIsCreditNote = GeneralUtils.CreateTypedDataTableColumn("IsCreditNote", @"IsCreditNote", typeof(System.String), base.Columns);
			_columnCreditNoteNr = GeneralUtils.CreateTypedDataTableColumn("CreditNoteNr", @"CreditNoteNr", typeof(System.String), base.Columns);
			_columnExternalCustomerNr = GeneralUtils.CreateTypedDataTableColumn("ExternalCustomerNr", @"ExternalCustomerNr", typeof(System.String), base.Columns);
			_columnBuyerDBID = GeneralUtils.CreateTypedDataTableColumn("BuyerDBID", @"BuyerDBID", typeof(System.Int32), base.Columns);
			_columnShippingCarrierUsed = GeneralUtils.CreateTypedDataTableColumn("ShippingCarrierUsed", @"ShippingCarrierUsed", typeof(System.String), base.Columns);
			_columnShippingTypeUsed = GeneralUtils.CreateTypedDataTableColumn("ShippingTypeUsed", @"ShippingTypeUsed", typeof(System.String), base.Columns);
			_columnTotalShippingHandlingCost = GeneralUtils.CreateTypedDataTableColumn("TotalShippingHandlingCost", @"TotalShippingHandlingCost", typeof(System.Decimal), base.Columns);
			_columnTransactionCreateDate = GeneralUtils.CreateTypedDataTableColumn("TransactionCreateDate", @"TransactionCreateDate", typeof(System.DateTime), base.Columns);
			_columnOrderDBID = GeneralUtils.CreateTypedDataTableColumn("OrderDBID", @"OrderDBID", typeof(System.Int32), base.Columns);
			_columnDbUserID1 = GeneralUtils.CreateTypedDataTableColumn("DbUserID1", @"DbUserID1", typeof(System.Int32), base.Columns);
			_columnUsedPaymentType = GeneralUtils.CreateTypedDataTableColumn("UsedPaymentType", @"UsedPaymentType", typeof(System.Int32), base.Columns);
			_columnUsername = GeneralUtils.CreateTypedDataTableColumn("Username", @"Username", typeof(System.String), base.Columns);
			_columnShipAddressFullname = GeneralUtils.CreateTypedDataTableColumn("ShipAddressFullname", @"ShipAddressFullname", typeof(System.String), base.Columns);
			_columnFullname = GeneralUtils.CreateTypedDataTableColumn("Fullname", @"Fullname", typeof(System.String), base.Columns);
			_columnLotsize = GeneralUtils.CreateTypedDataTableColumn("Lotsize", @"Lotsize", typeof(System.Int32), base.Columns);

			_fields = ((IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwExportTransactionsTypedView");
			OnInitialized();
		}


		/// <summary> Member initializer.</summary>
		private void InitMembers()
		{
			_columnID = base.Columns["ID"];
			_columnEnvironmentID = base.Columns["EnvironmentID"];
			_columnDbUserID = base.Columns["DbUserID"];
			_columnSiteID = base.Columns["SiteID"];
			_columnDbItemID = base.Columns["DbItemID"];
			_columnAmountPaid = base.Columns["AmountPaid"];
			_columnBuyerID = base.Columns["BuyerID"];
			_columnCreatedDate = base.Columns["CreatedDate"];
			_columnItemID = base.Columns["ItemID"];
			_columnItemTitle = base.Columns["ItemTitle"];
			_columnSku = base.Columns["Sku"];
			_columnQuantityPurchased = base.Columns["QuantityPurchased"];
			_columnTransactionID = base.Columns["TransactionID"];
			_columnTransactionPrice = base.Columns["TransactionPrice"];
			_columnVATPercent = base.Columns["VATPercent"];
			_columnAdjustAmount = base.Columns["AdjustAmount"];
			_columnCurrencyCode = base.Columns["CurrencyCode"];
			_columnNotes = base.Columns["Notes"];
			_columnAppShippingCarrier = base.Columns["AppShippingCarrier"];
			_columnAppShippingDate = base.Columns["AppShippingDate"];
			_columnAppShippingTrackingNumber = base.Columns["AppShippingTrackingNumber"];
			_columnShipAddressStreet1 = base.Columns["ShipAddressStreet1"];
			_columnShipAddressName = base.Columns["ShipAddressName"];
			_columnShipAddressCompany = base.Columns["ShipAddressCompany"];
			_columnShipAddressPhone = base.Columns["ShipAddressPhone"];
			_columnShipAddressCityName = base.Columns["ShipAddressCityName"];
			_columnShipAddressStreet2 = base.Columns["ShipAddressStreet2"];
			_columnFee = base.Columns["Fee"];
			_columnShipAddressStateOrProvince = base.Columns["ShipAddressStateOrProvince"];
			_columnShipAddressCountry = base.Columns["ShipAddressCountry"];
			_columnShipAddressCountryName = base.Columns["ShipAddressCountryName"];
			_columnShipAddressPostalCode = base.Columns["ShipAddressPostalCode"];
			_columnRegAddressName = base.Columns["RegAddressName"];
			_columnRegAddressCompany = base.Columns["RegAddressCompany"];
			_columnRegAddressPhone = base.Columns["RegAddressPhone"];
			_columnRegAddressStreet1 = base.Columns["RegAddressStreet1"];
			_columnRegAddressStreet2 = base.Columns["RegAddressStreet2"];
			_columnRegAddressCityName = base.Columns["RegAddressCityName"];
			_columnRegAddressStateOrProvince = base.Columns["RegAddressStateOrProvince"];
			_columnRegAddressCountry = base.Columns["RegAddressCountry"];
			_columnRegAddressCountryName = base.Columns["RegAddressCountryName"];
			_columnRegAddressPostalCode = base.Columns["RegAddressPostalCode"];
			_columnEmail = base.Columns["Email"];
			_columnArchived = base.Columns["Archived"];
			_columnListingFee = base.Columns["ListingFee"];
			_columnCostPrice = base.Columns["CostPrice"];
			_columnInvoiceNr = base.Columns["InvoiceNr"];
			_columnOrderNr = base.Columns["OrderNr"];
			_columnEbayPlatform = base.Columns["EbayPlatform"];
			_columnShipAddressSalutation = base.Columns["ShipAddressSalutation"];
			_columnShipAddressFirstname = base.Columns["ShipAddressFirstname"];
			_columnRegAddressSalutation = base.Columns["RegAddressSalutation"];
			_columnRegAddressFirstname = base.Columns["RegAddressFirstname"];
			_columnFeedbackLeft = base.Columns["FeedbackLeft"];
			_columnFeedbackReceived = base.Columns["FeedbackReceived"];
			_columnSELLERDBID = base.Columns["SELLERDBID"];
			_columnCustomField1 = base.Columns["CustomField1"];
			_columnActualShippingCosts = base.Columns["ActualShippingCosts"];
			_columnShippingHandlingCosts = base.Columns["ShippingHandlingCosts"];
			_columnIsBackOrder = base.Columns["IsBackOrder"];
			_columnPayPalAddressDBID = base.Columns["PayPalAddressDBID"];
			_columnInvoiceDate = base.Columns["InvoiceDate"];
			_columnIsCanceled = base.Columns["IsCanceled"];
			_columnCustomField2 = base.Columns["CustomField2"];
			_columnExternalRefCode = base.Columns["ExternalRefCode"];
			_columnBillingAddressDBID = base.Columns["BillingAddressDBID"];
			_columnFlag = base.Columns["Flag"];
			_columnShippingAddressID = base.Columns["ShippingAddressID"];
			_columnApproved = base.Columns["Approved"];
			_columnCustomField3 = base.Columns["CustomField3"];
			_columnAppShipped = base.Columns["AppShipped"];
			_columnAppPaid = base.Columns["AppPaid"];
			_columnAppReminderLevel = base.Columns["AppReminderLevel"];
			_columnOrderTime = base.Columns["OrderTime"];
			_columnSku1 = base.Columns["Sku1"];
			_columnVariant = base.Columns["Variant"];
			_columnPaymentFees = base.Columns["PaymentFees"];
			_columnCustomerNr = base.Columns["CustomerNr"];
			_columnDatePaymentReceived = base.Columns["DatePaymentReceived"];
			_columnIsCreditNote = base.Columns["IsCreditNote"];
			_columnCreditNoteNr = base.Columns["CreditNoteNr"];
			_columnExternalCustomerNr = base.Columns["ExternalCustomerNr"];
			_columnBuyerDBID = base.Columns["BuyerDBID"];
			_columnShippingCarrierUsed = base.Columns["ShippingCarrierUsed"];
			_columnShippingTypeUsed = base.Columns["ShippingTypeUsed"];
			_columnTotalShippingHandlingCost = base.Columns["TotalShippingHandlingCost"];
			_columnTransactionCreateDate = base.Columns["TransactionCreateDate"];
			_columnOrderDBID = base.Columns["OrderDBID"];
			_columnDbUserID1 = base.Columns["DbUserID1"];
			_columnUsedPaymentType = base.Columns["UsedPaymentType"];
			_columnUsername = base.Columns["Username"];
			_columnShipAddressFullname = base.Columns["ShipAddressFullname"];
			_columnFullname = base.Columns["Fullname"];
			_columnLotsize = base.Columns["Lotsize"];
			_fields = ((IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).GetTypedViewFields("VwExportTransactionsTypedView");
		}
		
	
		/// <summary> Clones this instance.</summary>
		/// <returns>A clone of this instance</returns>
		public override DataTable Clone() 
		{
			VwExportTransactionsTypedView cloneToReturn = (VwExportTransactionsTypedView)base.Clone();
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}


		/// <summary> Creates a new instance of the DataTable class.</summary>
		/// <returns>a new instance of a datatable with this schema.</returns>
		protected override DataTable CreateInstance()
		{
			return new VwExportTransactionsTypedView();
		}


		/// <summary>Gets the hashtable with custom properties which can be set in the TLLBLGenProDesigner, with the key being the propertyname. Value buckets are propertyname->value mappings. This are the custom properties for the whole typed view.</summary>
		public static Hashtable CustomProperties { get { return _customProperties;}}
		
		/// <summary>Returns the custom properties hashtable for this type of typed view/table. The hashtable has as key a propertyname and as value the value of the property. </summary>
#if !CF
		[Browsable(false)]
#endif
		public virtual Hashtable CustomPropertiesOfType { get { return VwExportTransactionsTypedView.CustomProperties;}}


		/// <summary>Gets the hashtable with the customproperties for the fields of this typed view, with the key being the fieldname.</summary>
		public static Hashtable FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Returns the custom properties hashtable for the fields of this type of typed view/table. There will be properties available for every field of the type. Per field the custom properties are stored in a separate hashtable, which has as key the propertyname, and as value the value of the custom property. This property hashtable is returned. The hashtable has as key a fieldname and as value the custom properties hashtable for that field.</summary>
#if !CF
		[Browsable(false)]
#endif
		public virtual Hashtable FieldsCustomPropertiesOfType { get { return VwExportTransactionsTypedView.FieldsCustomProperties;}}


		/// <summary>The ID column of the view.<br/><br/></summary>
		internal DataColumn IDColumn { get { return _columnID;}}
		/// <summary>The EnvironmentID column of the view.<br/><br/></summary>
		internal DataColumn EnvironmentIDColumn { get { return _columnEnvironmentID;}}
		/// <summary>The DbUserID column of the view.<br/><br/></summary>
		internal DataColumn DbUserIDColumn { get { return _columnDbUserID;}}
		/// <summary>The SiteID column of the view.<br/><br/></summary>
		internal DataColumn SiteIDColumn { get { return _columnSiteID;}}
		/// <summary>The DbItemID column of the view.<br/><br/></summary>
		internal DataColumn DbItemIDColumn { get { return _columnDbItemID;}}
		/// <summary>The AmountPaid column of the view.<br/><br/></summary>
		internal DataColumn AmountPaidColumn { get { return _columnAmountPaid;}}
		/// <summary>The BuyerID column of the view.<br/><br/></summary>
		internal DataColumn BuyerIDColumn { get { return _columnBuyerID;}}
		/// <summary>The CreatedDate column of the view.<br/><br/></summary>
		internal DataColumn CreatedDateColumn { get { return _columnCreatedDate;}}
		/// <summary>The ItemID column of the view.<br/><br/></summary>
		internal DataColumn ItemIDColumn { get { return _columnItemID;}}
		/// <summary>The ItemTitle column of the view.<br/><br/></summary>
		internal DataColumn ItemTitleColumn { get { return _columnItemTitle;}}
		/// <summary>The Sku column of the view.<br/><br/></summary>
		internal DataColumn SkuColumn { get { return _columnSku;}}
		/// <summary>The QuantityPurchased column of the view.<br/><br/></summary>
		internal DataColumn QuantityPurchasedColumn { get { return _columnQuantityPurchased;}}
		/// <summary>The TransactionID column of the view.<br/><br/></summary>
		internal DataColumn TransactionIDColumn { get { return _columnTransactionID;}}
		/// <summary>The TransactionPrice column of the view.<br/><br/></summary>
		internal DataColumn TransactionPriceColumn { get { return _columnTransactionPrice;}}
		/// <summary>The VATPercent column of the view.<br/><br/></summary>
		internal DataColumn VATPercentColumn { get { return _columnVATPercent;}}
		/// <summary>The AdjustAmount column of the view.<br/><br/></summary>
		internal DataColumn AdjustAmountColumn { get { return _columnAdjustAmount;}}
		/// <summary>The CurrencyCode column of the view.<br/><br/></summary>
		internal DataColumn CurrencyCodeColumn { get { return _columnCurrencyCode;}}
		/// <summary>The Notes column of the view.<br/><br/></summary>
		internal DataColumn NotesColumn { get { return _columnNotes;}}
		/// <summary>The AppShippingCarrier column of the view.<br/><br/></summary>
		internal DataColumn AppShippingCarrierColumn { get { return _columnAppShippingCarrier;}}
		/// <summary>The AppShippingDate column of the view.<br/><br/></summary>
		internal DataColumn AppShippingDateColumn { get { return _columnAppShippingDate;}}
		/// <summary>The AppShippingTrackingNumber column of the view.<br/><br/></summary>
		internal DataColumn AppShippingTrackingNumberColumn { get { return _columnAppShippingTrackingNumber;}}
		/// <summary>The ShipAddressStreet1 column of the view.<br/><br/></summary>
		internal DataColumn ShipAddressStreet1Column { get { return _columnShipAddressStreet1;}}
		/// <summary>The ShipAddressName column of the view.<br/><br/></summary>
		internal DataColumn ShipAddressNameColumn { get { return _columnShipAddressName;}}
		/// <summary>The ShipAddressCompany column of the view.<br/><br/></summary>
		internal DataColumn ShipAddressCompanyColumn { get { return _columnShipAddressCompany;}}
		/// <summary>The ShipAddressPhone column of the view.<br/><br/></summary>
		internal DataColumn ShipAddressPhoneColumn { get { return _columnShipAddressPhone;}}
		/// <summary>The ShipAddressCityName column of the view.<br/><br/></summary>
		internal DataColumn ShipAddressCityNameColumn { get { return _columnShipAddressCityName;}}
		/// <summary>The ShipAddressStreet2 column of the view.<br/><br/></summary>
		internal DataColumn ShipAddressStreet2Column { get { return _columnShipAddressStreet2;}}
		/// <summary>The Fee column of the view.<br/><br/></summary>
		internal DataColumn FeeColumn { get { return _columnFee;}}
		/// <summary>The ShipAddressStateOrProvince column of the view.<br/><br/></summary>
		internal DataColumn ShipAddressStateOrProvinceColumn { get { return _columnShipAddressStateOrProvince;}}
		/// <summary>The ShipAddressCountry column of the view.<br/><br/></summary>
		internal DataColumn ShipAddressCountryColumn { get { return _columnShipAddressCountry;}}
		/// <summary>The ShipAddressCountryName column of the view.<br/><br/></summary>
		internal DataColumn ShipAddressCountryNameColumn { get { return _columnShipAddressCountryName;}}
		/// <summary>The ShipAddressPostalCode column of the view.<br/><br/></summary>
		internal DataColumn ShipAddressPostalCodeColumn { get { return _columnShipAddressPostalCode;}}
		/// <summary>The RegAddressName column of the view.<br/><br/></summary>
		internal DataColumn RegAddressNameColumn { get { return _columnRegAddressName;}}
		/// <summary>The RegAddressCompany column of the view.<br/><br/></summary>
		internal DataColumn RegAddressCompanyColumn { get { return _columnRegAddressCompany;}}
		/// <summary>The RegAddressPhone column of the view.<br/><br/></summary>
		internal DataColumn RegAddressPhoneColumn { get { return _columnRegAddressPhone;}}
		/// <summary>The RegAddressStreet1 column of the view.<br/><br/></summary>
		internal DataColumn RegAddressStreet1Column { get { return _columnRegAddressStreet1;}}
		/// <summary>The RegAddressStreet2 column of the view.<br/><br/></summary>
		internal DataColumn RegAddressStreet2Column { get { return _columnRegAddressStreet2;}}
		/// <summary>The RegAddressCityName column of the view.<br/><br/></summary>
		internal DataColumn RegAddressCityNameColumn { get { return _columnRegAddressCityName;}}
		/// <summary>The RegAddressStateOrProvince column of the view.<br/><br/></summary>
		internal DataColumn RegAddressStateOrProvinceColumn { get { return _columnRegAddressStateOrProvince;}}
		/// <summary>The RegAddressCountry column of the view.<br/><br/></summary>
		internal DataColumn RegAddressCountryColumn { get { return _columnRegAddressCountry;}}
		/// <summary>The RegAddressCountryName column of the view.<br/><br/></summary>
		internal DataColumn RegAddressCountryNameColumn { get { return _columnRegAddressCountryName;}}
		/// <summary>The RegAddressPostalCode column of the view.<br/><br/></summary>
		internal DataColumn RegAddressPostalCodeColumn { get { return _columnRegAddressPostalCode;}}
		/// <summary>The Email column of the view.<br/><br/></summary>
		internal DataColumn EmailColumn { get { return _columnEmail;}}
		/// <summary>The Archived column of the view.<br/><br/></summary>
		internal DataColumn ArchivedColumn { get { return _columnArchived;}}
		/// <summary>The ListingFee column of the view.<br/><br/></summary>
		internal DataColumn ListingFeeColumn { get { return _columnListingFee;}}
		/// <summary>The CostPrice column of the view.<br/><br/></summary>
		internal DataColumn CostPriceColumn { get { return _columnCostPrice;}}
		/// <summary>The InvoiceNr column of the view.<br/><br/></summary>
		internal DataColumn InvoiceNrColumn { get { return _columnInvoiceNr;}}
		/// <summary>The OrderNr column of the view.<br/><br/></summary>
		internal DataColumn OrderNrColumn { get { return _columnOrderNr;}}
		/// <summary>The EbayPlatform column of the view.<br/><br/></summary>
		internal DataColumn EbayPlatformColumn { get { return _columnEbayPlatform;}}
		/// <summary>The ShipAddressSalutation column of the view.<br/><br/></summary>
		internal DataColumn ShipAddressSalutationColumn { get { return _columnShipAddressSalutation;}}
		/// <summary>The ShipAddressFirstname column of the view.<br/><br/></summary>
		internal DataColumn ShipAddressFirstnameColumn { get { return _columnShipAddressFirstname;}}
		/// <summary>The RegAddressSalutation column of the view.<br/><br/></summary>
		internal DataColumn RegAddressSalutationColumn { get { return _columnRegAddressSalutation;}}
		/// <summary>The RegAddressFirstname column of the view.<br/><br/></summary>
		internal DataColumn RegAddressFirstnameColumn { get { return _columnRegAddressFirstname;}}
		/// <summary>The FeedbackLeft column of the view.<br/><br/></summary>
		internal DataColumn FeedbackLeftColumn { get { return _columnFeedbackLeft;}}
		/// <summary>The FeedbackReceived column of the view.<br/><br/></summary>
		internal DataColumn FeedbackReceivedColumn { get { return _columnFeedbackReceived;}}
		/// <summary>The SELLERDBID column of the view.<br/><br/></summary>
		internal DataColumn SELLERDBIDColumn { get { return _columnSELLERDBID;}}
		/// <summary>The CustomField1 column of the view.<br/><br/></summary>
		internal DataColumn CustomField1Column { get { return _columnCustomField1;}}
		/// <summary>The ActualShippingCosts column of the view.<br/><br/></summary>
		internal DataColumn ActualShippingCostsColumn { get { return _columnActualShippingCosts;}}
		/// <summary>The ShippingHandlingCosts column of the view.<br/><br/></summary>
		internal DataColumn ShippingHandlingCostsColumn { get { return _columnShippingHandlingCosts;}}
		/// <summary>The IsBackOrder column of the view.<br/><br/></summary>
		internal DataColumn IsBackOrderColumn { get { return _columnIsBackOrder;}}
		/// <summary>The PayPalAddressDBID column of the view.<br/><br/></summary>
		internal DataColumn PayPalAddressDBIDColumn { get { return _columnPayPalAddressDBID;}}
		/// <summary>The InvoiceDate column of the view.<br/><br/></summary>
		internal DataColumn InvoiceDateColumn { get { return _columnInvoiceDate;}}
		/// <summary>The IsCanceled column of the view.<br/><br/></summary>
		internal DataColumn IsCanceledColumn { get { return _columnIsCanceled;}}
		/// <summary>The CustomField2 column of the view.<br/><br/></summary>
		internal DataColumn CustomField2Column { get { return _columnCustomField2;}}
		/// <summary>The ExternalRefCode column of the view.<br/><br/></summary>
		internal DataColumn ExternalRefCodeColumn { get { return _columnExternalRefCode;}}
		/// <summary>The BillingAddressDBID column of the view.<br/><br/></summary>
		internal DataColumn BillingAddressDBIDColumn { get { return _columnBillingAddressDBID;}}
		/// <summary>The Flag column of the view.<br/><br/></summary>
		internal DataColumn FlagColumn { get { return _columnFlag;}}
		/// <summary>The ShippingAddressID column of the view.<br/><br/></summary>
		internal DataColumn ShippingAddressIDColumn { get { return _columnShippingAddressID;}}
		/// <summary>The Approved column of the view.<br/><br/></summary>
		internal DataColumn ApprovedColumn { get { return _columnApproved;}}
		/// <summary>The CustomField3 column of the view.<br/><br/></summary>
		internal DataColumn CustomField3Column { get { return _columnCustomField3;}}
		/// <summary>The AppShipped column of the view.<br/><br/></summary>
		internal DataColumn AppShippedColumn { get { return _columnAppShipped;}}
		/// <summary>The AppPaid column of the view.<br/><br/></summary>
		internal DataColumn AppPaidColumn { get { return _columnAppPaid;}}
		/// <summary>The AppReminderLevel column of the view.<br/><br/></summary>
		internal DataColumn AppReminderLevelColumn { get { return _columnAppReminderLevel;}}
		/// <summary>The OrderTime column of the view.<br/><br/></summary>
		internal DataColumn OrderTimeColumn { get { return _columnOrderTime;}}
		/// <summary>The Sku1 column of the view.<br/><br/></summary>
		internal DataColumn Sku1Column { get { return _columnSku1;}}
		/// <summary>The Variant column of the view.<br/><br/></summary>
		internal DataColumn VariantColumn { get { return _columnVariant;}}
		/// <summary>The PaymentFees column of the view.<br/><br/></summary>
		internal DataColumn PaymentFeesColumn { get { return _columnPaymentFees;}}
		/// <summary>The CustomerNr column of the view.<br/><br/></summary>
		internal DataColumn CustomerNrColumn { get { return _columnCustomerNr;}}
		/// <summary>The DatePaymentReceived column of the view.<br/><br/></summary>
		internal DataColumn DatePaymentReceivedColumn { get { return _columnDatePaymentReceived;}}
		/// <summary>The IsCreditNote column of the view.<br/><br/></summary>
		internal DataColumn IsCreditNoteColumn { get { return _columnIsCreditNote;}}
		/// <summary>The CreditNoteNr column of the view.<br/><br/></summary>
		internal DataColumn CreditNoteNrColumn { get { return _columnCreditNoteNr;}}
		/// <summary>The ExternalCustomerNr column of the view.<br/><br/></summary>
		internal DataColumn ExternalCustomerNrColumn { get { return _columnExternalCustomerNr;}}
		/// <summary>The BuyerDBID column of the view.<br/><br/></summary>
		internal DataColumn BuyerDBIDColumn { get { return _columnBuyerDBID;}}
		/// <summary>The ShippingCarrierUsed column of the view.<br/><br/></summary>
		internal DataColumn ShippingCarrierUsedColumn { get { return _columnShippingCarrierUsed;}}
		/// <summary>The ShippingTypeUsed column of the view.<br/><br/></summary>
		internal DataColumn ShippingTypeUsedColumn { get { return _columnShippingTypeUsed;}}
		/// <summary>The TotalShippingHandlingCost column of the view.<br/><br/></summary>
		internal DataColumn TotalShippingHandlingCostColumn { get { return _columnTotalShippingHandlingCost;}}
		/// <summary>The TransactionCreateDate column of the view.<br/><br/></summary>
		internal DataColumn TransactionCreateDateColumn { get { return _columnTransactionCreateDate;}}
		/// <summary>The OrderDBID column of the view.<br/><br/></summary>
		internal DataColumn OrderDBIDColumn { get { return _columnOrderDBID;}}
		/// <summary>The DbUserID1 column of the view.<br/><br/></summary>
		internal DataColumn DbUserID1Column { get { return _columnDbUserID1;}}
		/// <summary>The UsedPaymentType column of the view.<br/><br/></summary>
		internal DataColumn UsedPaymentTypeColumn { get { return _columnUsedPaymentType;}}
		/// <summary>The Username column of the view.<br/><br/></summary>
		internal DataColumn UsernameColumn { get { return _columnUsername;}}
		/// <summary>The ShipAddressFullname column of the view.<br/><br/></summary>
		internal DataColumn ShipAddressFullnameColumn { get { return _columnShipAddressFullname;}}
		/// <summary>The Fullname column of the view.<br/><br/></summary>
		internal DataColumn FullnameColumn { get { return _columnFullname;}}
		/// <summary>The Lotsize column of the view.<br/><br/></summary>
		internal DataColumn LotsizeColumn { get { return _columnLotsize;}}
		/// <summary>Gets the number of rows in this typed view.</summary>
		int ITypedView2.Count
		{
			get { return base.Count;}
		}
	}
}
