/*
 * Defines a categories DataSet with one table of category records: string IDs and names for the
 * category and its parent, an integer level, a run of integer columns, and an int ID key.
 * categoriesDataTable builds the columns and passes the base TypedDataTable a factory for
 * categoriesRow. Each column is then reached by name through a typed property, an Is...Null test
 * and a Set...Null writer. Column names appear as strings in both nested classes, so a rename must
 * change both.
 */
using System;
using System.Data;

namespace eBay.Service.SDK.Integration.DataSets
{
	/// <summary>
	/// Typed DataSet of the categories table, with the columns the mappers read and write.
	/// </summary>
	public class DataSetCategory : DataSet
	{
		/// <summary>
		/// Tables holds exactly this one table, added here so the categories property can find it
		/// as soon as the DataSet exists.
		/// </summary>
		public DataSetCategory()
		{
			DataSetName = "DataSetCategory";
			Tables.Add(new categoriesDataTable());
		}

		/// <summary>
		/// If the name below changed, this lookup would return null, the cast would pass it
		/// through, and the failure would show up at first use.
		/// </summary>
		public categoriesDataTable categories { get { return (categoriesDataTable)Tables["categories"]; } }

		public class categoriesDataTable : TypedDataTable
		{
			/// <summary>
			/// "categories" is the lookup key above and the name a fill must map its results to.
			/// The lambda wraps a DataRowBuilder in a categoriesRow.
			/// </summary>
			public categoriesDataTable() : base("categories", typeof(categoriesRow), b => new categoriesRow(b))
			{
				// Columns are added in alphabetical order, which fixes their ordinals, but Fill
				// and the row accessors go by name, not position.
				Columns.Add("AutoPayEnabled", typeof(int));
				Columns.Add("B2BVatEnabled", typeof(int));
				Columns.Add("CatalogEnabled", typeof(int));
				// CategoryID is text and distinct from the int ID key below, so one must not be
				// passed where the other is expected.
				Columns.Add("CategoryID", typeof(string));
				Columns.Add("CategoryLevel", typeof(int));
				Columns.Add("CategoryName", typeof(string));
				// No DataRelation or constraint is declared, so nothing here ties CategoryParentID
				// to another row's CategoryID, or CategoryParentName to that row's CategoryName.
				// Code that writes rows keeps them consistent.
				Columns.Add("CategoryParentID", typeof(string));
				Columns.Add("CategoryParentName", typeof(string));
				Columns.Add("CSTList", typeof(string));
				Columns.Add("EnvironmentID", typeof(int));
				// Expired and the other integer columns are typed int, not bool, so their
				// accessors return int and are compared as numbers.
				Columns.Add("Expired", typeof(int));
				// The database gives the key; new rows count down from -1 until then.
				DataColumn id = Columns.Add("ID", typeof(int));
				// Example: three rows added before any save receive -1, -2 and -3 in turn.
				id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
				Columns.Add("IntlAutosFixedCat", typeof(int));
				Columns.Add("LeafCategory", typeof(int));
				Columns.Add("LSD", typeof(int));
				Columns.Add("NumOfItems", typeof(int));
				Columns.Add("ORPA", typeof(int));
				Columns.Add("ORRA", typeof(int));
				Columns.Add("ProductFinderAvailable", typeof(int));
				Columns.Add("ProductFinderID", typeof(string));
				// ProductFinderID and ProductFinderIDs are two separate string columns one letter
				// apart; reading the wrong one still compiles.
				Columns.Add("ProductFinderIDs", typeof(string));
				Columns.Add("ProductSearchPageAvailable", typeof(int));
				Columns.Add("SellerGuaranteeEligible", typeof(int));
				Columns.Add("SiteID", typeof(int));
				Columns.Add("Virtual", typeof(int));
			}

			/// <summary>
			/// Rows.Add throws if the row belongs to another table or is already in this one.
			/// </summary>
			public void AddcategoriesRow(categoriesRow row) { Rows.Add(row); }
		}

		public class categoriesRow : DataRow
		{
			/// <summary>
			/// The constructor is internal, so code outside this assembly cannot build a row
			/// directly.
			/// </summary>
			internal categoriesRow(DataRowBuilder builder) : base(builder) { }
			/// <summary>
			/// Every int getter here unboxes with (int), which throws InvalidCastException on
			/// DBNull; test IsAutoPayEnabledNull first.
			/// </summary>
			public int AutoPayEnabled { get { return (int)this["AutoPayEnabled"]; } set { this["AutoPayEnabled"] = value; } }
			public bool IsAutoPayEnabledNull() { return IsNull("AutoPayEnabled"); }
			/// <summary>
			/// Writes DBNull.Value, which IsAutoPayEnabledNull then reports as true; assigning
			/// through the int property cannot express a missing value.
			/// </summary>
			public void SetAutoPayEnabledNull() { this["AutoPayEnabled"] = DBNull.Value; }
			public int B2BVatEnabled { get { return (int)this["B2BVatEnabled"]; } set { this["B2BVatEnabled"] = value; } }
			public bool IsB2BVatEnabledNull() { return IsNull("B2BVatEnabled"); }
			public void SetB2BVatEnabledNull() { this["B2BVatEnabled"] = DBNull.Value; }
			public int CatalogEnabled { get { return (int)this["CatalogEnabled"]; } set { this["CatalogEnabled"] = value; } }
			public bool IsCatalogEnabledNull() { return IsNull("CatalogEnabled"); }
			public void SetCatalogEnabledNull() { this["CatalogEnabled"] = DBNull.Value; }
			/// <summary>
			/// The string cast also fails on DBNull, so a category loaded without an ID needs
			/// IsCategoryIDNull checked first.
			/// </summary>
			public string CategoryID { get { return (string)this["CategoryID"]; } set { this["CategoryID"] = value; } }
			public bool IsCategoryIDNull() { return IsNull("CategoryID"); }
			public void SetCategoryIDNull() { this["CategoryID"] = DBNull.Value; }
			/// <summary>
			/// CategoryLevel is stored as int, unlike the string IDs beside it, so reading it needs
			/// the same null check as the other int columns.
			/// </summary>
			public int CategoryLevel { get { return (int)this["CategoryLevel"]; } set { this["CategoryLevel"] = value; } }
			public bool IsCategoryLevelNull() { return IsNull("CategoryLevel"); }
			public void SetCategoryLevelNull() { this["CategoryLevel"] = DBNull.Value; }
			public string CategoryName { get { return (string)this["CategoryName"]; } set { this["CategoryName"] = value; } }
			public bool IsCategoryNameNull() { return IsNull("CategoryName"); }
			public void SetCategoryNameNull() { this["CategoryName"] = DBNull.Value; }
			/// <summary>
			/// This holds the parent's string CategoryID, not its int ID.
			/// </summary>
			public string CategoryParentID { get { return (string)this["CategoryParentID"]; } set { this["CategoryParentID"] = value; } }
			public bool IsCategoryParentIDNull() { return IsNull("CategoryParentID"); }
			public void SetCategoryParentIDNull() { this["CategoryParentID"] = DBNull.Value; }
			public string CategoryParentName { get { return (string)this["CategoryParentName"]; } set { this["CategoryParentName"] = value; } }
			public bool IsCategoryParentNameNull() { return IsNull("CategoryParentName"); }
			public void SetCategoryParentNameNull() { this["CategoryParentName"] = DBNull.Value; }
			public string CSTList { get { return (string)this["CSTList"]; } set { this["CSTList"] = value; } }
			public bool IsCSTListNull() { return IsNull("CSTList"); }
			public void SetCSTListNull() { this["CSTList"] = DBNull.Value; }
			public int EnvironmentID { get { return (int)this["EnvironmentID"]; } set { this["EnvironmentID"] = value; } }
			public bool IsEnvironmentIDNull() { return IsNull("EnvironmentID"); }
			public void SetEnvironmentIDNull() { this["EnvironmentID"] = DBNull.Value; }
			public int Expired { get { return (int)this["Expired"]; } set { this["Expired"] = value; } }
			public bool IsExpiredNull() { return IsNull("Expired"); }
			public void SetExpiredNull() { this["Expired"] = DBNull.Value; }
			/// <summary>
			/// Rows added to the table already carry a negative value here from the auto-increment,
			/// so reading ID on them does not throw.
			/// </summary>
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public bool IsIDNull() { return IsNull("ID"); }
			public void SetIDNull() { this["ID"] = DBNull.Value; }
			public int IntlAutosFixedCat { get { return (int)this["IntlAutosFixedCat"]; } set { this["IntlAutosFixedCat"] = value; } }
			public bool IsIntlAutosFixedCatNull() { return IsNull("IntlAutosFixedCat"); }
			public void SetIntlAutosFixedCatNull() { this["IntlAutosFixedCat"] = DBNull.Value; }
			public int LeafCategory { get { return (int)this["LeafCategory"]; } set { this["LeafCategory"] = value; } }
			public bool IsLeafCategoryNull() { return IsNull("LeafCategory"); }
			public void SetLeafCategoryNull() { this["LeafCategory"] = DBNull.Value; }
			public int LSD { get { return (int)this["LSD"]; } set { this["LSD"] = value; } }
			public bool IsLSDNull() { return IsNull("LSD"); }
			public void SetLSDNull() { this["LSD"] = DBNull.Value; }
			/// <summary>
			/// NumOfItems is an int column read by unboxing, so a missing count throws instead of
			/// reading as zero; check IsNumOfItemsNull.
			/// </summary>
			public int NumOfItems { get { return (int)this["NumOfItems"]; } set { this["NumOfItems"] = value; } }
			public bool IsNumOfItemsNull() { return IsNull("NumOfItems"); }
			public void SetNumOfItemsNull() { this["NumOfItems"] = DBNull.Value; }
			public int ORPA { get { return (int)this["ORPA"]; } set { this["ORPA"] = value; } }
			public bool IsORPANull() { return IsNull("ORPA"); }
			public void SetORPANull() { this["ORPA"] = DBNull.Value; }
			public int ORRA { get { return (int)this["ORRA"]; } set { this["ORRA"] = value; } }
			public bool IsORRANull() { return IsNull("ORRA"); }
			public void SetORRANull() { this["ORRA"] = DBNull.Value; }
			public int ProductFinderAvailable { get { return (int)this["ProductFinderAvailable"]; } set { this["ProductFinderAvailable"] = value; } }
			public bool IsProductFinderAvailableNull() { return IsNull("ProductFinderAvailable"); }
			public void SetProductFinderAvailableNull() { this["ProductFinderAvailable"] = DBNull.Value; }
			public string ProductFinderID { get { return (string)this["ProductFinderID"]; } set { this["ProductFinderID"] = value; } }
			public bool IsProductFinderIDNull() { return IsNull("ProductFinderID"); }
			public void SetProductFinderIDNull() { this["ProductFinderID"] = DBNull.Value; }
			public string ProductFinderIDs { get { return (string)this["ProductFinderIDs"]; } set { this["ProductFinderIDs"] = value; } }
			public bool IsProductFinderIDsNull() { return IsNull("ProductFinderIDs"); }
			public void SetProductFinderIDsNull() { this["ProductFinderIDs"] = DBNull.Value; }
			public int ProductSearchPageAvailable { get { return (int)this["ProductSearchPageAvailable"]; } set { this["ProductSearchPageAvailable"] = value; } }
			public bool IsProductSearchPageAvailableNull() { return IsNull("ProductSearchPageAvailable"); }
			public void SetProductSearchPageAvailableNull() { this["ProductSearchPageAvailable"] = DBNull.Value; }
			public int SellerGuaranteeEligible { get { return (int)this["SellerGuaranteeEligible"]; } set { this["SellerGuaranteeEligible"] = value; } }
			public bool IsSellerGuaranteeEligibleNull() { return IsNull("SellerGuaranteeEligible"); }
			public void SetSellerGuaranteeEligibleNull() { this["SellerGuaranteeEligible"] = DBNull.Value; }
			public int SiteID { get { return (int)this["SiteID"]; } set { this["SiteID"] = value; } }
			public bool IsSiteIDNull() { return IsNull("SiteID"); }
			public void SetSiteIDNull() { this["SiteID"] = DBNull.Value; }
			/// <summary>
			/// Virtual is the last column added; like the others it is reached by name, so its
			/// position in the table does not matter to this accessor.
			/// </summary>
			public int Virtual { get { return (int)this["Virtual"]; } set { this["Virtual"] = value; } }
			public bool IsVirtualNull() { return IsNull("Virtual"); }
			public void SetVirtualNull() { this["Virtual"] = DBNull.Value; }
		}
	}
}
