namespace ElviZa.DAL.TypedViewClasses
{
	using System;
	using System.Data;
	using ElviZa.DAL.HelperClasses;

	/// <summary>
	/// Represents a strongly typed row of VW_ExportItems.
	/// </summary>
	public class VwExportItemsRow : DataRow
	{
		/// <summary>
		/// Holds the owning typed view so each accessor can reach its column objects without
		/// casting Table again. It is set only in the constructor.
		/// </summary>
		private VwExportItemsTypedView _parent;
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="rowBuilder">The rowbuilder object to use for building this row</param>
		protected internal VwExportItemsRow(DataRowBuilder rowBuilder) : base(rowBuilder)
		{
			// The cast assumes every row of this type is created by a VwExportItemsTypedView
			// table. A row built by any other table throws InvalidCastException here.
			// DataRowBuilder has already attached the table, so Table can be read inside the
			// constructor.
			_parent = (VwExportItemsTypedView)this.Table;
		}
		
		/// <summary> Returns the value stored in field ID, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 ID
		{
			// The null test must come before the cast, because unboxing DBNull.Value to Int32
			// throws. A NULL ID and a stored ID equal to the type default read the same, so call
			// IsIDNull when the difference matters.
			get { return IsIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.IDColumn]; }
			// The value goes through the DataRow indexer. That indexer checks it against the
			// column's type and constraints, and it changes the row's state in its table.
			set { this[_parent.IDColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field ID is NULL, false otherwise.</summary>
		public bool IsIDNull()
		{
			// Columns are addressed by the DataColumn objects held on the parent view, not by
			// name, so renaming a view column changes only the parent.
			return IsNull(_parent.IDColumn);
		}
		
		/// <summary> Sets the value stored in field ID to NULL</summary>
		public void SetIDNull()
		{
			// After this call IsIDNull returns true, and the ID getter falls back to the type
			// default instead of throwing.
			this[_parent.IDColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field EnvironmentID, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 EnvironmentID
		{
			get { return IsEnvironmentIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.EnvironmentIDColumn]; }
			set {this[_parent.EnvironmentIDColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field EnvironmentID is NULL, false otherwise.</summary>
		public bool IsEnvironmentIDNull()
		{
			return IsNull(_parent.EnvironmentIDColumn);
		}
		
		/// <summary> Sets the value stored in field EnvironmentID to NULL</summary>
		public void SetEnvironmentIDNull()
		{
			this[_parent.EnvironmentIDColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field DbUserID, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 DbUserID
		{
			get { return IsDbUserIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.DbUserIDColumn]; }
			set {this[_parent.DbUserIDColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field DbUserID is NULL, false otherwise.</summary>
		public bool IsDbUserIDNull()
		{
			return IsNull(_parent.DbUserIDColumn);
		}
		
		/// <summary> Sets the value stored in field DbUserID to NULL</summary>
		public void SetDbUserIDNull()
		{
			this[_parent.DbUserIDColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field DbItemStatus, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 DbItemStatus
		{
			get { return IsDbItemStatusNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.DbItemStatusColumn]; }
			set {this[_parent.DbItemStatusColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field DbItemStatus is NULL, false otherwise.</summary>
		public bool IsDbItemStatusNull()
		{
			return IsNull(_parent.DbItemStatusColumn);
		}
		
		/// <summary> Sets the value stored in field DbItemStatus to NULL</summary>
		public void SetDbItemStatusNull()
		{
			this[_parent.DbItemStatusColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field ApplicationData, or the default value of the datafield if the field is NULL. </summary>
		public System.String ApplicationData
		{
			// For string fields a NULL reads as whatever TypeDefaultValue returns for String.
			// Callers that must tell NULL from that value should call IsApplicationDataNull first.
			get { return IsApplicationDataNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ApplicationDataColumn]; }
			set {this[_parent.ApplicationDataColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field ApplicationData is NULL, false otherwise.</summary>
		public bool IsApplicationDataNull()
		{
			return IsNull(_parent.ApplicationDataColumn);
		}
		
		/// <summary> Sets the value stored in field ApplicationData to NULL</summary>
		public void SetApplicationDataNull()
		{
			this[_parent.ApplicationDataColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field BuyItNowPrice, or the default value of the datafield if the field is NULL. </summary>
		public System.Decimal BuyItNowPrice
		{
			// The unboxing cast needs the stored object to be exactly Decimal. A column of any
			// other .NET type throws InvalidCastException here, even for NULL-free rows.
			get { return IsBuyItNowPriceNull() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.BuyItNowPriceColumn]; }
			set {this[_parent.BuyItNowPriceColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field BuyItNowPrice is NULL, false otherwise.</summary>
		public bool IsBuyItNowPriceNull()
		{
			return IsNull(_parent.BuyItNowPriceColumn);
		}
		
		/// <summary> Sets the value stored in field BuyItNowPrice to NULL</summary>
		public void SetBuyItNowPriceNull()
		{
			this[_parent.BuyItNowPriceColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field Country, or the default value of the datafield if the field is NULL. </summary>
		public System.String Country
		{
			get { return IsCountryNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.CountryColumn]; }
			set {this[_parent.CountryColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field Country is NULL, false otherwise.</summary>
		public bool IsCountryNull()
		{
			return IsNull(_parent.CountryColumn);
		}
		
		/// <summary> Sets the value stored in field Country to NULL</summary>
		public void SetCountryNull()
		{
			this[_parent.CountryColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field CurrencyCode, or the default value of the datafield if the field is NULL. </summary>
		public System.String CurrencyCode
		{
			get { return IsCurrencyCodeNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.CurrencyCodeColumn]; }
			set {this[_parent.CurrencyCodeColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field CurrencyCode is NULL, false otherwise.</summary>
		public bool IsCurrencyCodeNull()
		{
			return IsNull(_parent.CurrencyCodeColumn);
		}
		
		/// <summary> Sets the value stored in field CurrencyCode to NULL</summary>
		public void SetCurrencyCodeNull()
		{
			this[_parent.CurrencyCodeColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field Description, or the default value of the datafield if the field is NULL. </summary>
		public System.String Description
		{
			get { return IsDescriptionNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.DescriptionColumn]; }
			set {this[_parent.DescriptionColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field Description is NULL, false otherwise.</summary>
		public bool IsDescriptionNull()
		{
			return IsNull(_parent.DescriptionColumn);
		}
		
		/// <summary> Sets the value stored in field Description to NULL</summary>
		public void SetDescriptionNull()
		{
			this[_parent.DescriptionColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field HitCounter, or the default value of the datafield if the field is NULL. </summary>
		public System.String HitCounter
		{
			// HitCounter is typed as a string, so numeric comparisons need explicit parsing by the
			// caller.
			get { return IsHitCounterNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.HitCounterColumn]; }
			set {this[_parent.HitCounterColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field HitCounter is NULL, false otherwise.</summary>
		public bool IsHitCounterNull()
		{
			return IsNull(_parent.HitCounterColumn);
		}
		
		/// <summary> Sets the value stored in field HitCounter to NULL</summary>
		public void SetHitCounterNull()
		{
			this[_parent.HitCounterColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field ItemId, or the default value of the datafield if the field is NULL. </summary>
		public System.String ItemID
		{
			get { return IsItemIDNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ItemIDColumn]; }
			set {this[_parent.ItemIDColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field ItemId is NULL, false otherwise.</summary>
		public bool IsItemIDNull()
		{
			return IsNull(_parent.ItemIDColumn);
		}
		
		/// <summary> Sets the value stored in field ItemId to NULL</summary>
		public void SetItemIDNull()
		{
			this[_parent.ItemIDColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field ListingType, or the default value of the datafield if the field is NULL. </summary>
		public System.String ListingType
		{
			get { return IsListingTypeNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ListingTypeColumn]; }
			set {this[_parent.ListingTypeColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field ListingType is NULL, false otherwise.</summary>
		public bool IsListingTypeNull()
		{
			return IsNull(_parent.ListingTypeColumn);
		}
		
		/// <summary> Sets the value stored in field ListingType to NULL</summary>
		public void SetListingTypeNull()
		{
			this[_parent.ListingTypeColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field Duration, or the default value of the datafield if the field is NULL. </summary>
		public System.String Duration
		{
			get { return IsDurationNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.DurationColumn]; }
			set {this[_parent.DurationColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field Duration is NULL, false otherwise.</summary>
		public bool IsDurationNull()
		{
			return IsNull(_parent.DurationColumn);
		}
		
		/// <summary> Sets the value stored in field Duration to NULL</summary>
		public void SetDurationNull()
		{
			this[_parent.DurationColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field ListingEnhancements, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 ListingEnhancements
		{
			get { return IsListingEnhancementsNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.ListingEnhancementsColumn]; }
			set {this[_parent.ListingEnhancementsColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field ListingEnhancements is NULL, false otherwise.</summary>
		public bool IsListingEnhancementsNull()
		{
			return IsNull(_parent.ListingEnhancementsColumn);
		}
		
		/// <summary> Sets the value stored in field ListingEnhancements to NULL</summary>
		public void SetListingEnhancementsNull()
		{
			this[_parent.ListingEnhancementsColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field Location, or the default value of the datafield if the field is NULL. </summary>
		public System.String Location
		{
			get { return IsLocationNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.LocationColumn]; }
			set {this[_parent.LocationColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field Location is NULL, false otherwise.</summary>
		public bool IsLocationNull()
		{
			return IsNull(_parent.LocationColumn);
		}
		
		/// <summary> Sets the value stored in field Location to NULL</summary>
		public void SetLocationNull()
		{
			this[_parent.LocationColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field BuyerPaymentMethods, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 BuyerPaymentMethods
		{
			get { return IsBuyerPaymentMethodsNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.BuyerPaymentMethodsColumn]; }
			set {this[_parent.BuyerPaymentMethodsColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field BuyerPaymentMethods is NULL, false otherwise.</summary>
		public bool IsBuyerPaymentMethodsNull()
		{
			return IsNull(_parent.BuyerPaymentMethodsColumn);
		}
		
		/// <summary> Sets the value stored in field BuyerPaymentMethods to NULL</summary>
		public void SetBuyerPaymentMethodsNull()
		{
			this[_parent.BuyerPaymentMethodsColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field PayPalEmailAddress, or the default value of the datafield if the field is NULL. </summary>
		public System.String PayPalEmailAddress
		{
			get { return IsPayPalEmailAddressNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.PayPalEmailAddressColumn]; }
			set {this[_parent.PayPalEmailAddressColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field PayPalEmailAddress is NULL, false otherwise.</summary>
		public bool IsPayPalEmailAddressNull()
		{
			return IsNull(_parent.PayPalEmailAddressColumn);
		}
		
		/// <summary> Sets the value stored in field PayPalEmailAddress to NULL</summary>
		public void SetPayPalEmailAddressNull()
		{
			this[_parent.PayPalEmailAddressColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field PrimaryCategory, or the default value of the datafield if the field is NULL. </summary>
		public System.String PrimaryCategory
		{
			get { return IsPrimaryCategoryNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.PrimaryCategoryColumn]; }
			set {this[_parent.PrimaryCategoryColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field PrimaryCategory is NULL, false otherwise.</summary>
		public bool IsPrimaryCategoryNull()
		{
			return IsNull(_parent.PrimaryCategoryColumn);
		}
		
		/// <summary> Sets the value stored in field PrimaryCategory to NULL</summary>
		public void SetPrimaryCategoryNull()
		{
			this[_parent.PrimaryCategoryColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field SecondaryCategory, or the default value of the datafield if the field is NULL. </summary>
		public System.String SecondaryCategory
		{
			get { return IsSecondaryCategoryNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.SecondaryCategoryColumn]; }
			set {this[_parent.SecondaryCategoryColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field SecondaryCategory is NULL, false otherwise.</summary>
		public bool IsSecondaryCategoryNull()
		{
			return IsNull(_parent.SecondaryCategoryColumn);
		}
		
		/// <summary> Sets the value stored in field SecondaryCategory to NULL</summary>
		public void SetSecondaryCategoryNull()
		{
			this[_parent.SecondaryCategoryColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field Quantity, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 Quantity
		{
			get { return IsQuantityNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.QuantityColumn]; }
			set {this[_parent.QuantityColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field Quantity is NULL, false otherwise.</summary>
		public bool IsQuantityNull()
		{
			return IsNull(_parent.QuantityColumn);
		}
		
		/// <summary> Sets the value stored in field Quantity to NULL</summary>
		public void SetQuantityNull()
		{
			this[_parent.QuantityColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field ReservePrice, or the default value of the datafield if the field is NULL. </summary>
		public System.Decimal ReservePrice
		{
			get { return IsReservePriceNull() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.ReservePriceColumn]; }
			set {this[_parent.ReservePriceColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field ReservePrice is NULL, false otherwise.</summary>
		public bool IsReservePriceNull()
		{
			return IsNull(_parent.ReservePriceColumn);
		}
		
		/// <summary> Sets the value stored in field ReservePrice to NULL</summary>
		public void SetReservePriceNull()
		{
			this[_parent.ReservePriceColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field StartPrice, or the default value of the datafield if the field is NULL. </summary>
		public System.Decimal StartPrice
		{
			get { return IsStartPriceNull() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.StartPriceColumn]; }
			set {this[_parent.StartPriceColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field StartPrice is NULL, false otherwise.</summary>
		public bool IsStartPriceNull()
		{
			return IsNull(_parent.StartPriceColumn);
		}
		
		/// <summary> Sets the value stored in field StartPrice to NULL</summary>
		public void SetStartPriceNull()
		{
			this[_parent.StartPriceColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field StoreCategoryID, or the default value of the datafield if the field is NULL. </summary>
		public System.Int64 StoreCategoryID
		{
			// StoreCategoryID is Int64, unlike the Int32 identifiers. The column must hold boxed
			// Int64 values, because unboxing a boxed Int32 as Int64 throws.
			get { return IsStoreCategoryIDNull() ? (System.Int64)TypeDefaultValue.GetDefaultValue(typeof(System.Int64)) : (System.Int64)this[_parent.StoreCategoryIDColumn]; }
			set {this[_parent.StoreCategoryIDColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field StoreCategoryID is NULL, false otherwise.</summary>
		public bool IsStoreCategoryIDNull()
		{
			return IsNull(_parent.StoreCategoryIDColumn);
		}
		
		/// <summary> Sets the value stored in field StoreCategoryID to NULL</summary>
		public void SetStoreCategoryIDNull()
		{
			this[_parent.StoreCategoryIDColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field StoreURL, or the default value of the datafield if the field is NULL. </summary>
		public System.String StoreURL
		{
			get { return IsStoreURLNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.StoreURLColumn]; }
			set {this[_parent.StoreURLColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field StoreURL is NULL, false otherwise.</summary>
		public bool IsStoreURLNull()
		{
			return IsNull(_parent.StoreURLColumn);
		}
		
		/// <summary> Sets the value stored in field StoreURL to NULL</summary>
		public void SetStoreURLNull()
		{
			this[_parent.StoreURLColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field SubTitle, or the default value of the datafield if the field is NULL. </summary>
		public System.String SubTitle
		{
			get { return IsSubTitleNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.SubTitleColumn]; }
			set {this[_parent.SubTitleColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field SubTitle is NULL, false otherwise.</summary>
		public bool IsSubTitleNull()
		{
			return IsNull(_parent.SubTitleColumn);
		}
		
		/// <summary> Sets the value stored in field SubTitle to NULL</summary>
		public void SetSubTitleNull()
		{
			this[_parent.SubTitleColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field Title, or the default value of the datafield if the field is NULL. </summary>
		public System.String ItemsTitle
		{
			// The property name differs from the field named in its summary. The column actually
			// read is ItemsTitleColumn on the parent.
			get { return IsItemsTitleNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ItemsTitleColumn]; }
			set {this[_parent.ItemsTitleColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field Title is NULL, false otherwise.</summary>
		public bool IsItemsTitleNull()
		{
			return IsNull(_parent.ItemsTitleColumn);
		}
		
		/// <summary> Sets the value stored in field Title to NULL</summary>
		public void SetItemsTitleNull()
		{
			this[_parent.ItemsTitleColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field UUID, or the default value of the datafield if the field is NULL. </summary>
		public System.String UUID
		{
			get { return IsUUIDNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.UUIDColumn]; }
			set {this[_parent.UUIDColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field UUID is NULL, false otherwise.</summary>
		public bool IsUUIDNull()
		{
			return IsNull(_parent.UUIDColumn);
		}
		
		/// <summary> Sets the value stored in field UUID to NULL</summary>
		public void SetUUIDNull()
		{
			this[_parent.UUIDColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field ListingFee, or the default value of the datafield if the field is NULL. </summary>
		public System.Decimal ListingFee
		{
			get { return IsListingFeeNull() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.ListingFeeColumn]; }
			set {this[_parent.ListingFeeColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field ListingFee is NULL, false otherwise.</summary>
		public bool IsListingFeeNull()
		{
			return IsNull(_parent.ListingFeeColumn);
		}
		
		/// <summary> Sets the value stored in field ListingFee to NULL</summary>
		public void SetListingFeeNull()
		{
			this[_parent.ListingFeeColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field ScheduleTime, or the default value of the datafield if the field is NULL. </summary>
		public System.DateTime ScheduleTime
		{
			// For DateTime fields a NULL reads as the TypeDefaultValue result for DateTime. Use
			// IsScheduleTimeNull to tell an unset schedule from a real time.
			get { return IsScheduleTimeNull() ? (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.ScheduleTimeColumn]; }
			set {this[_parent.ScheduleTimeColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field ScheduleTime is NULL, false otherwise.</summary>
		public bool IsScheduleTimeNull()
		{
			return IsNull(_parent.ScheduleTimeColumn);
		}
		
		/// <summary> Sets the value stored in field ScheduleTime to NULL</summary>
		public void SetScheduleTimeNull()
		{
			this[_parent.ScheduleTimeColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field ApplyShippingDiscount, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 ApplyShippingDiscount
		{
			get { return IsApplyShippingDiscountNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.ApplyShippingDiscountColumn]; }
			set {this[_parent.ApplyShippingDiscountColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field ApplyShippingDiscount is NULL, false otherwise.</summary>
		public bool IsApplyShippingDiscountNull()
		{
			return IsNull(_parent.ApplyShippingDiscountColumn);
		}
		
		/// <summary> Sets the value stored in field ApplyShippingDiscount to NULL</summary>
		public void SetApplyShippingDiscountNull()
		{
			this[_parent.ApplyShippingDiscountColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field LotSize, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 LotSize
		{
			get { return IsLotSizeNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.LotSizeColumn]; }
			set {this[_parent.LotSizeColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field LotSize is NULL, false otherwise.</summary>
		public bool IsLotSizeNull()
		{
			return IsNull(_parent.LotSizeColumn);
		}
		
		/// <summary> Sets the value stored in field LotSize to NULL</summary>
		public void SetLotSizeNull()
		{
			this[_parent.LotSizeColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field NowAndNew, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 NowAndNew
		{
			get { return IsNowAndNewNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.NowAndNewColumn]; }
			set {this[_parent.NowAndNewColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field NowAndNew is NULL, false otherwise.</summary>
		public bool IsNowAndNewNull()
		{
			return IsNull(_parent.NowAndNewColumn);
		}
		
		/// <summary> Sets the value stored in field NowAndNew to NULL</summary>
		public void SetNowAndNewNull()
		{
			this[_parent.NowAndNewColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field PictureServiceType, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 PictureServiceType
		{
			get { return IsPictureServiceTypeNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.PictureServiceTypeColumn]; }
			set {this[_parent.PictureServiceTypeColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field PictureServiceType is NULL, false otherwise.</summary>
		public bool IsPictureServiceTypeNull()
		{
			return IsNull(_parent.PictureServiceTypeColumn);
		}
		
		/// <summary> Sets the value stored in field PictureServiceType to NULL</summary>
		public void SetPictureServiceTypeNull()
		{
			this[_parent.PictureServiceTypeColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field AlwaysUseEpsForFirstImage, or the default value of the datafield if the field is NULL. </summary>
		public System.Boolean AlwaysUseEpsForFirstImage
		{
			// For Boolean fields a NULL and a stored value equal to the type default read the
			// same. IsAlwaysUseEpsForFirstImageNull is the only way to separate them.
			get { return IsAlwaysUseEpsForFirstImageNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.AlwaysUseEpsForFirstImageColumn]; }
			set {this[_parent.AlwaysUseEpsForFirstImageColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field AlwaysUseEpsForFirstImage is NULL, false otherwise.</summary>
		public bool IsAlwaysUseEpsForFirstImageNull()
		{
			return IsNull(_parent.AlwaysUseEpsForFirstImageColumn);
		}
		
		/// <summary> Sets the value stored in field AlwaysUseEpsForFirstImage to NULL</summary>
		public void SetAlwaysUseEpsForFirstImageNull()
		{
			this[_parent.AlwaysUseEpsForFirstImageColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field Sku, or the default value of the datafield if the field is NULL. </summary>
		public System.String Sku
		{
			get { return IsSkuNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.SkuColumn]; }
			set {this[_parent.SkuColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field Sku is NULL, false otherwise.</summary>
		public bool IsSkuNull()
		{
			return IsNull(_parent.SkuColumn);
		}
		
		/// <summary> Sets the value stored in field Sku to NULL</summary>
		public void SetSkuNull()
		{
			this[_parent.SkuColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field Notes, or the default value of the datafield if the field is NULL. </summary>
		public System.String Notes
		{
			get { return IsNotesNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.NotesColumn]; }
			set {this[_parent.NotesColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field Notes is NULL, false otherwise.</summary>
		public bool IsNotesNull()
		{
			return IsNull(_parent.NotesColumn);
		}
		
		/// <summary> Sets the value stored in field Notes to NULL</summary>
		public void SetNotesNull()
		{
			this[_parent.NotesColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field SellerUserID, or the default value of the datafield if the field is NULL. </summary>
		public System.String SellerUserID
		{
			get { return IsSellerUserIDNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.SellerUserIDColumn]; }
			set {this[_parent.SellerUserIDColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field SellerUserID is NULL, false otherwise.</summary>
		public bool IsSellerUserIDNull()
		{
			return IsNull(_parent.SellerUserIDColumn);
		}
		
		/// <summary> Sets the value stored in field SellerUserID to NULL</summary>
		public void SetSellerUserIDNull()
		{
			this[_parent.SellerUserIDColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field StoreFrontItem, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 StoreFrontItem
		{
			get { return IsStoreFrontItemNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.StoreFrontItemColumn]; }
			set {this[_parent.StoreFrontItemColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field StoreFrontItem is NULL, false otherwise.</summary>
		public bool IsStoreFrontItemNull()
		{
			return IsNull(_parent.StoreFrontItemColumn);
		}
		
		/// <summary> Sets the value stored in field StoreFrontItem to NULL</summary>
		public void SetStoreFrontItemNull()
		{
			this[_parent.StoreFrontItemColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field AppOriginalItemID, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 AppOriginalItemID
		{
			get { return IsAppOriginalItemIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.AppOriginalItemIDColumn]; }
			set {this[_parent.AppOriginalItemIDColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field AppOriginalItemID is NULL, false otherwise.</summary>
		public bool IsAppOriginalItemIDNull()
		{
			return IsNull(_parent.AppOriginalItemIDColumn);
		}
		
		/// <summary> Sets the value stored in field AppOriginalItemID to NULL</summary>
		public void SetAppOriginalItemIDNull()
		{
			this[_parent.AppOriginalItemIDColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field RelistedItemDbId, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 RelistedItemDbId
		{
			get { return IsRelistedItemDbIdNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.RelistedItemDbIdColumn]; }
			set {this[_parent.RelistedItemDbIdColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field RelistedItemDbId is NULL, false otherwise.</summary>
		public bool IsRelistedItemDbIdNull()
		{
			return IsNull(_parent.RelistedItemDbIdColumn);
		}
		
		/// <summary> Sets the value stored in field RelistedItemDbId to NULL</summary>
		public void SetRelistedItemDbIdNull()
		{
			this[_parent.RelistedItemDbIdColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field RelistedItemId, or the default value of the datafield if the field is NULL. </summary>
		public System.String ItemsRelistedItemID
		{
			// The property name differs from the field named in its summary. The column actually
			// read is ItemsRelistedItemIDColumn on the parent.
			get { return IsItemsRelistedItemIDNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ItemsRelistedItemIDColumn]; }
			set {this[_parent.ItemsRelistedItemIDColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field RelistedItemId is NULL, false otherwise.</summary>
		public bool IsItemsRelistedItemIDNull()
		{
			return IsNull(_parent.ItemsRelistedItemIDColumn);
		}
		
		/// <summary> Sets the value stored in field RelistedItemId to NULL</summary>
		public void SetItemsRelistedItemIDNull()
		{
			this[_parent.ItemsRelistedItemIDColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field OrgItemDbId, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 OrgItemDbId
		{
			get { return IsOrgItemDbIdNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.OrgItemDbIdColumn]; }
			set {this[_parent.OrgItemDbIdColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field OrgItemDbId is NULL, false otherwise.</summary>
		public bool IsOrgItemDbIdNull()
		{
			return IsNull(_parent.OrgItemDbIdColumn);
		}
		
		/// <summary> Sets the value stored in field OrgItemDbId to NULL</summary>
		public void SetOrgItemDbIdNull()
		{
			this[_parent.OrgItemDbIdColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field OrgItemId, or the default value of the datafield if the field is NULL. </summary>
		public System.String OrgItemId
		{
			get { return IsOrgItemIdNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.OrgItemIdColumn]; }
			set {this[_parent.OrgItemIdColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field OrgItemId is NULL, false otherwise.</summary>
		public bool IsOrgItemIdNull()
		{
			return IsNull(_parent.OrgItemIdColumn);
		}
		
		/// <summary> Sets the value stored in field OrgItemId to NULL</summary>
		public void SetOrgItemIdNull()
		{
			this[_parent.OrgItemIdColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field WatchCount, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 WatchCount
		{
			get { return IsWatchCountNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.WatchCountColumn]; }
			set {this[_parent.WatchCountColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field WatchCount is NULL, false otherwise.</summary>
		public bool IsWatchCountNull()
		{
			return IsNull(_parent.WatchCountColumn);
		}
		
		/// <summary> Sets the value stored in field WatchCount to NULL</summary>
		public void SetWatchCountNull()
		{
			this[_parent.WatchCountColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field Archived, or the default value of the datafield if the field is NULL. </summary>
		public System.Boolean Archived
		{
			// A NULL Archived reads the same as the Boolean type default, so call IsArchivedNull
			// when an unknown state must be handled.
			get { return IsArchivedNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.ArchivedColumn]; }
			set {this[_parent.ArchivedColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field Archived is NULL, false otherwise.</summary>
		public bool IsArchivedNull()
		{
			return IsNull(_parent.ArchivedColumn);
		}
		
		/// <summary> Sets the value stored in field Archived to NULL</summary>
		public void SetArchivedNull()
		{
			this[_parent.ArchivedColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field Flag, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 Flag
		{
			get { return IsFlagNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.FlagColumn]; }
			set {this[_parent.FlagColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field Flag is NULL, false otherwise.</summary>
		public bool IsFlagNull()
		{
			return IsNull(_parent.FlagColumn);
		}
		
		/// <summary> Sets the value stored in field Flag to NULL</summary>
		public void SetFlagNull()
		{
			this[_parent.FlagColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field Pics_PictureURL, or the default value of the datafield if the field is NULL. </summary>
		public System.String Pics_PictureURL
		{
			get { return IsPics_PictureURLNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Pics_PictureURLColumn]; }
			set {this[_parent.Pics_PictureURLColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field Pics_PictureURL is NULL, false otherwise.</summary>
		public bool IsPics_PictureURLNull()
		{
			return IsNull(_parent.Pics_PictureURLColumn);
		}
		
		/// <summary> Sets the value stored in field Pics_PictureURL to NULL</summary>
		public void SetPics_PictureURLNull()
		{
			this[_parent.Pics_PictureURLColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field Pics_GalleryURL, or the default value of the datafield if the field is NULL. </summary>
		public System.String Pics_GalleryURL
		{
			get { return IsPics_GalleryURLNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Pics_GalleryURLColumn]; }
			set {this[_parent.Pics_GalleryURLColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field Pics_GalleryURL is NULL, false otherwise.</summary>
		public bool IsPics_GalleryURLNull()
		{
			return IsNull(_parent.Pics_GalleryURLColumn);
		}
		
		/// <summary> Sets the value stored in field Pics_GalleryURL to NULL</summary>
		public void SetPics_GalleryURLNull()
		{
			this[_parent.Pics_GalleryURLColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field Pics_PhotoDisplay, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 Pics_PhotoDisplay
		{
			get { return IsPics_PhotoDisplayNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.Pics_PhotoDisplayColumn]; }
			set {this[_parent.Pics_PhotoDisplayColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field Pics_PhotoDisplay is NULL, false otherwise.</summary>
		public bool IsPics_PhotoDisplayNull()
		{
			return IsNull(_parent.Pics_PhotoDisplayColumn);
		}
		
		/// <summary> Sets the value stored in field Pics_PhotoDisplay to NULL</summary>
		public void SetPics_PhotoDisplayNull()
		{
			this[_parent.Pics_PhotoDisplayColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field Pics_GalleryType, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 Pics_GalleryType
		{
			get { return IsPics_GalleryTypeNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.Pics_GalleryTypeColumn]; }
			set {this[_parent.Pics_GalleryTypeColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field Pics_GalleryType is NULL, false otherwise.</summary>
		public bool IsPics_GalleryTypeNull()
		{
			return IsNull(_parent.Pics_GalleryTypeColumn);
		}
		
		/// <summary> Sets the value stored in field Pics_GalleryType to NULL</summary>
		public void SetPics_GalleryTypeNull()
		{
			this[_parent.Pics_GalleryTypeColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field LastModified, or the default value of the datafield if the field is NULL. </summary>
		public System.DateTime LastModified
		{
			get { return IsLastModifiedNull() ? (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.LastModifiedColumn]; }
			set {this[_parent.LastModifiedColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field LastModified is NULL, false otherwise.</summary>
		public bool IsLastModifiedNull()
		{
			return IsNull(_parent.LastModifiedColumn);
		}
		
		/// <summary> Sets the value stored in field LastModified to NULL</summary>
		public void SetLastModifiedNull()
		{
			this[_parent.LastModifiedColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field Zip, or the default value of the datafield if the field is NULL. </summary>
		public System.String Zip
		{
			get { return IsZipNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ZipColumn]; }
			set {this[_parent.ZipColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field Zip is NULL, false otherwise.</summary>
		public bool IsZipNull()
		{
			return IsNull(_parent.ZipColumn);
		}
		
		/// <summary> Sets the value stored in field Zip to NULL</summary>
		public void SetZipNull()
		{
			this[_parent.ZipColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field StoreCategory2ID, or the default value of the datafield if the field is NULL. </summary>
		public System.Int64 StoreCategory2ID
		{
			// StoreCategory2ID is Int64 like StoreCategoryID, and the same unboxing rule applies.
			get { return IsStoreCategory2IDNull() ? (System.Int64)TypeDefaultValue.GetDefaultValue(typeof(System.Int64)) : (System.Int64)this[_parent.StoreCategory2IDColumn]; }
			set {this[_parent.StoreCategory2IDColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field StoreCategory2ID is NULL, false otherwise.</summary>
		public bool IsStoreCategory2IDNull()
		{
			return IsNull(_parent.StoreCategory2IDColumn);
		}
		
		/// <summary> Sets the value stored in field StoreCategory2ID to NULL</summary>
		public void SetStoreCategory2IDNull()
		{
			this[_parent.StoreCategory2IDColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field RefCode, or the default value of the datafield if the field is NULL. </summary>
		public System.String RefCode
		{
			get { return IsRefCodeNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.RefCodeColumn]; }
			set {this[_parent.RefCodeColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field RefCode is NULL, false otherwise.</summary>
		public bool IsRefCodeNull()
		{
			return IsNull(_parent.RefCodeColumn);
		}
		
		/// <summary> Sets the value stored in field RefCode to NULL</summary>
		public void SetRefCodeNull()
		{
			this[_parent.RefCodeColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field StockItemTitle, or the default value of the datafield if the field is NULL. </summary>
		public System.String StockItemTitle
		{
			get { return IsStockItemTitleNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.StockItemTitleColumn]; }
			set {this[_parent.StockItemTitleColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field StockItemTitle is NULL, false otherwise.</summary>
		public bool IsStockItemTitleNull()
		{
			return IsNull(_parent.StockItemTitleColumn);
		}
		
		/// <summary> Sets the value stored in field StockItemTitle to NULL</summary>
		public void SetStockItemTitleNull()
		{
			this[_parent.StockItemTitleColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field EAN, or the default value of the datafield if the field is NULL. </summary>
		public System.String EAN
		{
			get { return IsEANNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.EANColumn]; }
			set {this[_parent.EANColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field EAN is NULL, false otherwise.</summary>
		public bool IsEANNull()
		{
			return IsNull(_parent.EANColumn);
		}
		
		/// <summary> Sets the value stored in field EAN to NULL</summary>
		public void SetEANNull()
		{
			this[_parent.EANColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field ManufacturerItemRefCode, or the default value of the datafield if the field is NULL. </summary>
		public System.String ManufacturerItemRefCode
		{
			get { return IsManufacturerItemRefCodeNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ManufacturerItemRefCodeColumn]; }
			set {this[_parent.ManufacturerItemRefCodeColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field ManufacturerItemRefCode is NULL, false otherwise.</summary>
		public bool IsManufacturerItemRefCodeNull()
		{
			return IsNull(_parent.ManufacturerItemRefCodeColumn);
		}
		
		/// <summary> Sets the value stored in field ManufacturerItemRefCode to NULL</summary>
		public void SetManufacturerItemRefCodeNull()
		{
			this[_parent.ManufacturerItemRefCodeColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field MatchCode, or the default value of the datafield if the field is NULL. </summary>
		public System.String MatchCode
		{
			get { return IsMatchCodeNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.MatchCodeColumn]; }
			set {this[_parent.MatchCodeColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field MatchCode is NULL, false otherwise.</summary>
		public bool IsMatchCodeNull()
		{
			return IsNull(_parent.MatchCodeColumn);
		}
		
		/// <summary> Sets the value stored in field MatchCode to NULL</summary>
		public void SetMatchCodeNull()
		{
			this[_parent.MatchCodeColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field BidCount, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 BidCount
		{
			// A NULL bid count reads the same as a stored count equal to the Int32 default. Call
			// IsBidCountNull when the difference matters.
			get { return IsBidCountNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.BidCountColumn]; }
			set {this[_parent.BidCountColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field BidCount is NULL, false otherwise.</summary>
		public bool IsBidCountNull()
		{
			return IsNull(_parent.BidCountColumn);
		}
		
		/// <summary> Sets the value stored in field BidCount to NULL</summary>
		public void SetBidCountNull()
		{
			this[_parent.BidCountColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field QuantitySold, or the default value of the datafield if the field is NULL. </summary>
		public System.Int32 QuantitySold
		{
			// A NULL quantity sold reads the same as the Int32 default, so sums over rows treat
			// missing figures as that default.
			get { return IsQuantitySoldNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.QuantitySoldColumn]; }
			set {this[_parent.QuantitySoldColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field QuantitySold is NULL, false otherwise.</summary>
		public bool IsQuantitySoldNull()
		{
			return IsNull(_parent.QuantitySoldColumn);
		}
		
		/// <summary> Sets the value stored in field QuantitySold to NULL</summary>
		public void SetQuantitySoldNull()
		{
			this[_parent.QuantitySoldColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field CurrentPrice, or the default value of the datafield if the field is NULL. </summary>
		public System.Decimal CurrentPrice
		{
			// A NULL current price reads as the Decimal default, which is indistinguishable from a
			// stored price of that value without IsCurrentPriceNull.
			get { return IsCurrentPriceNull() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.CurrentPriceColumn]; }
			set {this[_parent.CurrentPriceColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field CurrentPrice is NULL, false otherwise.</summary>
		public bool IsCurrentPriceNull()
		{
			return IsNull(_parent.CurrentPriceColumn);
		}
		
		/// <summary> Sets the value stored in field CurrentPrice to NULL</summary>
		public void SetCurrentPriceNull()
		{
			this[_parent.CurrentPriceColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field ExpressListing, or the default value of the datafield if the field is NULL. </summary>
		public System.Boolean ExpressListing
		{
			get { return IsExpressListingNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.ExpressListingColumn]; }
			set {this[_parent.ExpressListingColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field ExpressListing is NULL, false otherwise.</summary>
		public bool IsExpressListingNull()
		{
			return IsNull(_parent.ExpressListingColumn);
		}
		
		/// <summary> Sets the value stored in field ExpressListing to NULL</summary>
		public void SetExpressListingNull()
		{
			this[_parent.ExpressListingColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field StartTime, or the default value of the datafield if the field is NULL. </summary>
		public System.DateTime StartTime
		{
			// A NULL start time reads as the DateTime default, so comparisons and ordering treat
			// unset rows as that value.
			get { return IsStartTimeNull() ? (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.StartTimeColumn]; }
			set {this[_parent.StartTimeColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field StartTime is NULL, false otherwise.</summary>
		public bool IsStartTimeNull()
		{
			return IsNull(_parent.StartTimeColumn);
		}
		
		/// <summary> Sets the value stored in field StartTime to NULL</summary>
		public void SetStartTimeNull()
		{
			this[_parent.StartTimeColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field EndTime, or the default value of the datafield if the field is NULL. </summary>
		public System.DateTime EndTime
		{
			// A NULL end time reads as the DateTime default. Check IsEndTimeNull before computing
			// durations from StartTime and EndTime.
			get { return IsEndTimeNull() ? (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.EndTimeColumn]; }
			set {this[_parent.EndTimeColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field EndTime is NULL, false otherwise.</summary>
		public bool IsEndTimeNull()
		{
			return IsNull(_parent.EndTimeColumn);
		}
		
		/// <summary> Sets the value stored in field EndTime to NULL</summary>
		public void SetEndTimeNull()
		{
			this[_parent.EndTimeColumn] = System.Convert.DBNull;
		}
			
		/// <summary> Returns the value stored in field ListingDetailsRelistedItemID, or the default value of the datafield if the field is NULL. </summary>
		public System.String ListingdetailsRelistedItemID
		{
			// This field is distinct from ItemsRelistedItemID. Each property reads its own column
			// of the view.
			get { return IsListingdetailsRelistedItemIDNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ListingdetailsRelistedItemIDColumn]; }
			set {this[_parent.ListingdetailsRelistedItemIDColumn] = value;}
		}
		
		/// <summary> Returns true if the value stored in field ListingDetailsRelistedItemID is NULL, false otherwise.</summary>
		public bool IsListingdetailsRelistedItemIDNull()
		{
			return IsNull(_parent.ListingdetailsRelistedItemIDColumn);
		}
		
		/// <summary> Sets the value stored in field ListingDetailsRelistedItemID to NULL</summary>
		public void SetListingdetailsRelistedItemIDNull()
		{
			this[_parent.ListingdetailsRelistedItemIDColumn] = System.Convert.DBNull;
		}
	}
}
