using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'VwExtOrderList'.<br/><br/></summary>
	[Serializable, DesignerCategory("Code"), ToolboxItem(true), DesignTimeVisible(true)]
	public class VwExtOrderListTypedView : TypedViewBase<VwExtOrderListRow>, ITypedView2, IOwnedDataSerializable
	{
		#region Class Member Declarations
		/// <summary>
		/// Each field caches one DataColumn of this table. They are assigned by InitClass for new
		/// instances and by InitMembers after deserialization or cloning.
		/// </summary>
		private DataColumn _columnID;
		private DataColumn _columnBuyerUserId;
		private DataColumn _columnAmountPaid;
		private DataColumn _columnShippingCost;
		private DataColumn _columnSubTotal;
		private DataColumn _columnTotalCost;
		private DataColumn _columnOrderTime;
		private DataColumn _columnAppShippingDate;
		private DataColumn _columnOrderCurrency;
		private DataColumn _columnOrderStatus;
		private DataColumn _columnEnvID;
		private DataColumn _columnDbUserID;
		private DataColumn _columnAppOrderConfirmationSent;
		private DataColumn _columnAppPaymentConfirmationSent;
		private DataColumn _columnAppShippingConfirmationSent;
		private DataColumn _columnAppReminderLevel;
		private DataColumn _columnAppPaid;
		private DataColumn _columnAppShipped;
		private DataColumn _columnSalesCount;
		private DataColumn _columnAppPaymentReceived;
		private DataColumn _columnAppOrderProcessingState;
		private DataColumn _columnAppReview;
		private DataColumn _columnApproved;
		private DataColumn _columnOrderNr;
		private DataColumn _columnAppError;
		private DataColumn _columnName;
		private DataColumn _columnEmail;
		private DataColumn _columnSummary;
		private DataColumn _columnArchived;
		private DataColumn _columnFlag;
		private DataColumn _columnAppFeedbackReminderSent;
		private DataColumn _columnFeedbackRatingStar;
		private DataColumn _columnTotalShippingHanldingCost;
		private DataColumn _columnApplyShippingDiscount;
		private DataColumn _columnSalesTaxAmount;
		private DataColumn _columnAdjustmentAmount;
		private DataColumn _columnAppLastRemind;
		private DataColumn _columnAppShippingDiscountOption;
		private DataColumn _columnAppNoAutoUpdate;
		private DataColumn _columnAppNotes;
		private DataColumn _columnInvoiceNr;
		private DataColumn _columnUsedPaymentType;
		private DataColumn _columnLastModified;
		private DataColumn _columnCountry;
		private DataColumn _columnIsCanceled;
		private DataColumn _columnOrderType;
		private DataColumn _columnOrderSourceText;
		private DataColumn _columnCreditNoteNr;
		private DataColumn _columnIsCreditNote;
		private DataColumn _columnIsBackOrder;
		private DataColumn _columnIsCustomerActionAwaiting;
		private DataColumn _columnIsReadyForShipping;
		private DataColumn _columnHasBuyerMessage;
		private DataColumn _columnNeedsApprovalBeforeShipping;
		private DataColumn _columnVolumen;
		private DataColumn _columnIsPackingInitiated;

		/// <summary>
		/// Assigned in both InitClass and InitMembers. GetFieldsInfo returns whatever was last
		/// assigned, without a null check.
		/// </summary>
		private IEntityFields2 _fields;
		private static Hashtable	_customProperties;
		private static Hashtable	_fieldsCustomProperties;
		/// <summary>
		/// Equals the number of columns created in InitClass and the number of entries in the field
		/// property table.
		/// </summary>
		private const int AmountOfFields=56;
		#endregion

		#region Class Constructors

		static VwExtOrderListTypedView()
		{
			// The static constructor runs once per AppDomain before the first use of the type. The
			// hashtables it builds are therefore shared by every instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Creates a new VwExtOrderListTypedView instance</summary>
		public VwExtOrderListTypedView() : base("VwExtOrderList")
		{
			// Builds the columns immediately, so a new instance has its schema before any Fill.
			InitClass();
		}

		/// <summary>Creates a new VwExtOrderListTypedView populated with the content of the dataset specified</summary>
		protected VwExtOrderListTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Column fields are rebound from the deserialized Columns only when serialization
			// optimization is None. With any other optimization setting, this constructor leaves
			// the column fields and _fields unset.
			if(SerializationHelper.Optimization == SerializationOptimization.None) 
			{
				InitMembers();
			}
		}
		#endregion

		/// <summary>Method which is used by O/R mapper friends to retrieve the field index => field object mapping</summary>
		/// <returns>Mapping of the index of the DataColumn objects in this typed datatable to the IEntityField object in the related entity</returns>
		public virtual IEntityFields2 GetFieldsInfo()
		{
			// Returns the shared field mapping itself, not a copy.
			return _fields;
		}
		
		/// <summary>Creates a new typed row during the build of the datatable during a Fill session by a dataadapter.</summary>
		/// <param name="rowBuilder">the row builder object to use when building the row</param>
		/// <returns>the new typed datarow</returns>
		protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder rowBuilder) 
		{
			// Rows built by a data adapter during Fill come through here, so every filled row is a
			// VwExtOrderListRow rather than a plain DataRow.
			return new VwExtOrderListRow(rowBuilder);
		}
		
		/// <summary>Initialize class with all custom data, for example the CustomProperty hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables are static and handed out by the CustomProperties accessors without
			// copying. Changes made through any instance are visible to all of them, and Hashtable
			// gives no protection for concurrent writers.
			_customProperties = new Hashtable();
			_fieldsCustomProperties = new Hashtable();
			Hashtable fieldHashtable;

			// This is the type-level property set. "Description" is present with an empty value.
			_customProperties.Add("Description", @"");

			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			// Keys are the column names used in InitClass. Hashtable.Add throws ArgumentException
			// on a duplicate key, which would fail the static constructor and make the type
			// unusable for the rest of the AppDomain.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("BuyerUserId", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("AmountPaid", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("ShippingCost", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("SubTotal", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("TotalCost", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("OrderTime", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("AppShippingDate", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("OrderCurrency", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("OrderStatus", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("EnvID", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("DbUserID", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("AppOrderConfirmationSent", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("AppPaymentConfirmationSent", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("AppShippingConfirmationSent", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("AppReminderLevel", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("AppPaid", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("AppShipped", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("SalesCount", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("AppPaymentReceived", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("AppOrderProcessingState", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("AppReview", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("Approved", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("OrderNr", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("AppError", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("Email", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("Summary", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("Archived", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("Flag", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("AppFeedbackReminderSent", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("FeedbackRatingStar", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("TotalShippingHanldingCost", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("ApplyShippingDiscount", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("SalesTaxAmount", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("AdjustmentAmount", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("AppLastRemind", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("AppShippingDiscountOption", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("AppNoAutoUpdate", fieldHashtable);
			
			fieldHashtable = new Hashtable();
			fieldHashtable.Add("Description", @"");  
			_fieldsCustomProperties.Add("AppNotes", fieldHashtable);
			
			// From here on, each field gets an empty property table with no "Description" key. A
			// lookup of "Description" for these fields returns null, not an empty string, so
			// callers must handle both.
			fieldHashtable = new Hashtable();  
			_fieldsCustomProperties.Add("InvoiceNr", fieldHashtable);
			
			fieldHashtable = new Hashtable();  
			_fieldsCustomProperties.Add("UsedPaymentType", fieldHashtable);
			
			fieldHashtable = new Hashtable();  
			_fieldsCustomProperties.Add("LastModified", fieldHashtable);
			
			fieldHashtable = new Hashtable();  
			_fieldsCustomProperties.Add("Country", fieldHashtable);
			
			fieldHashtable = new Hashtable();  
			_fieldsCustomProperties.Add("IsCanceled", fieldHashtable);
			
			fieldHashtable = new Hashtable();  
			_fieldsCustomProperties.Add("OrderType", fieldHashtable);
			
			fieldHashtable = new Hashtable();  
			_fieldsCustomProperties.Add("OrderSourceText", fieldHashtable);
			
			fieldHashtable = new Hashtable();  
			_fieldsCustomProperties.Add("CreditNoteNr", fieldHashtable);
			
			fieldHashtable = new Hashtable();  
			_fieldsCustomProperties.Add("IsCreditNote", fieldHashtable);
			
			fieldHashtable = new Hashtable();  
			_fieldsCustomProperties.Add("IsBackOrder", fieldHashtable);
			
			fieldHashtable = new Hashtable();  
			_fieldsCustomProperties.Add("IsCustomerActionAwaiting", fieldHashtable);
			
			fieldHashtable = new Hashtable();  
			_fieldsCustomProperties.Add("IsReadyForShipping", fieldHashtable);
			
			fieldHashtable = new Hashtable();  
			_fieldsCustomProperties.Add("HasBuyerMessage", fieldHashtable);
			
			fieldHashtable = new Hashtable();  
			_fieldsCustomProperties.Add("NeedsApprovalBeforeShipping", fieldHashtable);
			
			fieldHashtable = new Hashtable();  
			_fieldsCustomProperties.Add("Volumen", fieldHashtable);
			
			fieldHashtable = new Hashtable();  
			_fieldsCustomProperties.Add("IsPackingInitiated", fieldHashtable);
		}

		/// <summary>Initializes the class members</summary>
		protected override void InitClass()
		{
			// Matches the name passed to the base constructor, so the table name is set again when
			// InitClass runs.
			TableName = "VwExtOrderList";
			// Columns are added in this exact order, so each column's ordinal is its position
			// here. GetFieldsInfo maps DataColumn index to entity field, so moving, inserting or
			// removing a column must match the field order returned for "VwExtOrderListTypedView".
			_columnID = GeneralUtils.CreateTypedDataTableColumn("ID", @"ID", typeof(System.Int32), base.Columns);
			_columnBuyerUserId = GeneralUtils.CreateTypedDataTableColumn("BuyerUserId", @"BuyerUserId", typeof(System.String), base.Columns);
			_columnAmountPaid = GeneralUtils.CreateTypedDataTableColumn("AmountPaid", @"AmountPaid", typeof(System.Decimal), base.Columns);
			_columnShippingCost = GeneralUtils.CreateTypedDataTableColumn("ShippingCost", @"ShippingCost", typeof(System.Decimal), base.Columns);
			_columnSubTotal = GeneralUtils.CreateTypedDataTableColumn("SubTotal", @"SubTotal", typeof(System.Decimal), base.Columns);
			_columnTotalCost = GeneralUtils.CreateTypedDataTableColumn("TotalCost", @"TotalCost", typeof(System.Decimal), base.Columns);
			_columnOrderTime = GeneralUtils.CreateTypedDataTableColumn("OrderTime", @"OrderTime", typeof(System.DateTime), base.Columns);
			_columnAppShippingDate = GeneralUtils.CreateTypedDataTableColumn("AppShippingDate", @"AppShippingDate", typeof(System.DateTime), base.Columns);
			_columnOrderCurrency = GeneralUtils.CreateTypedDataTableColumn("OrderCurrency", @"OrderCurrency", typeof(System.Int32), base.Columns);
			_columnOrderStatus = GeneralUtils.CreateTypedDataTableColumn("OrderStatus", @"OrderStatus", typeof(System.Int32), base.Columns);
			_columnEnvID = GeneralUtils.CreateTypedDataTableColumn("EnvID", @"EnvID", typeof(System.Int32), base.Columns);
			_columnDbUserID = GeneralUtils.CreateTypedDataTableColumn("DbUserID", @"DbUserID", typeof(System.Int32), base.Columns);
			_columnAppOrderConfirmationSent = GeneralUtils.CreateTypedDataTableColumn("AppOrderConfirmationSent", @"AppOrderConfirmationSent", typeof(System.Boolean), base.Columns);
			_columnAppPaymentConfirmationSent = GeneralUtils.CreateTypedDataTableColumn("AppPaymentConfirmationSent", @"AppPaymentConfirmationSent", typeof(System.Boolean), base.Columns);
			_columnAppShippingConfirmationSent = GeneralUtils.CreateTypedDataTableColumn("AppShippingConfirmationSent", @"AppShippingConfirmationSent", typeof(System.Boolean), base.Columns);
			_columnAppReminderLevel = GeneralUtils.CreateTypedDataTableColumn("AppReminderLevel", @"AppReminderLevel", typeof(System.Int32), base.Columns);
			_columnAppPaid = GeneralUtils.CreateTypedDataTableColumn("AppPaid", @"AppPaid", typeof(System.Boolean), base.Columns);
			_columnAppShipped = GeneralUtils.CreateTypedDataTableColumn("AppShipped", @"AppShipped", typeof(System.Boolean), base.Columns);
			_columnSalesCount = GeneralUtils.CreateTypedDataTableColumn("SalesCount", @"SalesCount", typeof(System.Int32), base.Columns);
			_columnAppPaymentReceived = GeneralUtils.CreateTypedDataTableColumn("AppPaymentReceived", @"AppPaymentReceived", typeof(System.DateTime), base.Columns);
			_columnAppOrderProcessingState = GeneralUtils.CreateTypedDataTableColumn("AppOrderProcessingState", @"AppOrderProcessingState", typeof(System.Int32), base.Columns);
			_columnAppReview = GeneralUtils.CreateTypedDataTableColumn("AppReview", @"AppReview", typeof(System.Boolean), base.Columns);
			_columnApproved = GeneralUtils.CreateTypedDataTableColumn("Approved", @"Approved", typeof(System.Boolean), base.Columns);
			_columnOrderNr = GeneralUtils.CreateTypedDataTableColumn("OrderNr", @"OrderNr", typeof(System.String), base.Columns);
			_columnAppError = GeneralUtils.CreateTypedDataTableColumn("AppError", @"AppError", typeof(System.String), base.Columns);
			_columnName = GeneralUtils.CreateTypedDataTableColumn("Name", @"Name", typeof(System.String), base.Columns);
			_columnEmail = GeneralUtils.CreateTypedDataTableColumn("Email", @"Email", typeof(System.String), base.Columns);
			_columnSummary = GeneralUtils.CreateTypedDataTableColumn("Summary", @"Summary", typeof(System.String), base.Columns);
			_columnArchived = GeneralUtils.CreateTypedDataTableColumn("Archived", @"Archived", typeof(System.Boolean), base.Columns);
			_columnFlag = GeneralUtils.CreateTypedDataTableColumn("Flag", @"Flag", typeof(System.Int32), base.Columns);
			_columnAppFeedbackReminderSent = GeneralUtils.CreateTypedDataTableColumn("AppFeedbackReminderSent", @"AppFeedbackReminderSent", typeof(System.Boolean), base.Columns);
			_columnFeedbackRatingStar = GeneralUtils.CreateTypedDataTableColumn("FeedbackRatingStar", @"FeedbackRatingStar", typeof(System.String), base.Columns);
			_columnTotalShippingHanldingCost = GeneralUtils.CreateTypedDataTableColumn("TotalShippingHanldingCost", @"TotalShippingHanldingCost", typeof(System.Decimal), base.Columns);
			_columnApplyShippingDiscount = GeneralUtils.CreateTypedDataTableColumn("ApplyShippingDiscount", @"ApplyShippingDiscount", typeof(System.Int32), base.Columns);
			_columnSalesTaxAmount = GeneralUtils.CreateTypedDataTableColumn("SalesTaxAmount", @"SalesTaxAmount", typeof(System.Decimal), base.Columns);
			_columnAdjustmentAmount = GeneralUtils.CreateTypedDataTableColumn("AdjustmentAmount", @"AdjustmentAmount", typeof(System.Decimal), base.Columns);
			_columnAppLastRemind = GeneralUtils.CreateTypedDataTableColumn("AppLastRemind", @"AppLastRemind", typeof(System.DateTime), base.Columns);
			_columnAppShippingDiscountOption = GeneralUtils.CreateTypedDataTableColumn("AppShippingDiscountOption", @"AppShippingDiscountOption", typeof(System.Int32), base.Columns);
			_columnAppNoAutoUpdate = GeneralUtils.CreateTypedDataTableColumn("AppNoAutoUpdate", @"AppNoAutoUpdate", typeof(System.Boolean), base.Columns);
			_columnAppNotes = GeneralUtils.CreateTypedDataTableColumn("AppNotes", @"AppNotes", typeof(System.String), base.Columns);
			_columnInvoiceNr = GeneralUtils.CreateTypedDataTableColumn("InvoiceNr", @"InvoiceNr", typeof(System.String), base.Columns);
			_columnUsedPaymentType = GeneralUtils.CreateTypedDataTableColumn("UsedPaymentType", @"UsedPaymentType", typeof(System.Int32), base.Columns);
			_columnLastModified = GeneralUtils.CreateTypedDataTableColumn("LastModified", @"LastModified", typeof(System.DateTime), base.Columns);
			_columnCountry = GeneralUtils.CreateTypedDataTableColumn("Country", @"Country", typeof(System.String), base.Columns);
			_columnIsCanceled = GeneralUtils.CreateTypedDataTableColumn("IsCanceled", @"IsCanceled", typeof(System.Boolean), base.Columns);
			_columnOrderType = GeneralUtils.CreateTypedDataTableColumn("OrderType", @"OrderType", typeof(System.Int32), base.Columns);
			_columnOrderSourceText = GeneralUtils.CreateTypedDataTableColumn("OrderSourceText", @"OrderSourceText", typeof(System.String), base.Columns);
			_columnCreditNoteNr = GeneralUtils.CreateTypedDataTableColumn("CreditNoteNr", @"CreditNoteNr", typeof(System.String), base.Columns);
			_columnIsCreditNote = GeneralUtils.CreateTypedDataTableColumn("IsCreditNote", @"IsCreditNote", typeof(System.Boolean), base.Columns);
			_columnIsBackOrder = GeneralUtils.CreateTypedDataTableColumn("IsBackOrder", @"IsBackOrder", typeof(System.Boolean), base.Columns);
			_columnIsCustomerActionAwaiting = GeneralUtils.CreateTypedDataTableColumn("IsCustomerActionAwaiting", @"IsCustomerActionAwaiting", typeof(System.Boolean), base.Columns);
			_columnIsReadyForShipping = GeneralUtils.CreateTypedDataTableColumn("IsReadyForShipping", @"IsReadyForShipping", typeof(System.Boolean), base.Columns);
			_columnHasBuyerMessage = GeneralUtils.CreateTypedDataTableColumn("HasBuyerMessage", @"HasBuyerMessage", typeof(System.Boolean), base.Columns);
			_columnNeedsApprovalBeforeShipping = GeneralUtils.CreateTypedDataTableColumn("NeedsApprovalBeforeShipping", @"NeedsApprovalBeforeShipping", typeof(System.String), base.Columns);
			_columnVolumen = GeneralUtils.CreateTypedDataTableColumn("Volumen", @"Volumen", typeof(System.Decimal), base.Columns);
			_columnIsPackingInitiated = GeneralUtils.CreateTypedDataTableColumn("IsPackingInitiated", @"IsPackingInitiated", typeof(System.Boolean), base.Columns);
			
			// The lookup key must equal the name under which the typed view's fields are
			// registered with the model info provider. The same key is used in InitMembers, so
			// both initialization paths get the same field set.
			_fields = ((IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).GetTypedViewFields("VwExtOrderListTypedView");
			// Called last so any partial-class extension sees all column fields and _fields
			// already assigned.
			OnInitialized();
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitMembers()
		{
			// The lookup is by column name, and the names must match the first argument used in
			// InitClass exactly. DataColumnCollection returns null for an unknown name, so a
			// mismatch leaves that accessor null instead of throwing here.
			_columnID = base.Columns["ID"];
			_columnBuyerUserId = base.Columns["BuyerUserId"];
			_columnAmountPaid = base.Columns["AmountPaid"];
			_columnShippingCost = base.Columns["ShippingCost"];
			_columnSubTotal = base.Columns["SubTotal"];
			_columnTotalCost = base.Columns["TotalCost"];
			_columnOrderTime = base.Columns["OrderTime"];
			_columnAppShippingDate = base.Columns["AppShippingDate"];
			_columnOrderCurrency = base.Columns["OrderCurrency"];
			_columnOrderStatus = base.Columns["OrderStatus"];
			_columnEnvID = base.Columns["EnvID"];
			_columnDbUserID = base.Columns["DbUserID"];
			_columnAppOrderConfirmationSent = base.Columns["AppOrderConfirmationSent"];
			_columnAppPaymentConfirmationSent = base.Columns["AppPaymentConfirmationSent"];
			_columnAppShippingConfirmationSent = base.Columns["AppShippingConfirmationSent"];
			_columnAppReminderLevel = base.Columns["AppReminderLevel"];
			_columnAppPaid = base.Columns["AppPaid"];
			_columnAppShipped = base.Columns["AppShipped"];
			_columnSalesCount = base.Columns["SalesCount"];
			_columnAppPaymentReceived = base.Columns["AppPaymentReceived"];
			_columnAppOrderProcessingState = base.Columns["AppOrderProcessingState"];
			_columnAppReview = base.Columns["AppReview"];
			_columnApproved = base.Columns["Approved"];
			_columnOrderNr = base.Columns["OrderNr"];
			_columnAppError = base.Columns["AppError"];
			_columnName = base.Columns["Name"];
			_columnEmail = base.Columns["Email"];
			_columnSummary = base.Columns["Summary"];
			_columnArchived = base.Columns["Archived"];
			_columnFlag = base.Columns["Flag"];
			_columnAppFeedbackReminderSent = base.Columns["AppFeedbackReminderSent"];
			_columnFeedbackRatingStar = base.Columns["FeedbackRatingStar"];
			_columnTotalShippingHanldingCost = base.Columns["TotalShippingHanldingCost"];
			_columnApplyShippingDiscount = base.Columns["ApplyShippingDiscount"];
			_columnSalesTaxAmount = base.Columns["SalesTaxAmount"];
			_columnAdjustmentAmount = base.Columns["AdjustmentAmount"];
			_columnAppLastRemind = base.Columns["AppLastRemind"];
			_columnAppShippingDiscountOption = base.Columns["AppShippingDiscountOption"];
			_columnAppNoAutoUpdate = base.Columns["AppNoAutoUpdate"];
			_columnAppNotes = base.Columns["AppNotes"];
			_columnInvoiceNr = base.Columns["InvoiceNr"];
			_columnUsedPaymentType = base.Columns["UsedPaymentType"];
			_columnLastModified = base.Columns["LastModified"];
			_columnCountry = base.Columns["Country"];
			_columnIsCanceled = base.Columns["IsCanceled"];
			_columnOrderType = base.Columns["OrderType"];
			_columnOrderSourceText = base.Columns["OrderSourceText"];
			_columnCreditNoteNr = base.Columns["CreditNoteNr"];
			_columnIsCreditNote = base.Columns["IsCreditNote"];
			_columnIsBackOrder = base.Columns["IsBackOrder"];
			_columnIsCustomerActionAwaiting = base.Columns["IsCustomerActionAwaiting"];
			_columnIsReadyForShipping = base.Columns["IsReadyForShipping"];
			_columnHasBuyerMessage = base.Columns["HasBuyerMessage"];
			_columnNeedsApprovalBeforeShipping = base.Columns["NeedsApprovalBeforeShipping"];
			_columnVolumen = base.Columns["Volumen"];
			_columnIsPackingInitiated = base.Columns["IsPackingInitiated"];
			
			// This repeats the field lookup from InitClass so deserialized and cloned tables
			// expose the same field mapping as freshly constructed ones.
			_fields = ((IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).GetTypedViewFields("VwExtOrderListTypedView");
		}

		/// <summary>Clones this instance.</summary>
		/// <returns>A clone of this instance</returns>
		public override DataTable Clone() 
		{
			VwExtOrderListTypedView cloneToReturn = ((VwExtOrderListTypedView)(base.Clone()));
			// base.Clone returns a table with its own DataColumn objects. Rebinding by name makes
			// the clone's column accessors and _fields refer to the clone's columns instead of
			// staying tied to this table's instances.
			cloneToReturn.InitMembers();
			return cloneToReturn;
		}
		
		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>a new instance of a datatable with this schema.</returns>
		protected override System.Data.DataTable CreateInstance() 
		{
			// DataTable calls this when it needs an empty table of the same type, as during Clone.
			// The parameterless constructor runs InitClass, so the new instance already has the
			// full 56-column schema.
			return new VwExtOrderListTypedView();
		}
		#region Class Property Declarations
		/// <summary>Returns the hashtable with custom properties for this TypedView type. The returned hashtable can be filled with
		/// (key, value) pairs of type propertyName (string) and propertyvalue (string), which will be used to fill the CustomProperties property
		/// of the TypedViewbase instance.</summary>
		public static Hashtable CustomProperties
		{
			// Returns the static table itself, so callers adding pairs here change it for every
			// instance of this type.
			get { return _customProperties;}
		}
	
		/// <summary>Returns the hashtable with custom properties for this TypedView instance. The returned hashtable is the one supplied by the static
		/// CustomProperties property.</summary>
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType
		{
			// Instance-level access to the same static table, for code that only holds an object
			// reference.
			get { return VwExtOrderListTypedView.CustomProperties; }
		}
	
		/// <summary>Returns the hashtable with field custom properties for this TypedView type. The returned hashtable is a collection of hashtables, one for each field in the typed view, where each hashtable can be filled with
		/// (key, value) pairs of type propertyName (string) and propertyvalue (string), which will be used to fill the FieldCustomProperties of the DataColumn objects.</summary>
		public static Hashtable FieldsCustomProperties
		{
			// Holds one nested Hashtable per column name. Some nested tables contain a
			// "Description" key and the rest are empty.
			get { return _fieldsCustomProperties;}
		}

		/// <summary>
		/// Hidden from property grids because it exposes the shared static table, not per-instance
		/// data.
		/// </summary>
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType
		{
			// Instance-level access to the same static table of per-field property hashtables.
			get { return VwExtOrderListTypedView.FieldsCustomProperties; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field ID<br/><br/></summary>
		internal DataColumn IDColumn
		{
			// Returns null if the column fields were not bound, as after deserialization with
			// optimization enabled.
			get { return _columnID; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field BuyerUserId<br/><br/></summary>
		internal DataColumn BuyerUserIdColumn
		{
			get { return _columnBuyerUserId; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field AmountPaid<br/><br/></summary>
		internal DataColumn AmountPaidColumn
		{
			get { return _columnAmountPaid; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field ShippingCost<br/><br/></summary>
		internal DataColumn ShippingCostColumn
		{
			get { return _columnShippingCost; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field SubTotal<br/><br/></summary>
		internal DataColumn SubTotalColumn
		{
			get { return _columnSubTotal; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field TotalCost<br/><br/></summary>
		internal DataColumn TotalCostColumn
		{
			get { return _columnTotalCost; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field OrderTime<br/><br/></summary>
		internal DataColumn OrderTimeColumn
		{
			get { return _columnOrderTime; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field AppShippingDate<br/><br/></summary>
		internal DataColumn AppShippingDateColumn
		{
			get { return _columnAppShippingDate; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field OrderCurrency<br/><br/></summary>
		internal DataColumn OrderCurrencyColumn
		{
			get { return _columnOrderCurrency; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field OrderStatus<br/><br/></summary>
		internal DataColumn OrderStatusColumn
		{
			get { return _columnOrderStatus; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field EnvID<br/><br/></summary>
		internal DataColumn EnvIDColumn
		{
			get { return _columnEnvID; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field DbUserID<br/><br/></summary>
		internal DataColumn DbUserIDColumn
		{
			get { return _columnDbUserID; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field AppOrderConfirmationSent<br/><br/></summary>
		internal DataColumn AppOrderConfirmationSentColumn
		{
			get { return _columnAppOrderConfirmationSent; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field AppPaymentConfirmationSent<br/><br/></summary>
		internal DataColumn AppPaymentConfirmationSentColumn
		{
			get { return _columnAppPaymentConfirmationSent; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field AppShippingConfirmationSent<br/><br/></summary>
		internal DataColumn AppShippingConfirmationSentColumn
		{
			get { return _columnAppShippingConfirmationSent; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field AppReminderLevel<br/><br/></summary>
		internal DataColumn AppReminderLevelColumn
		{
			get { return _columnAppReminderLevel; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field AppPaid<br/><br/></summary>
		internal DataColumn AppPaidColumn
		{
			get { return _columnAppPaid; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field AppShipped<br/><br/></summary>
		internal DataColumn AppShippedColumn
		{
			get { return _columnAppShipped; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field SalesCount<br/><br/></summary>
		internal DataColumn SalesCountColumn
		{
			get { return _columnSalesCount; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field AppPaymentReceived<br/><br/></summary>
		internal DataColumn AppPaymentReceivedColumn
		{
			get { return _columnAppPaymentReceived; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field AppOrderProcessingState<br/><br/></summary>
		internal DataColumn AppOrderProcessingStateColumn
		{
			get { return _columnAppOrderProcessingState; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field AppReview<br/><br/></summary>
		internal DataColumn AppReviewColumn
		{
			get { return _columnAppReview; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field Approved<br/><br/></summary>
		internal DataColumn ApprovedColumn
		{
			get { return _columnApproved; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field OrderNr<br/><br/></summary>
		internal DataColumn OrderNrColumn
		{
			get { return _columnOrderNr; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field AppError<br/><br/></summary>
		internal DataColumn AppErrorColumn
		{
			get { return _columnAppError; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field Name<br/><br/></summary>
		internal DataColumn NameColumn
		{
			get { return _columnName; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field Email<br/><br/></summary>
		internal DataColumn EmailColumn
		{
			get { return _columnEmail; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field Summary<br/><br/></summary>
		internal DataColumn SummaryColumn
		{
			get { return _columnSummary; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field Archived<br/><br/></summary>
		internal DataColumn ArchivedColumn
		{
			get { return _columnArchived; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field Flag<br/><br/></summary>
		internal DataColumn FlagColumn
		{
			get { return _columnFlag; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field AppFeedbackReminderSent<br/><br/></summary>
		internal DataColumn AppFeedbackReminderSentColumn
		{
			get { return _columnAppFeedbackReminderSent; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field FeedbackRatingStar<br/><br/></summary>
		internal DataColumn FeedbackRatingStarColumn
		{
			get { return _columnFeedbackRatingStar; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field TotalShippingHanldingCost<br/><br/></summary>
		internal DataColumn TotalShippingHanldingCostColumn
		{
			get { return _columnTotalShippingHanldingCost; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field ApplyShippingDiscount<br/><br/></summary>
		internal DataColumn ApplyShippingDiscountColumn
		{
			get { return _columnApplyShippingDiscount; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field SalesTaxAmount<br/><br/></summary>
		internal DataColumn SalesTaxAmountColumn
		{
			get { return _columnSalesTaxAmount; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field AdjustmentAmount<br/><br/></summary>
		internal DataColumn AdjustmentAmountColumn
		{
			get { return _columnAdjustmentAmount; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field AppLastRemind<br/><br/></summary>
		internal DataColumn AppLastRemindColumn
		{
			get { return _columnAppLastRemind; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field AppShippingDiscountOption<br/><br/></summary>
		internal DataColumn AppShippingDiscountOptionColumn
		{
			get { return _columnAppShippingDiscountOption; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field AppNoAutoUpdate<br/><br/></summary>
		internal DataColumn AppNoAutoUpdateColumn
		{
			get { return _columnAppNoAutoUpdate; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field AppNotes<br/><br/></summary>
		internal DataColumn AppNotesColumn
		{
			get { return _columnAppNotes; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field InvoiceNr<br/><br/></summary>
		internal DataColumn InvoiceNrColumn
		{
			get { return _columnInvoiceNr; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field UsedPaymentType<br/><br/></summary>
		internal DataColumn UsedPaymentTypeColumn
		{
			get { return _columnUsedPaymentType; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field LastModified<br/><br/></summary>
		internal DataColumn LastModifiedColumn
		{
			get { return _columnLastModified; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field Country<br/><br/></summary>
		internal DataColumn CountryColumn
		{
			get { return _columnCountry; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field IsCanceled<br/><br/></summary>
		internal DataColumn IsCanceledColumn
		{
			get { return _columnIsCanceled; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field OrderType<br/><br/></summary>
		internal DataColumn OrderTypeColumn
		{
			get { return _columnOrderType; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field OrderSourceText<br/><br/></summary>
		internal DataColumn OrderSourceTextColumn
		{
			get { return _columnOrderSourceText; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field CreditNoteNr<br/><br/></summary>
		internal DataColumn CreditNoteNrColumn
		{
			get { return _columnCreditNoteNr; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field IsCreditNote<br/><br/></summary>
		internal DataColumn IsCreditNoteColumn
		{
			get { return _columnIsCreditNote; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field IsBackOrder<br/><br/></summary>
		internal DataColumn IsBackOrderColumn
		{
			get { return _columnIsBackOrder; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field IsCustomerActionAwaiting<br/><br/></summary>
		internal DataColumn IsCustomerActionAwaitingColumn
		{
			get { return _columnIsCustomerActionAwaiting; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field IsReadyForShipping<br/><br/></summary>
		internal DataColumn IsReadyForShippingColumn
		{
			get { return _columnIsReadyForShipping; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field HasBuyerMessage<br/><br/></summary>
		internal DataColumn HasBuyerMessageColumn
		{
			get { return _columnHasBuyerMessage; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field NeedsApprovalBeforeShipping<br/><br/></summary>
		internal DataColumn NeedsApprovalBeforeShippingColumn
		{
			get { return _columnNeedsApprovalBeforeShipping; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field Volumen<br/><br/></summary>
		internal DataColumn VolumenColumn
		{
			get { return _columnVolumen; }
		}
		
		/// <summary>Returns the column object belonging to the typed view field IsPackingInitiated<br/><br/></summary>
		internal DataColumn IsPackingInitiatedColumn
		{
			get { return _columnIsPackingInitiated; }
		}
		
		/// <summary>
		/// The explicit interface implementation forwards to the base row count, so ITypedView2
		/// callers see the same count as direct users of the table.
		/// </summary>
		int ITypedView2.Count
		{
			get { return base.Count; }
		}
		#endregion
	}
}
