using System;
using System.Data;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.TypedViewClasses
{
	/// <summary>
	/// Strong Typed Row deriving from DataRow which is used exclusively by the typed view 'VwExportStockItems'.
	///</summary>
	public class VwExportStockItemsRow : DataRow
	{
		/// <summary>
		/// Cached in the constructor so that each property reaches its column object without
		/// looking up the table again. Every accessor below depends on it.
		/// </summary>
		private VwExportStockItemsTypedView	_parent;

		#region Constructor
		/// <summary>
		/// Protected row ctor. A row object is kept as small as possible. All fields are contained inside a DataRow instance and cannot be referenced directly. Call the properties of this object to obtain access to these fields. 
		/// </summary>
		/// <param name="rowBuilder"></param>
		protected internal VwExportStockItemsRow(DataRowBuilder rowBuilder):base(rowBuilder)
		{
			// Per row, store the parent object for easier reference to other columns etc.
			_parent = (VwExportStockItemsTypedView)this.Table;
		}

		#endregion

		/// <summary>Represents the strong typed property which accesses the value stored in the field ID of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Id"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</remarks>
		public Int32 ID 
		{ 
			// A NULL Id reads back as 0, so 0 cannot tell a missing value from a stored one. Call
			// IsIDNull first when that matters. The cast unboxes, so the column's DataType must be
			// Int32 exactly.
			get { return IsIDNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32)) : (Int32)this[_parent.IDColumn]; } 
			// The value is boxed into the row's storage. Assigning a value always clears a
			// previous NULL.
			set { this[_parent.IDColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field ID, which maps onto view field: VwExportStockItems.Id is NULL, false otherwise.
		/// </summary>
		public bool IsIDNull()
		{
			// This is the only reliable way to detect NULL, because the property getter
			// substitutes a default instead.
			return IsNull(_parent.IDColumn);
		}
		/// <summary>
		/// Sets the value of field ID, which maps onto view field: VwExportStockItems.Id to NULL
		/// </summary>
		public void SetIDNull()
		{
			// Clearing works through DBNull, not null. Afterwards the ID getter returns 0 again.
			this[_parent.IDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field EnvID of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.EnvID"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</remarks>
		public Int32 EnvID 
		{ 
			// EnvID follows the same rule: NULL reads as 0, so test IsEnvIDNull before treating 0
			// as a real value.
			get { return IsEnvIDNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32)) : (Int32)this[_parent.EnvIDColumn]; } 
			set { this[_parent.EnvIDColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field EnvID, which maps onto view field: VwExportStockItems.EnvID is NULL, false otherwise.
		/// </summary>
		public bool IsEnvIDNull()
		{
			return IsNull(_parent.EnvIDColumn);
		}
		/// <summary>
		/// Sets the value of field EnvID, which maps onto view field: VwExportStockItems.EnvID to NULL
		/// </summary>
		public void SetEnvIDNull()
		{
			this[_parent.EnvIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field RefCode of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.RefCode"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30</remarks>
		public System.String RefCode 
		{ 
			// For string columns the default from TypeDefaultValue is returned on NULL. Callers
			// should test IsRefCodeNull rather than compare the result with an empty string.
			get { return IsRefCodeNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.RefCodeColumn]; } 
			set { this[_parent.RefCodeColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field RefCode, which maps onto view field: VwExportStockItems.RefCode is NULL, false otherwise.
		/// </summary>
		public bool IsRefCodeNull()
		{
			return IsNull(_parent.RefCodeColumn);
		}
		/// <summary>
		/// Sets the value of field RefCode, which maps onto view field: VwExportStockItems.RefCode to NULL
		/// </summary>
		public void SetRefCodeNull()
		{
			this[_parent.RefCodeColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field StockItemTitle of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.StockItemTitle"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200</remarks>
		public System.String StockItemTitle 
		{ 
			get { return IsStockItemTitleNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.StockItemTitleColumn]; } 
			set { this[_parent.StockItemTitleColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field StockItemTitle, which maps onto view field: VwExportStockItems.StockItemTitle is NULL, false otherwise.
		/// </summary>
		public bool IsStockItemTitleNull()
		{
			return IsNull(_parent.StockItemTitleColumn);
		}
		/// <summary>
		/// Sets the value of field StockItemTitle, which maps onto view field: VwExportStockItems.StockItemTitle to NULL
		/// </summary>
		public void SetStockItemTitleNull()
		{
			this[_parent.StockItemTitleColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Comment of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Comment"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 250</remarks>
		public System.String Comment 
		{ 
			get { return IsCommentNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.CommentColumn]; } 
			set { this[_parent.CommentColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Comment, which maps onto view field: VwExportStockItems.Comment is NULL, false otherwise.
		/// </summary>
		public bool IsCommentNull()
		{
			return IsNull(_parent.CommentColumn);
		}
		/// <summary>
		/// Sets the value of field Comment, which maps onto view field: VwExportStockItems.Comment to NULL
		/// </summary>
		public void SetCommentNull()
		{
			this[_parent.CommentColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field CostPrice of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.CostPrice"<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0</remarks>
		public System.Decimal CostPrice 
		{ 
			// Money maps to Decimal with scale 4. A NULL CostPrice reads as 0, which an export
			// would show as a zero price unless IsCostPriceNull is checked.
			get { return IsCostPriceNull() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.CostPriceColumn]; } 
			set { this[_parent.CostPriceColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field CostPrice, which maps onto view field: VwExportStockItems.CostPrice is NULL, false otherwise.
		/// </summary>
		public bool IsCostPriceNull()
		{
			return IsNull(_parent.CostPriceColumn);
		}
		/// <summary>
		/// Sets the value of field CostPrice, which maps onto view field: VwExportStockItems.CostPrice to NULL
		/// </summary>
		public void SetCostPriceNull()
		{
			this[_parent.CostPriceColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field MinSalePrice of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.MinSalePrice"<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0</remarks>
		public System.Decimal MinSalePrice 
		{ 
			// A NULL MinSalePrice also reads as 0, which is indistinguishable from a real minimum
			// of zero.
			get { return IsMinSalePriceNull() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.MinSalePriceColumn]; } 
			set { this[_parent.MinSalePriceColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field MinSalePrice, which maps onto view field: VwExportStockItems.MinSalePrice is NULL, false otherwise.
		/// </summary>
		public bool IsMinSalePriceNull()
		{
			return IsNull(_parent.MinSalePriceColumn);
		}
		/// <summary>
		/// Sets the value of field MinSalePrice, which maps onto view field: VwExportStockItems.MinSalePrice to NULL
		/// </summary>
		public void SetMinSalePriceNull()
		{
			this[_parent.MinSalePriceColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Stock of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Stock"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</remarks>
		public Int32 Stock 
		{ 
			// A NULL Stock reads as 0, the same value as an item with no stock. Use IsStockNull to
			// tell these apart.
			get { return IsStockNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32)) : (Int32)this[_parent.StockColumn]; } 
			set { this[_parent.StockColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Stock, which maps onto view field: VwExportStockItems.Stock is NULL, false otherwise.
		/// </summary>
		public bool IsStockNull()
		{
			return IsNull(_parent.StockColumn);
		}
		/// <summary>
		/// Sets the value of field Stock, which maps onto view field: VwExportStockItems.Stock to NULL
		/// </summary>
		public void SetStockNull()
		{
			this[_parent.StockColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field StockItemCurrencyCode of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.StockItemCurrencyCode"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50</remarks>
		public System.String StockItemCurrencyCode 
		{ 
			get { return IsStockItemCurrencyCodeNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.StockItemCurrencyCodeColumn]; } 
			set { this[_parent.StockItemCurrencyCodeColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field StockItemCurrencyCode, which maps onto view field: VwExportStockItems.StockItemCurrencyCode is NULL, false otherwise.
		/// </summary>
		public bool IsStockItemCurrencyCodeNull()
		{
			return IsNull(_parent.StockItemCurrencyCodeColumn);
		}
		/// <summary>
		/// Sets the value of field StockItemCurrencyCode, which maps onto view field: VwExportStockItems.StockItemCurrencyCode to NULL
		/// </summary>
		public void SetStockItemCurrencyCodeNull()
		{
			this[_parent.StockItemCurrencyCodeColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field VatPercent of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.VatPercent"<br/>Table field type characteristics (type, precision, scale, length): Float, 38, 0, 0</remarks>
		public System.Double VatPercent 
		{ 
			// The SQL Float column maps to Double. The unboxing cast requires that the stored
			// object be a Double, not a Single or a Decimal.
			get { return IsVatPercentNull() ? (System.Double)TypeDefaultValue.GetDefaultValue(typeof(System.Double)) : (System.Double)this[_parent.VatPercentColumn]; } 
			set { this[_parent.VatPercentColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field VatPercent, which maps onto view field: VwExportStockItems.VatPercent is NULL, false otherwise.
		/// </summary>
		public bool IsVatPercentNull()
		{
			return IsNull(_parent.VatPercentColumn);
		}
		/// <summary>
		/// Sets the value of field VatPercent, which maps onto view field: VwExportStockItems.VatPercent to NULL
		/// </summary>
		public void SetVatPercentNull()
		{
			this[_parent.VatPercentColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field GroupDBID of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.GroupDBID"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</remarks>
		public Int32 GroupDBID 
		{ 
			get { return IsGroupDBIDNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32)) : (Int32)this[_parent.GroupDBIDColumn]; } 
			set { this[_parent.GroupDBIDColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field GroupDBID, which maps onto view field: VwExportStockItems.GroupDBID is NULL, false otherwise.
		/// </summary>
		public bool IsGroupDBIDNull()
		{
			return IsNull(_parent.GroupDBIDColumn);
		}
		/// <summary>
		/// Sets the value of field GroupDBID, which maps onto view field: VwExportStockItems.GroupDBID to NULL
		/// </summary>
		public void SetGroupDBIDNull()
		{
			this[_parent.GroupDBIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field DateCreated of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.DateCreated"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0</remarks>
		public System.DateTime DateCreated 
		{ 
			// A NULL DateCreated reads as the type's default DateTime, not as a null date. Test
			// IsDateCreatedNull before formatting or comparing it.
			get { return IsDateCreatedNull() ? (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.DateCreatedColumn]; } 
			set { this[_parent.DateCreatedColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field DateCreated, which maps onto view field: VwExportStockItems.DateCreated is NULL, false otherwise.
		/// </summary>
		public bool IsDateCreatedNull()
		{
			return IsNull(_parent.DateCreatedColumn);
		}
		/// <summary>
		/// Sets the value of field DateCreated, which maps onto view field: VwExportStockItems.DateCreated to NULL
		/// </summary>
		public void SetDateCreatedNull()
		{
			this[_parent.DateCreatedColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field LastModified_CostPrice of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.LastModified_CostPrice"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0</remarks>
		public System.DateTime LastModified_CostPrice 
		{ 
			// A NULL timestamp reads as the default DateTime here too, so ordering by this value
			// puts never-modified rows first.
			get { return IsLastModified_CostPriceNull() ? (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.LastModified_CostPriceColumn]; } 
			set { this[_parent.LastModified_CostPriceColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field LastModified_CostPrice, which maps onto view field: VwExportStockItems.LastModified_CostPrice is NULL, false otherwise.
		/// </summary>
		public bool IsLastModified_CostPriceNull()
		{
			return IsNull(_parent.LastModified_CostPriceColumn);
		}
		/// <summary>
		/// Sets the value of field LastModified_CostPrice, which maps onto view field: VwExportStockItems.LastModified_CostPrice to NULL
		/// </summary>
		public void SetLastModified_CostPriceNull()
		{
			this[_parent.LastModified_CostPriceColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field EAN of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.EAN"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 13</remarks>
		public System.String EAN 
		{ 
			// The column allows up to 13 characters. This accessor does no length check of its
			// own.
			get { return IsEANNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.EANColumn]; } 
			set { this[_parent.EANColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field EAN, which maps onto view field: VwExportStockItems.EAN is NULL, false otherwise.
		/// </summary>
		public bool IsEANNull()
		{
			return IsNull(_parent.EANColumn);
		}
		/// <summary>
		/// Sets the value of field EAN, which maps onto view field: VwExportStockItems.EAN to NULL
		/// </summary>
		public void SetEANNull()
		{
			this[_parent.EANColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field ManufacturerItemRefCode of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.ManufacturerItemRefCode"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20</remarks>
		public System.String ManufacturerItemRefCode 
		{ 
			get { return IsManufacturerItemRefCodeNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ManufacturerItemRefCodeColumn]; } 
			set { this[_parent.ManufacturerItemRefCodeColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field ManufacturerItemRefCode, which maps onto view field: VwExportStockItems.ManufacturerItemRefCode is NULL, false otherwise.
		/// </summary>
		public bool IsManufacturerItemRefCodeNull()
		{
			return IsNull(_parent.ManufacturerItemRefCodeColumn);
		}
		/// <summary>
		/// Sets the value of field ManufacturerItemRefCode, which maps onto view field: VwExportStockItems.ManufacturerItemRefCode to NULL
		/// </summary>
		public void SetManufacturerItemRefCodeNull()
		{
			this[_parent.ManufacturerItemRefCodeColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field MatchCode of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.MatchCode"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30</remarks>
		public System.String MatchCode 
		{ 
			get { return IsMatchCodeNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.MatchCodeColumn]; } 
			set { this[_parent.MatchCodeColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field MatchCode, which maps onto view field: VwExportStockItems.MatchCode is NULL, false otherwise.
		/// </summary>
		public bool IsMatchCodeNull()
		{
			return IsNull(_parent.MatchCodeColumn);
		}
		/// <summary>
		/// Sets the value of field MatchCode, which maps onto view field: VwExportStockItems.MatchCode to NULL
		/// </summary>
		public void SetMatchCodeNull()
		{
			this[_parent.MatchCodeColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Weight of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Weight"<br/>Table field type characteristics (type, precision, scale, length): Float, 38, 0, 0</remarks>
		public System.Double Weight 
		{ 
			get { return IsWeightNull() ? (System.Double)TypeDefaultValue.GetDefaultValue(typeof(System.Double)) : (System.Double)this[_parent.WeightColumn]; } 
			set { this[_parent.WeightColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Weight, which maps onto view field: VwExportStockItems.Weight is NULL, false otherwise.
		/// </summary>
		public bool IsWeightNull()
		{
			return IsNull(_parent.WeightColumn);
		}
		/// <summary>
		/// Sets the value of field Weight, which maps onto view field: VwExportStockItems.Weight to NULL
		/// </summary>
		public void SetWeightNull()
		{
			this[_parent.WeightColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Width of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Width"<br/>Table field type characteristics (type, precision, scale, length): Float, 38, 0, 0</remarks>
		public System.Double Width 
		{ 
			get { return IsWidthNull() ? (System.Double)TypeDefaultValue.GetDefaultValue(typeof(System.Double)) : (System.Double)this[_parent.WidthColumn]; } 
			set { this[_parent.WidthColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Width, which maps onto view field: VwExportStockItems.Width is NULL, false otherwise.
		/// </summary>
		public bool IsWidthNull()
		{
			return IsNull(_parent.WidthColumn);
		}
		/// <summary>
		/// Sets the value of field Width, which maps onto view field: VwExportStockItems.Width to NULL
		/// </summary>
		public void SetWidthNull()
		{
			this[_parent.WidthColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Height of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Height"<br/>Table field type characteristics (type, precision, scale, length): Float, 38, 0, 0</remarks>
		public System.Double Height 
		{ 
			get { return IsHeightNull() ? (System.Double)TypeDefaultValue.GetDefaultValue(typeof(System.Double)) : (System.Double)this[_parent.HeightColumn]; } 
			set { this[_parent.HeightColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Height, which maps onto view field: VwExportStockItems.Height is NULL, false otherwise.
		/// </summary>
		public bool IsHeightNull()
		{
			return IsNull(_parent.HeightColumn);
		}
		/// <summary>
		/// Sets the value of field Height, which maps onto view field: VwExportStockItems.Height to NULL
		/// </summary>
		public void SetHeightNull()
		{
			this[_parent.HeightColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Depth of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Depth"<br/>Table field type characteristics (type, precision, scale, length): Float, 38, 0, 0</remarks>
		public System.Double Depth 
		{ 
			get { return IsDepthNull() ? (System.Double)TypeDefaultValue.GetDefaultValue(typeof(System.Double)) : (System.Double)this[_parent.DepthColumn]; } 
			set { this[_parent.DepthColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Depth, which maps onto view field: VwExportStockItems.Depth is NULL, false otherwise.
		/// </summary>
		public bool IsDepthNull()
		{
			return IsNull(_parent.DepthColumn);
		}
		/// <summary>
		/// Sets the value of field Depth, which maps onto view field: VwExportStockItems.Depth to NULL
		/// </summary>
		public void SetDepthNull()
		{
			this[_parent.DepthColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field ListOnEbay of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.ListOnEbay"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0</remarks>
		public System.Boolean ListOnEbay 
		{ 
			// A NULL bit reads as false, so an unset ListOnEbay looks the same as an explicit "do
			// not list".
			get { return IsListOnEbayNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.ListOnEbayColumn]; } 
			set { this[_parent.ListOnEbayColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field ListOnEbay, which maps onto view field: VwExportStockItems.ListOnEbay is NULL, false otherwise.
		/// </summary>
		public bool IsListOnEbayNull()
		{
			return IsNull(_parent.ListOnEbayColumn);
		}
		/// <summary>
		/// Sets the value of field ListOnEbay, which maps onto view field: VwExportStockItems.ListOnEbay to NULL
		/// </summary>
		public void SetListOnEbayNull()
		{
			this[_parent.ListOnEbayColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Active of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Active"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0</remarks>
		public System.Boolean Active 
		{ 
			// A NULL Active likewise reads as false. Use IsActiveNull when unset and inactive must
			// be treated differently.
			get { return IsActiveNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.ActiveColumn]; } 
			set { this[_parent.ActiveColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Active, which maps onto view field: VwExportStockItems.Active is NULL, false otherwise.
		/// </summary>
		public bool IsActiveNull()
		{
			return IsNull(_parent.ActiveColumn);
		}
		/// <summary>
		/// Sets the value of field Active, which maps onto view field: VwExportStockItems.Active to NULL
		/// </summary>
		public void SetActiveNull()
		{
			this[_parent.ActiveColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Flag of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Flag"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</remarks>
		public Int32 Flag 
		{ 
			get { return IsFlagNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32)) : (Int32)this[_parent.FlagColumn]; } 
			set { this[_parent.FlagColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Flag, which maps onto view field: VwExportStockItems.Flag is NULL, false otherwise.
		/// </summary>
		public bool IsFlagNull()
		{
			return IsNull(_parent.FlagColumn);
		}
		/// <summary>
		/// Sets the value of field Flag, which maps onto view field: VwExportStockItems.Flag to NULL
		/// </summary>
		public void SetFlagNull()
		{
			this[_parent.FlagColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field SiteID of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.SiteID"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</remarks>
		public Int32 SiteID 
		{ 
			get { return IsSiteIDNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32)) : (Int32)this[_parent.SiteIDColumn]; } 
			set { this[_parent.SiteIDColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field SiteID, which maps onto view field: VwExportStockItems.SiteID is NULL, false otherwise.
		/// </summary>
		public bool IsSiteIDNull()
		{
			return IsNull(_parent.SiteIDColumn);
		}
		/// <summary>
		/// Sets the value of field SiteID, which maps onto view field: VwExportStockItems.SiteID to NULL
		/// </summary>
		public void SetSiteIDNull()
		{
			this[_parent.SiteIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field DetailsCurrencyCode of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.DetailsCurrencyCode"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50</remarks>
		public System.String DetailsCurrencyCode 
		{ 
			get { return IsDetailsCurrencyCodeNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.DetailsCurrencyCodeColumn]; } 
			set { this[_parent.DetailsCurrencyCodeColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field DetailsCurrencyCode, which maps onto view field: VwExportStockItems.DetailsCurrencyCode is NULL, false otherwise.
		/// </summary>
		public bool IsDetailsCurrencyCodeNull()
		{
			return IsNull(_parent.DetailsCurrencyCodeColumn);
		}
		/// <summary>
		/// Sets the value of field DetailsCurrencyCode, which maps onto view field: VwExportStockItems.DetailsCurrencyCode to NULL
		/// </summary>
		public void SetDetailsCurrencyCodeNull()
		{
			this[_parent.DetailsCurrencyCodeColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field StartPrice of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.StartPrice"<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0</remarks>
		public System.Decimal StartPrice 
		{ 
			// A NULL StartPrice reads as 0. Any code that derives listing prices from it must
			// check IsStartPriceNull first.
			get { return IsStartPriceNull() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.StartPriceColumn]; } 
			set { this[_parent.StartPriceColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field StartPrice, which maps onto view field: VwExportStockItems.StartPrice is NULL, false otherwise.
		/// </summary>
		public bool IsStartPriceNull()
		{
			return IsNull(_parent.StartPriceColumn);
		}
		/// <summary>
		/// Sets the value of field StartPrice, which maps onto view field: VwExportStockItems.StartPrice to NULL
		/// </summary>
		public void SetStartPriceNull()
		{
			this[_parent.StartPriceColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field BuyItNowPrice of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.BuyItNowPrice"<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0</remarks>
		public System.Decimal BuyItNowPrice 
		{ 
			// A NULL BuyItNowPrice reads as 0, so zero alone does not mean that a buy-it-now price
			// is set.
			get { return IsBuyItNowPriceNull() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.BuyItNowPriceColumn]; } 
			set { this[_parent.BuyItNowPriceColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field BuyItNowPrice, which maps onto view field: VwExportStockItems.BuyItNowPrice is NULL, false otherwise.
		/// </summary>
		public bool IsBuyItNowPriceNull()
		{
			return IsNull(_parent.BuyItNowPriceColumn);
		}
		/// <summary>
		/// Sets the value of field BuyItNowPrice, which maps onto view field: VwExportStockItems.BuyItNowPrice to NULL
		/// </summary>
		public void SetBuyItNowPriceNull()
		{
			this[_parent.BuyItNowPriceColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field ShopPrice of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.ShopPrice"<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0</remarks>
		public System.Decimal ShopPrice 
		{ 
			// A NULL ShopPrice reads as 0, the same as an explicit zero price.
			get { return IsShopPriceNull() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.ShopPriceColumn]; } 
			set { this[_parent.ShopPriceColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field ShopPrice, which maps onto view field: VwExportStockItems.ShopPrice is NULL, false otherwise.
		/// </summary>
		public bool IsShopPriceNull()
		{
			return IsNull(_parent.ShopPriceColumn);
		}
		/// <summary>
		/// Sets the value of field ShopPrice, which maps onto view field: VwExportStockItems.ShopPrice to NULL
		/// </summary>
		public void SetShopPriceNull()
		{
			this[_parent.ShopPriceColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field LastModified_SalesPrice of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.LastModified_SalesPrice"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0</remarks>
		public System.DateTime LastModified_SalesPrice 
		{ 
			get { return IsLastModified_SalesPriceNull() ? (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.LastModified_SalesPriceColumn]; } 
			set { this[_parent.LastModified_SalesPriceColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field LastModified_SalesPrice, which maps onto view field: VwExportStockItems.LastModified_SalesPrice is NULL, false otherwise.
		/// </summary>
		public bool IsLastModified_SalesPriceNull()
		{
			return IsNull(_parent.LastModified_SalesPriceColumn);
		}
		/// <summary>
		/// Sets the value of field LastModified_SalesPrice, which maps onto view field: VwExportStockItems.LastModified_SalesPrice to NULL
		/// </summary>
		public void SetLastModified_SalesPriceNull()
		{
			this[_parent.LastModified_SalesPriceColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field DetailsTitle of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.DetailsTitle"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100</remarks>
		public System.String DetailsTitle 
		{ 
			get { return IsDetailsTitleNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.DetailsTitleColumn]; } 
			set { this[_parent.DetailsTitleColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field DetailsTitle, which maps onto view field: VwExportStockItems.DetailsTitle is NULL, false otherwise.
		/// </summary>
		public bool IsDetailsTitleNull()
		{
			return IsNull(_parent.DetailsTitleColumn);
		}
		/// <summary>
		/// Sets the value of field DetailsTitle, which maps onto view field: VwExportStockItems.DetailsTitle to NULL
		/// </summary>
		public void SetDetailsTitleNull()
		{
			this[_parent.DetailsTitleColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Subtitle of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Subtitle"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200</remarks>
		public System.String Subtitle 
		{ 
			get { return IsSubtitleNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.SubtitleColumn]; } 
			set { this[_parent.SubtitleColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Subtitle, which maps onto view field: VwExportStockItems.Subtitle is NULL, false otherwise.
		/// </summary>
		public bool IsSubtitleNull()
		{
			return IsNull(_parent.SubtitleColumn);
		}
		/// <summary>
		/// Sets the value of field Subtitle, which maps onto view field: VwExportStockItems.Subtitle to NULL
		/// </summary>
		public void SetSubtitleNull()
		{
			this[_parent.SubtitleColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Headline of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Headline"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100</remarks>
		public System.String Headline 
		{ 
			get { return IsHeadlineNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.HeadlineColumn]; } 
			set { this[_parent.HeadlineColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Headline, which maps onto view field: VwExportStockItems.Headline is NULL, false otherwise.
		/// </summary>
		public bool IsHeadlineNull()
		{
			return IsNull(_parent.HeadlineColumn);
		}
		/// <summary>
		/// Sets the value of field Headline, which maps onto view field: VwExportStockItems.Headline to NULL
		/// </summary>
		public void SetHeadlineNull()
		{
			this[_parent.HeadlineColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field DescrLong of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.DescrLong"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5000</remarks>
		public System.String DescrLong 
		{ 
			get { return IsDescrLongNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.DescrLongColumn]; } 
			set { this[_parent.DescrLongColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field DescrLong, which maps onto view field: VwExportStockItems.DescrLong is NULL, false otherwise.
		/// </summary>
		public bool IsDescrLongNull()
		{
			return IsNull(_parent.DescrLongColumn);
		}
		/// <summary>
		/// Sets the value of field DescrLong, which maps onto view field: VwExportStockItems.DescrLong to NULL
		/// </summary>
		public void SetDescrLongNull()
		{
			this[_parent.DescrLongColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Field1 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Field1"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String Field1 
		{ 
			get { return IsField1Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Field1Column]; } 
			set { this[_parent.Field1Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Field1, which maps onto view field: VwExportStockItems.Field1 is NULL, false otherwise.
		/// </summary>
		public bool IsField1Null()
		{
			return IsNull(_parent.Field1Column);
		}
		/// <summary>
		/// Sets the value of field Field1, which maps onto view field: VwExportStockItems.Field1 to NULL
		/// </summary>
		public void SetField1Null()
		{
			this[_parent.Field1Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Field2 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Field2"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String Field2 
		{ 
			get { return IsField2Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Field2Column]; } 
			set { this[_parent.Field2Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Field2, which maps onto view field: VwExportStockItems.Field2 is NULL, false otherwise.
		/// </summary>
		public bool IsField2Null()
		{
			return IsNull(_parent.Field2Column);
		}
		/// <summary>
		/// Sets the value of field Field2, which maps onto view field: VwExportStockItems.Field2 to NULL
		/// </summary>
		public void SetField2Null()
		{
			this[_parent.Field2Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Field3 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Field3"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String Field3 
		{ 
			get { return IsField3Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Field3Column]; } 
			set { this[_parent.Field3Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Field3, which maps onto view field: VwExportStockItems.Field3 is NULL, false otherwise.
		/// </summary>
		public bool IsField3Null()
		{
			return IsNull(_parent.Field3Column);
		}
		/// <summary>
		/// Sets the value of field Field3, which maps onto view field: VwExportStockItems.Field3 to NULL
		/// </summary>
		public void SetField3Null()
		{
			this[_parent.Field3Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Field4 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Field4"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String Field4 
		{ 
			get { return IsField4Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Field4Column]; } 
			set { this[_parent.Field4Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Field4, which maps onto view field: VwExportStockItems.Field4 is NULL, false otherwise.
		/// </summary>
		public bool IsField4Null()
		{
			return IsNull(_parent.Field4Column);
		}
		/// <summary>
		/// Sets the value of field Field4, which maps onto view field: VwExportStockItems.Field4 to NULL
		/// </summary>
		public void SetField4Null()
		{
			this[_parent.Field4Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Features of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Features"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000</remarks>
		public System.String Features 
		{ 
			get { return IsFeaturesNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.FeaturesColumn]; } 
			set { this[_parent.FeaturesColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Features, which maps onto view field: VwExportStockItems.Features is NULL, false otherwise.
		/// </summary>
		public bool IsFeaturesNull()
		{
			return IsNull(_parent.FeaturesColumn);
		}
		/// <summary>
		/// Sets the value of field Features, which maps onto view field: VwExportStockItems.Features to NULL
		/// </summary>
		public void SetFeaturesNull()
		{
			this[_parent.FeaturesColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field EBayCategory1ID of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.EBayCategory1ID"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10</remarks>
		public System.String EBayCategory1ID 
		{ 
			// Char(10) is fixed-width, so stored values may carry trailing padding from the
			// database. Compare them after trimming if needed.
			get { return IsEBayCategory1IDNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.EBayCategory1IDColumn]; } 
			set { this[_parent.EBayCategory1IDColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field EBayCategory1ID, which maps onto view field: VwExportStockItems.EBayCategory1ID is NULL, false otherwise.
		/// </summary>
		public bool IsEBayCategory1IDNull()
		{
			return IsNull(_parent.EBayCategory1IDColumn);
		}
		/// <summary>
		/// Sets the value of field EBayCategory1ID, which maps onto view field: VwExportStockItems.EBayCategory1ID to NULL
		/// </summary>
		public void SetEBayCategory1IDNull()
		{
			this[_parent.EBayCategory1IDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field EBayCategory2ID of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.EBayCategory2ID"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10</remarks>
		public System.String EBayCategory2ID 
		{ 
			get { return IsEBayCategory2IDNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.EBayCategory2IDColumn]; } 
			set { this[_parent.EBayCategory2IDColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field EBayCategory2ID, which maps onto view field: VwExportStockItems.EBayCategory2ID is NULL, false otherwise.
		/// </summary>
		public bool IsEBayCategory2IDNull()
		{
			return IsNull(_parent.EBayCategory2IDColumn);
		}
		/// <summary>
		/// Sets the value of field EBayCategory2ID, which maps onto view field: VwExportStockItems.EBayCategory2ID to NULL
		/// </summary>
		public void SetEBayCategory2IDNull()
		{
			this[_parent.EBayCategory2IDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field HtmlDescr of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.HtmlDescr"<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823</remarks>
		public System.String HtmlDescr 
		{ 
			// NText can hold up to 1073741823 characters, and the whole value is held in memory as
			// one string.
			get { return IsHtmlDescrNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.HtmlDescrColumn]; } 
			set { this[_parent.HtmlDescrColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field HtmlDescr, which maps onto view field: VwExportStockItems.HtmlDescr is NULL, false otherwise.
		/// </summary>
		public bool IsHtmlDescrNull()
		{
			return IsNull(_parent.HtmlDescrColumn);
		}
		/// <summary>
		/// Sets the value of field HtmlDescr, which maps onto view field: VwExportStockItems.HtmlDescr to NULL
		/// </summary>
		public void SetHtmlDescrNull()
		{
			this[_parent.HtmlDescrColumn] = System.Convert.DBNull;
		}

		/// <summary>Represents the strong typed property which accesses the value stored in the field MinStock of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.MinStock"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</remarks>
		public Int32 MinStock 
		{ 
			get { return IsMinStockNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32)) : (Int32)this[_parent.MinStockColumn]; } 
			set { this[_parent.MinStockColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field MinStock, which maps onto view field: VwExportStockItems.MinStock is NULL, false otherwise.
		/// </summary>
		public bool IsMinStockNull()
		{
			return IsNull(_parent.MinStockColumn);
		}
		/// <summary>
		/// Sets the value of field MinStock, which maps onto view field: VwExportStockItems.MinStock to NULL
		/// </summary>
		public void SetMinStockNull()
		{
			this[_parent.MinStockColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Manufacturer of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Manufacturer"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100</remarks>
		public System.String Manufacturer 
		{ 
			get { return IsManufacturerNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ManufacturerColumn]; } 
			set { this[_parent.ManufacturerColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Manufacturer, which maps onto view field: VwExportStockItems.Manufacturer is NULL, false otherwise.
		/// </summary>
		public bool IsManufacturerNull()
		{
			return IsNull(_parent.ManufacturerColumn);
		}
		/// <summary>
		/// Sets the value of field Manufacturer, which maps onto view field: VwExportStockItems.Manufacturer to NULL
		/// </summary>
		public void SetManufacturerNull()
		{
			this[_parent.ManufacturerColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Model of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Model"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100</remarks>
		public System.String Model 
		{ 
			get { return IsModelNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ModelColumn]; } 
			set { this[_parent.ModelColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Model, which maps onto view field: VwExportStockItems.Model is NULL, false otherwise.
		/// </summary>
		public bool IsModelNull()
		{
			return IsNull(_parent.ModelColumn);
		}
		/// <summary>
		/// Sets the value of field Model, which maps onto view field: VwExportStockItems.Model to NULL
		/// </summary>
		public void SetModelNull()
		{
			this[_parent.ModelColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field EBayProductID of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.EBayProductID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30</remarks>
		public System.String EBayProductID 
		{ 
			get { return IsEBayProductIDNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.EBayProductIDColumn]; } 
			set { this[_parent.EBayProductIDColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field EBayProductID, which maps onto view field: VwExportStockItems.EBayProductID is NULL, false otherwise.
		/// </summary>
		public bool IsEBayProductIDNull()
		{
			return IsNull(_parent.EBayProductIDColumn);
		}
		/// <summary>
		/// Sets the value of field EBayProductID, which maps onto view field: VwExportStockItems.EBayProductID to NULL
		/// </summary>
		public void SetEBayProductIDNull()
		{
			this[_parent.EBayProductIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Brand of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Brand"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100</remarks>
		public System.String Brand 
		{ 
			get { return IsBrandNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.BrandColumn]; } 
			set { this[_parent.BrandColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Brand, which maps onto view field: VwExportStockItems.Brand is NULL, false otherwise.
		/// </summary>
		public bool IsBrandNull()
		{
			return IsNull(_parent.BrandColumn);
		}
		/// <summary>
		/// Sets the value of field Brand, which maps onto view field: VwExportStockItems.Brand to NULL
		/// </summary>
		public void SetBrandNull()
		{
			this[_parent.BrandColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field ISBN of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.ISBN"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20</remarks>
		public System.String ISBN 
		{ 
			get { return IsISBNNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ISBNColumn]; } 
			set { this[_parent.ISBNColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field ISBN, which maps onto view field: VwExportStockItems.ISBN is NULL, false otherwise.
		/// </summary>
		public bool IsISBNNull()
		{
			return IsNull(_parent.ISBNColumn);
		}
		/// <summary>
		/// Sets the value of field ISBN, which maps onto view field: VwExportStockItems.ISBN to NULL
		/// </summary>
		public void SetISBNNull()
		{
			this[_parent.ISBNColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field UPC of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.UPC"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20</remarks>
		public System.String UPC 
		{ 
			get { return IsUPCNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.UPCColumn]; } 
			set { this[_parent.UPCColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field UPC, which maps onto view field: VwExportStockItems.UPC is NULL, false otherwise.
		/// </summary>
		public bool IsUPCNull()
		{
			return IsNull(_parent.UPCColumn);
		}
		/// <summary>
		/// Sets the value of field UPC, which maps onto view field: VwExportStockItems.UPC to NULL
		/// </summary>
		public void SetUPCNull()
		{
			this[_parent.UPCColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Amazon_ASIN of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Amazon_ASIN"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20</remarks>
		public System.String Amazon_ASIN 
		{ 
			get { return IsAmazon_ASINNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Amazon_ASINColumn]; } 
			set { this[_parent.Amazon_ASINColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Amazon_ASIN, which maps onto view field: VwExportStockItems.Amazon_ASIN is NULL, false otherwise.
		/// </summary>
		public bool IsAmazon_ASINNull()
		{
			return IsNull(_parent.Amazon_ASINColumn);
		}
		/// <summary>
		/// Sets the value of field Amazon_ASIN, which maps onto view field: VwExportStockItems.Amazon_ASIN to NULL
		/// </summary>
		public void SetAmazon_ASINNull()
		{
			this[_parent.Amazon_ASINColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Condition of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Condition"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</remarks>
		public Int32 Condition 
		{ 
			get { return IsConditionNull() ? (Int32)TypeDefaultValue.GetDefaultValue(typeof(Int32)) : (Int32)this[_parent.ConditionColumn]; } 
			set { this[_parent.ConditionColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Condition, which maps onto view field: VwExportStockItems.Condition is NULL, false otherwise.
		/// </summary>
		public bool IsConditionNull()
		{
			return IsNull(_parent.ConditionColumn);
		}
		/// <summary>
		/// Sets the value of field Condition, which maps onto view field: VwExportStockItems.Condition to NULL
		/// </summary>
		public void SetConditionNull()
		{
			this[_parent.ConditionColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field SuggestedRetailPrice2 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.SuggestedRetailPrice2"<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0</remarks>
		public System.Decimal SuggestedRetailPrice2 
		{ 
			get { return IsSuggestedRetailPrice2Null() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.SuggestedRetailPrice2Column]; } 
			set { this[_parent.SuggestedRetailPrice2Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field SuggestedRetailPrice2, which maps onto view field: VwExportStockItems.SuggestedRetailPrice2 is NULL, false otherwise.
		/// </summary>
		public bool IsSuggestedRetailPrice2Null()
		{
			return IsNull(_parent.SuggestedRetailPrice2Column);
		}
		/// <summary>
		/// Sets the value of field SuggestedRetailPrice2, which maps onto view field: VwExportStockItems.SuggestedRetailPrice2 to NULL
		/// </summary>
		public void SetSuggestedRetailPrice2Null()
		{
			this[_parent.SuggestedRetailPrice2Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field SuggestedRetailPrice3 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.SuggestedRetailPrice3"<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0</remarks>
		public System.Decimal SuggestedRetailPrice3 
		{ 
			get { return IsSuggestedRetailPrice3Null() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.SuggestedRetailPrice3Column]; } 
			set { this[_parent.SuggestedRetailPrice3Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field SuggestedRetailPrice3, which maps onto view field: VwExportStockItems.SuggestedRetailPrice3 is NULL, false otherwise.
		/// </summary>
		public bool IsSuggestedRetailPrice3Null()
		{
			return IsNull(_parent.SuggestedRetailPrice3Column);
		}
		/// <summary>
		/// Sets the value of field SuggestedRetailPrice3, which maps onto view field: VwExportStockItems.SuggestedRetailPrice3 to NULL
		/// </summary>
		public void SetSuggestedRetailPrice3Null()
		{
			this[_parent.SuggestedRetailPrice3Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field SuggestedRetailPrice4 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.SuggestedRetailPrice4"<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0</remarks>
		public System.Decimal SuggestedRetailPrice4 
		{ 
			get { return IsSuggestedRetailPrice4Null() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.SuggestedRetailPrice4Column]; } 
			set { this[_parent.SuggestedRetailPrice4Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field SuggestedRetailPrice4, which maps onto view field: VwExportStockItems.SuggestedRetailPrice4 is NULL, false otherwise.
		/// </summary>
		public bool IsSuggestedRetailPrice4Null()
		{
			return IsNull(_parent.SuggestedRetailPrice4Column);
		}
		/// <summary>
		/// Sets the value of field SuggestedRetailPrice4, which maps onto view field: VwExportStockItems.SuggestedRetailPrice4 to NULL
		/// </summary>
		public void SetSuggestedRetailPrice4Null()
		{
			this[_parent.SuggestedRetailPrice4Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field BasicPrice_Unitname of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.BasicPrice_Unitname"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20</remarks>
		public System.String BasicPrice_Unitname 
		{ 
			get { return IsBasicPrice_UnitnameNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.BasicPrice_UnitnameColumn]; } 
			set { this[_parent.BasicPrice_UnitnameColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field BasicPrice_Unitname, which maps onto view field: VwExportStockItems.BasicPrice_Unitname is NULL, false otherwise.
		/// </summary>
		public bool IsBasicPrice_UnitnameNull()
		{
			return IsNull(_parent.BasicPrice_UnitnameColumn);
		}
		/// <summary>
		/// Sets the value of field BasicPrice_Unitname, which maps onto view field: VwExportStockItems.BasicPrice_Unitname to NULL
		/// </summary>
		public void SetBasicPrice_UnitnameNull()
		{
			this[_parent.BasicPrice_UnitnameColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field BasicPrice_UnitsPerSoldItem of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.BasicPrice_UnitsPerSoldItem"<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0</remarks>
		public System.Decimal BasicPrice_UnitsPerSoldItem 
		{ 
			// This unit count is stored as Money (Decimal, scale 4), so fractional units such as
			// 0.5 are kept exactly.
			get { return IsBasicPrice_UnitsPerSoldItemNull() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.BasicPrice_UnitsPerSoldItemColumn]; } 
			set { this[_parent.BasicPrice_UnitsPerSoldItemColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field BasicPrice_UnitsPerSoldItem, which maps onto view field: VwExportStockItems.BasicPrice_UnitsPerSoldItem is NULL, false otherwise.
		/// </summary>
		public bool IsBasicPrice_UnitsPerSoldItemNull()
		{
			return IsNull(_parent.BasicPrice_UnitsPerSoldItemColumn);
		}
		/// <summary>
		/// Sets the value of field BasicPrice_UnitsPerSoldItem, which maps onto view field: VwExportStockItems.BasicPrice_UnitsPerSoldItem to NULL
		/// </summary>
		public void SetBasicPrice_UnitsPerSoldItemNull()
		{
			this[_parent.BasicPrice_UnitsPerSoldItemColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field BaiscPrice_UnitsForBasicPrice of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.BaiscPrice_UnitsForBasicPrice"<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0</remarks>
		public System.Decimal BaiscPrice_UnitsForBasicPrice 
		{ 
			// A NULL value reads as 0. Any division by this value needs
			// IsBaiscPrice_UnitsForBasicPriceNull or a zero check first.
			get { return IsBaiscPrice_UnitsForBasicPriceNull() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.BaiscPrice_UnitsForBasicPriceColumn]; } 
			set { this[_parent.BaiscPrice_UnitsForBasicPriceColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field BaiscPrice_UnitsForBasicPrice, which maps onto view field: VwExportStockItems.BaiscPrice_UnitsForBasicPrice is NULL, false otherwise.
		/// </summary>
		public bool IsBaiscPrice_UnitsForBasicPriceNull()
		{
			return IsNull(_parent.BaiscPrice_UnitsForBasicPriceColumn);
		}
		/// <summary>
		/// Sets the value of field BaiscPrice_UnitsForBasicPrice, which maps onto view field: VwExportStockItems.BaiscPrice_UnitsForBasicPrice to NULL
		/// </summary>
		public void SetBaiscPrice_UnitsForBasicPriceNull()
		{
			this[_parent.BaiscPrice_UnitsForBasicPriceColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field BasicPrice_UnitnameForBasicPric of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.BasicPrice_UnitnameForBasicPric"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20</remarks>
		public System.String BasicPrice_UnitnameForBasicPric 
		{ 
			get { return IsBasicPrice_UnitnameForBasicPricNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.BasicPrice_UnitnameForBasicPricColumn]; } 
			set { this[_parent.BasicPrice_UnitnameForBasicPricColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field BasicPrice_UnitnameForBasicPric, which maps onto view field: VwExportStockItems.BasicPrice_UnitnameForBasicPric is NULL, false otherwise.
		/// </summary>
		public bool IsBasicPrice_UnitnameForBasicPricNull()
		{
			return IsNull(_parent.BasicPrice_UnitnameForBasicPricColumn);
		}
		/// <summary>
		/// Sets the value of field BasicPrice_UnitnameForBasicPric, which maps onto view field: VwExportStockItems.BasicPrice_UnitnameForBasicPric to NULL
		/// </summary>
		public void SetBasicPrice_UnitnameForBasicPricNull()
		{
			this[_parent.BasicPrice_UnitnameForBasicPricColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field SmartCategoryID of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.SmartCategoryID"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10</remarks>
		public System.String SmartCategoryID 
		{ 
			get { return IsSmartCategoryIDNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.SmartCategoryIDColumn]; } 
			set { this[_parent.SmartCategoryIDColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field SmartCategoryID, which maps onto view field: VwExportStockItems.SmartCategoryID is NULL, false otherwise.
		/// </summary>
		public bool IsSmartCategoryIDNull()
		{
			return IsNull(_parent.SmartCategoryIDColumn);
		}
		/// <summary>
		/// Sets the value of field SmartCategoryID, which maps onto view field: VwExportStockItems.SmartCategoryID to NULL
		/// </summary>
		public void SetSmartCategoryIDNull()
		{
			this[_parent.SmartCategoryIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field SuggestedRetailPrice1 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.SuggestedRetailPrice1"<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0</remarks>
		public System.Decimal SuggestedRetailPrice1 
		{ 
			get { return IsSuggestedRetailPrice1Null() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.SuggestedRetailPrice1Column]; } 
			set { this[_parent.SuggestedRetailPrice1Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field SuggestedRetailPrice1, which maps onto view field: VwExportStockItems.SuggestedRetailPrice1 is NULL, false otherwise.
		/// </summary>
		public bool IsSuggestedRetailPrice1Null()
		{
			return IsNull(_parent.SuggestedRetailPrice1Column);
		}
		/// <summary>
		/// Sets the value of field SuggestedRetailPrice1, which maps onto view field: VwExportStockItems.SuggestedRetailPrice1 to NULL
		/// </summary>
		public void SetSuggestedRetailPrice1Null()
		{
			this[_parent.SuggestedRetailPrice1Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Field5 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Field5"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String Field5 
		{ 
			get { return IsField5Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Field5Column]; } 
			set { this[_parent.Field5Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Field5, which maps onto view field: VwExportStockItems.Field5 is NULL, false otherwise.
		/// </summary>
		public bool IsField5Null()
		{
			return IsNull(_parent.Field5Column);
		}
		/// <summary>
		/// Sets the value of field Field5, which maps onto view field: VwExportStockItems.Field5 to NULL
		/// </summary>
		public void SetField5Null()
		{
			this[_parent.Field5Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Field6 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Field6"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String Field6 
		{ 
			get { return IsField6Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Field6Column]; } 
			set { this[_parent.Field6Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Field6, which maps onto view field: VwExportStockItems.Field6 is NULL, false otherwise.
		/// </summary>
		public bool IsField6Null()
		{
			return IsNull(_parent.Field6Column);
		}
		/// <summary>
		/// Sets the value of field Field6, which maps onto view field: VwExportStockItems.Field6 to NULL
		/// </summary>
		public void SetField6Null()
		{
			this[_parent.Field6Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field StockField1 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.StockField1"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String StockField1 
		{ 
			get { return IsStockField1Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.StockField1Column]; } 
			set { this[_parent.StockField1Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field StockField1, which maps onto view field: VwExportStockItems.StockField1 is NULL, false otherwise.
		/// </summary>
		public bool IsStockField1Null()
		{
			return IsNull(_parent.StockField1Column);
		}
		/// <summary>
		/// Sets the value of field StockField1, which maps onto view field: VwExportStockItems.StockField1 to NULL
		/// </summary>
		public void SetStockField1Null()
		{
			this[_parent.StockField1Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field StockField2 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.StockField2"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String StockField2 
		{ 
			get { return IsStockField2Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.StockField2Column]; } 
			set { this[_parent.StockField2Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field StockField2, which maps onto view field: VwExportStockItems.StockField2 is NULL, false otherwise.
		/// </summary>
		public bool IsStockField2Null()
		{
			return IsNull(_parent.StockField2Column);
		}
		/// <summary>
		/// Sets the value of field StockField2, which maps onto view field: VwExportStockItems.StockField2 to NULL
		/// </summary>
		public void SetStockField2Null()
		{
			this[_parent.StockField2Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field StockField3 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.StockField3"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String StockField3 
		{ 
			get { return IsStockField3Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.StockField3Column]; } 
			set { this[_parent.StockField3Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field StockField3, which maps onto view field: VwExportStockItems.StockField3 is NULL, false otherwise.
		/// </summary>
		public bool IsStockField3Null()
		{
			return IsNull(_parent.StockField3Column);
		}
		/// <summary>
		/// Sets the value of field StockField3, which maps onto view field: VwExportStockItems.StockField3 to NULL
		/// </summary>
		public void SetStockField3Null()
		{
			this[_parent.StockField3Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field StockField4 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.StockField4"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String StockField4 
		{ 
			get { return IsStockField4Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.StockField4Column]; } 
			set { this[_parent.StockField4Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field StockField4, which maps onto view field: VwExportStockItems.StockField4 is NULL, false otherwise.
		/// </summary>
		public bool IsStockField4Null()
		{
			return IsNull(_parent.StockField4Column);
		}
		/// <summary>
		/// Sets the value of field StockField4, which maps onto view field: VwExportStockItems.StockField4 to NULL
		/// </summary>
		public void SetStockField4Null()
		{
			this[_parent.StockField4Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field StockField5 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.StockField5"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String StockField5 
		{ 
			get { return IsStockField5Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.StockField5Column]; } 
			set { this[_parent.StockField5Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field StockField5, which maps onto view field: VwExportStockItems.StockField5 is NULL, false otherwise.
		/// </summary>
		public bool IsStockField5Null()
		{
			return IsNull(_parent.StockField5Column);
		}
		/// <summary>
		/// Sets the value of field StockField5, which maps onto view field: VwExportStockItems.StockField5 to NULL
		/// </summary>
		public void SetStockField5Null()
		{
			this[_parent.StockField5Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field StockField6 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.StockField6"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String StockField6 
		{ 
			get { return IsStockField6Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.StockField6Column]; } 
			set { this[_parent.StockField6Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field StockField6, which maps onto view field: VwExportStockItems.StockField6 is NULL, false otherwise.
		/// </summary>
		public bool IsStockField6Null()
		{
			return IsNull(_parent.StockField6Column);
		}
		/// <summary>
		/// Sets the value of field StockField6, which maps onto view field: VwExportStockItems.StockField6 to NULL
		/// </summary>
		public void SetStockField6Null()
		{
			this[_parent.StockField6Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field GeneratedHtml of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.GeneratedHtml"<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823</remarks>
		public System.String GeneratedHtml 
		{ 
			get { return IsGeneratedHtmlNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.GeneratedHtmlColumn]; } 
			set { this[_parent.GeneratedHtmlColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field GeneratedHtml, which maps onto view field: VwExportStockItems.GeneratedHtml is NULL, false otherwise.
		/// </summary>
		public bool IsGeneratedHtmlNull()
		{
			return IsNull(_parent.GeneratedHtmlColumn);
		}
		/// <summary>
		/// Sets the value of field GeneratedHtml, which maps onto view field: VwExportStockItems.GeneratedHtml to NULL
		/// </summary>
		public void SetGeneratedHtmlNull()
		{
			this[_parent.GeneratedHtmlColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field AlternativeTitles of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.AlternativeTitles"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2023</remarks>
		public System.String AlternativeTitles 
		{ 
			get { return IsAlternativeTitlesNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.AlternativeTitlesColumn]; } 
			set { this[_parent.AlternativeTitlesColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field AlternativeTitles, which maps onto view field: VwExportStockItems.AlternativeTitles is NULL, false otherwise.
		/// </summary>
		public bool IsAlternativeTitlesNull()
		{
			return IsNull(_parent.AlternativeTitlesColumn);
		}
		/// <summary>
		/// Sets the value of field AlternativeTitles, which maps onto view field: VwExportStockItems.AlternativeTitles to NULL
		/// </summary>
		public void SetAlternativeTitlesNull()
		{
			this[_parent.AlternativeTitlesColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Option1 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Option1"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String Option1 
		{ 
			get { return IsOption1Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Option1Column]; } 
			set { this[_parent.Option1Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Option1, which maps onto view field: VwExportStockItems.Option1 is NULL, false otherwise.
		/// </summary>
		public bool IsOption1Null()
		{
			return IsNull(_parent.Option1Column);
		}
		/// <summary>
		/// Sets the value of field Option1, which maps onto view field: VwExportStockItems.Option1 to NULL
		/// </summary>
		public void SetOption1Null()
		{
			this[_parent.Option1Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Option2 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Option2"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String Option2 
		{ 
			get { return IsOption2Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Option2Column]; } 
			set { this[_parent.Option2Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Option2, which maps onto view field: VwExportStockItems.Option2 is NULL, false otherwise.
		/// </summary>
		public bool IsOption2Null()
		{
			return IsNull(_parent.Option2Column);
		}
		/// <summary>
		/// Sets the value of field Option2, which maps onto view field: VwExportStockItems.Option2 to NULL
		/// </summary>
		public void SetOption2Null()
		{
			this[_parent.Option2Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Option3 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Option3"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String Option3 
		{ 
			get { return IsOption3Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Option3Column]; } 
			set { this[_parent.Option3Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Option3, which maps onto view field: VwExportStockItems.Option3 is NULL, false otherwise.
		/// </summary>
		public bool IsOption3Null()
		{
			return IsNull(_parent.Option3Column);
		}
		/// <summary>
		/// Sets the value of field Option3, which maps onto view field: VwExportStockItems.Option3 to NULL
		/// </summary>
		public void SetOption3Null()
		{
			this[_parent.Option3Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Option4 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Option4"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String Option4 
		{ 
			get { return IsOption4Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Option4Column]; } 
			set { this[_parent.Option4Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Option4, which maps onto view field: VwExportStockItems.Option4 is NULL, false otherwise.
		/// </summary>
		public bool IsOption4Null()
		{
			return IsNull(_parent.Option4Column);
		}
		/// <summary>
		/// Sets the value of field Option4, which maps onto view field: VwExportStockItems.Option4 to NULL
		/// </summary>
		public void SetOption4Null()
		{
			this[_parent.Option4Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Option5 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Option5"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String Option5 
		{ 
			get { return IsOption5Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Option5Column]; } 
			set { this[_parent.Option5Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Option5, which maps onto view field: VwExportStockItems.Option5 is NULL, false otherwise.
		/// </summary>
		public bool IsOption5Null()
		{
			return IsNull(_parent.Option5Column);
		}
		/// <summary>
		/// Sets the value of field Option5, which maps onto view field: VwExportStockItems.Option5 to NULL
		/// </summary>
		public void SetOption5Null()
		{
			this[_parent.Option5Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Flag1 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Flag1"<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0</remarks>
		public System.Int16 Flag1 
		{ 
			// SmallInt maps to Int16. The unboxing cast fails unless the stored object is an
			// Int16, not an Int32.
			get { return IsFlag1Null() ? (System.Int16)TypeDefaultValue.GetDefaultValue(typeof(System.Int16)) : (System.Int16)this[_parent.Flag1Column]; } 
			set { this[_parent.Flag1Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Flag1, which maps onto view field: VwExportStockItems.Flag1 is NULL, false otherwise.
		/// </summary>
		public bool IsFlag1Null()
		{
			return IsNull(_parent.Flag1Column);
		}
		/// <summary>
		/// Sets the value of field Flag1, which maps onto view field: VwExportStockItems.Flag1 to NULL
		/// </summary>
		public void SetFlag1Null()
		{
			this[_parent.Flag1Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Flag3 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Flag3"<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0</remarks>
		public System.Int16 Flag3 
		{ 
			get { return IsFlag3Null() ? (System.Int16)TypeDefaultValue.GetDefaultValue(typeof(System.Int16)) : (System.Int16)this[_parent.Flag3Column]; } 
			set { this[_parent.Flag3Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Flag3, which maps onto view field: VwExportStockItems.Flag3 is NULL, false otherwise.
		/// </summary>
		public bool IsFlag3Null()
		{
			return IsNull(_parent.Flag3Column);
		}
		/// <summary>
		/// Sets the value of field Flag3, which maps onto view field: VwExportStockItems.Flag3 to NULL
		/// </summary>
		public void SetFlag3Null()
		{
			this[_parent.Flag3Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Flag4 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Flag4"<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0</remarks>
		public System.Int16 Flag4 
		{ 
			get { return IsFlag4Null() ? (System.Int16)TypeDefaultValue.GetDefaultValue(typeof(System.Int16)) : (System.Int16)this[_parent.Flag4Column]; } 
			set { this[_parent.Flag4Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Flag4, which maps onto view field: VwExportStockItems.Flag4 is NULL, false otherwise.
		/// </summary>
		public bool IsFlag4Null()
		{
			return IsNull(_parent.Flag4Column);
		}
		/// <summary>
		/// Sets the value of field Flag4, which maps onto view field: VwExportStockItems.Flag4 to NULL
		/// </summary>
		public void SetFlag4Null()
		{
			this[_parent.Flag4Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Level of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Level"<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0</remarks>
		public System.Int16 Level 
		{ 
			// A NULL Level reads as 0.
			get { return IsLevelNull() ? (System.Int16)TypeDefaultValue.GetDefaultValue(typeof(System.Int16)) : (System.Int16)this[_parent.LevelColumn]; } 
			set { this[_parent.LevelColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Level, which maps onto view field: VwExportStockItems.Level is NULL, false otherwise.
		/// </summary>
		public bool IsLevelNull()
		{
			return IsNull(_parent.LevelColumn);
		}
		/// <summary>
		/// Sets the value of field Level, which maps onto view field: VwExportStockItems.Level to NULL
		/// </summary>
		public void SetLevelNull()
		{
			this[_parent.LevelColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field ConditionDescription of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.ConditionDescription"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500</remarks>
		public System.String ConditionDescription 
		{ 
			get { return IsConditionDescriptionNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ConditionDescriptionColumn]; } 
			set { this[_parent.ConditionDescriptionColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field ConditionDescription, which maps onto view field: VwExportStockItems.ConditionDescription is NULL, false otherwise.
		/// </summary>
		public bool IsConditionDescriptionNull()
		{
			return IsNull(_parent.ConditionDescriptionColumn);
		}
		/// <summary>
		/// Sets the value of field ConditionDescription, which maps onto view field: VwExportStockItems.ConditionDescription to NULL
		/// </summary>
		public void SetConditionDescriptionNull()
		{
			this[_parent.ConditionDescriptionColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field AlternativeSkus of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.AlternativeSkus"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String AlternativeSkus 
		{ 
			get { return IsAlternativeSkusNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.AlternativeSkusColumn]; } 
			set { this[_parent.AlternativeSkusColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field AlternativeSkus, which maps onto view field: VwExportStockItems.AlternativeSkus is NULL, false otherwise.
		/// </summary>
		public bool IsAlternativeSkusNull()
		{
			return IsNull(_parent.AlternativeSkusColumn);
		}
		/// <summary>
		/// Sets the value of field AlternativeSkus, which maps onto view field: VwExportStockItems.AlternativeSkus to NULL
		/// </summary>
		public void SetAlternativeSkusNull()
		{
			this[_parent.AlternativeSkusColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field EPID of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.EPID"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 20, 0, 0</remarks>
		public System.Int64 EPID 
		{ 
			// The Decimal(20,0) view field is exposed as Int64, and the cast unboxes. The column's
			// DataType must therefore be Int64, not Decimal. Values above Int64.MaxValue cannot be
			// held by this property.
			get { return IsEPIDNull() ? (System.Int64)TypeDefaultValue.GetDefaultValue(typeof(System.Int64)) : (System.Int64)this[_parent.EPIDColumn]; } 
			// A long value is boxed and stored. This requires the column to accept Int64.
			set { this[_parent.EPIDColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field EPID, which maps onto view field: VwExportStockItems.EPID is NULL, false otherwise.
		/// </summary>
		public bool IsEPIDNull()
		{
			return IsNull(_parent.EPIDColumn);
		}
		/// <summary>
		/// Sets the value of field EPID, which maps onto view field: VwExportStockItems.EPID to NULL
		/// </summary>
		public void SetEPIDNull()
		{
			// After clearing, the EPID getter returns 0.
			this[_parent.EPIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Field7 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Field7"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String Field7 
		{ 
			get { return IsField7Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Field7Column]; } 
			set { this[_parent.Field7Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Field7, which maps onto view field: VwExportStockItems.Field7 is NULL, false otherwise.
		/// </summary>
		public bool IsField7Null()
		{
			return IsNull(_parent.Field7Column);
		}
		/// <summary>
		/// Sets the value of field Field7, which maps onto view field: VwExportStockItems.Field7 to NULL
		/// </summary>
		public void SetField7Null()
		{
			this[_parent.Field7Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Field8 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Field8"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String Field8 
		{ 
			get { return IsField8Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Field8Column]; } 
			set { this[_parent.Field8Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Field8, which maps onto view field: VwExportStockItems.Field8 is NULL, false otherwise.
		/// </summary>
		public bool IsField8Null()
		{
			return IsNull(_parent.Field8Column);
		}
		/// <summary>
		/// Sets the value of field Field8, which maps onto view field: VwExportStockItems.Field8 to NULL
		/// </summary>
		public void SetField8Null()
		{
			this[_parent.Field8Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Field9 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Field9"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String Field9 
		{ 
			get { return IsField9Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Field9Column]; } 
			set { this[_parent.Field9Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Field9, which maps onto view field: VwExportStockItems.Field9 is NULL, false otherwise.
		/// </summary>
		public bool IsField9Null()
		{
			return IsNull(_parent.Field9Column);
		}
		/// <summary>
		/// Sets the value of field Field9, which maps onto view field: VwExportStockItems.Field9 to NULL
		/// </summary>
		public void SetField9Null()
		{
			this[_parent.Field9Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Field10 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Field10"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String Field10 
		{ 
			get { return IsField10Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Field10Column]; } 
			set { this[_parent.Field10Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Field10, which maps onto view field: VwExportStockItems.Field10 is NULL, false otherwise.
		/// </summary>
		public bool IsField10Null()
		{
			return IsNull(_parent.Field10Column);
		}
		/// <summary>
		/// Sets the value of field Field10, which maps onto view field: VwExportStockItems.Field10 to NULL
		/// </summary>
		public void SetField10Null()
		{
			this[_parent.Field10Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Field11 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Field11"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String Field11 
		{ 
			get { return IsField11Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Field11Column]; } 
			set { this[_parent.Field11Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Field11, which maps onto view field: VwExportStockItems.Field11 is NULL, false otherwise.
		/// </summary>
		public bool IsField11Null()
		{
			return IsNull(_parent.Field11Column);
		}
		/// <summary>
		/// Sets the value of field Field11, which maps onto view field: VwExportStockItems.Field11 to NULL
		/// </summary>
		public void SetField11Null()
		{
			this[_parent.Field11Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field Field12 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.Field12"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String Field12 
		{ 
			get { return IsField12Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.Field12Column]; } 
			set { this[_parent.Field12Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field Field12, which maps onto view field: VwExportStockItems.Field12 is NULL, false otherwise.
		/// </summary>
		public bool IsField12Null()
		{
			return IsNull(_parent.Field12Column);
		}
		/// <summary>
		/// Sets the value of field Field12, which maps onto view field: VwExportStockItems.Field12 to NULL
		/// </summary>
		public void SetField12Null()
		{
			this[_parent.Field12Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field StockField7 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.StockField7"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String StockField7 
		{ 
			get { return IsStockField7Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.StockField7Column]; } 
			set { this[_parent.StockField7Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field StockField7, which maps onto view field: VwExportStockItems.StockField7 is NULL, false otherwise.
		/// </summary>
		public bool IsStockField7Null()
		{
			return IsNull(_parent.StockField7Column);
		}
		/// <summary>
		/// Sets the value of field StockField7, which maps onto view field: VwExportStockItems.StockField7 to NULL
		/// </summary>
		public void SetStockField7Null()
		{
			this[_parent.StockField7Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field StockField8 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.StockField8"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String StockField8 
		{ 
			get { return IsStockField8Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.StockField8Column]; } 
			set { this[_parent.StockField8Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field StockField8, which maps onto view field: VwExportStockItems.StockField8 is NULL, false otherwise.
		/// </summary>
		public bool IsStockField8Null()
		{
			return IsNull(_parent.StockField8Column);
		}
		/// <summary>
		/// Sets the value of field StockField8, which maps onto view field: VwExportStockItems.StockField8 to NULL
		/// </summary>
		public void SetStockField8Null()
		{
			this[_parent.StockField8Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field StockField9 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.StockField9"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String StockField9 
		{ 
			get { return IsStockField9Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.StockField9Column]; } 
			set { this[_parent.StockField9Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field StockField9, which maps onto view field: VwExportStockItems.StockField9 is NULL, false otherwise.
		/// </summary>
		public bool IsStockField9Null()
		{
			return IsNull(_parent.StockField9Column);
		}
		/// <summary>
		/// Sets the value of field StockField9, which maps onto view field: VwExportStockItems.StockField9 to NULL
		/// </summary>
		public void SetStockField9Null()
		{
			this[_parent.StockField9Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field StockField10 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.StockField10"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String StockField10 
		{ 
			get { return IsStockField10Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.StockField10Column]; } 
			set { this[_parent.StockField10Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field StockField10, which maps onto view field: VwExportStockItems.StockField10 is NULL, false otherwise.
		/// </summary>
		public bool IsStockField10Null()
		{
			return IsNull(_parent.StockField10Column);
		}
		/// <summary>
		/// Sets the value of field StockField10, which maps onto view field: VwExportStockItems.StockField10 to NULL
		/// </summary>
		public void SetStockField10Null()
		{
			this[_parent.StockField10Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field StockField11 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.StockField11"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String StockField11 
		{ 
			get { return IsStockField11Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.StockField11Column]; } 
			set { this[_parent.StockField11Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field StockField11, which maps onto view field: VwExportStockItems.StockField11 is NULL, false otherwise.
		/// </summary>
		public bool IsStockField11Null()
		{
			return IsNull(_parent.StockField11Column);
		}
		/// <summary>
		/// Sets the value of field StockField11, which maps onto view field: VwExportStockItems.StockField11 to NULL
		/// </summary>
		public void SetStockField11Null()
		{
			this[_parent.StockField11Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field StockField12 of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.StockField12"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000</remarks>
		public System.String StockField12 
		{ 
			get { return IsStockField12Null() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.StockField12Column]; } 
			set { this[_parent.StockField12Column] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field StockField12, which maps onto view field: VwExportStockItems.StockField12 is NULL, false otherwise.
		/// </summary>
		public bool IsStockField12Null()
		{
			return IsNull(_parent.StockField12Column);
		}
		/// <summary>
		/// Sets the value of field StockField12, which maps onto view field: VwExportStockItems.StockField12 to NULL
		/// </summary>
		public void SetStockField12Null()
		{
			this[_parent.StockField12Column] = System.Convert.DBNull;
		}
		/// <summary>Represents the strong typed property which accesses the value stored in the field ExternalUrl of this row. </summary><br/>
		///<remarks>Mapped on view field: "VwExportStockItems.ExternalUrl"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 350</remarks>
		public System.String ExternalUrl 
		{ 
			// NVarChar(350). A NULL value reads as the string type's default, so test
			// IsExternalUrlNull before building a link from it.
			get { return IsExternalUrlNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ExternalUrlColumn]; } 
			set { this[_parent.ExternalUrlColumn] = value; }
		}
		/// <summary>
		/// Returns true if the value of this row's field ExternalUrl, which maps onto view field: VwExportStockItems.ExternalUrl is NULL, false otherwise.
		/// </summary>
		public bool IsExternalUrlNull()
		{
			return IsNull(_parent.ExternalUrlColumn);
		}
		/// <summary>
		/// Sets the value of field ExternalUrl, which maps onto view field: VwExportStockItems.ExternalUrl to NULL
		/// </summary>
		public void SetExternalUrlNull()
		{
			this[_parent.ExternalUrlColumn] = System.Convert.DBNull;
		}

	}
}
