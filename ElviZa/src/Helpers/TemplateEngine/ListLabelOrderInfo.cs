/*
 * Supplies one order's data to the List & Label reporting component. It derives from OrderInfo,
 * implements IListLabelDataClass, and carries the field and variable definition handlers that List
 * & Label calls. GetDictionary hands out the order's hashtable. GetDataSetWithChildTables turns
 * each entry of that hashtable into a column of a single-row table inside a new DataSet. Comment,
 * ShippingProviderId and AuctionID look the order up by ID through OrdersAccess on every read and
 * keep no result between reads. Reset moves the position kept in _iPos back to zero.
 */
using System.Windows.Forms;

using combit.Reporting;

namespace ElviZa.Helpers.TemplateEngine
{
    public partial class ListLabelOrderInfo : OrderInfo, IListLabelDataClass
    {
        /// <summary>
        /// Current row position; Reset sets it back to 0.
        /// </summary>
        private int _iPos = 0;
        private TemplateProcessingInfo _Template;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ListLabelOrderInfo() : base() {
        }

        /// <summary>
        /// Gets or sets the template processing info used to pass additional data from the template which is required in derived classes but not defined in this base class.
        /// </summary>
        /// <value>The template.</value>
        public TemplateProcessingInfo Template
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool HasMoreRows()
        {
            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DefineFields(object sender, DefineElementsEventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DefineFields(ListLabel ll, DefineElementsEventArgs e)
        {
       }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DefineFields(ListLabel ll)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DefineVariables(ListLabel ll)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DefineVariables(object sender, DefineElementsEventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DefineVariables(ListLabel ll, DefineElementsEventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void VariableHelpText(object sender, VariableHelpTextEventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FillDictionary(ListLabel x_LL)
        {
        }

        /// <summary>
        /// Returns the _htOrder hashtable itself rather than a copy, so entries a caller changes
        /// show up in later GetDataSetWithChildTables calls.
        /// </summary>
        public System.Collections.Hashtable GetDictionary()
        {
            return _htOrder;
        }

        public string SendError { get; set; }

        /// <summary>
        /// The order's values as one row of a table (named x_TableName, else ORDERS) in a data set,
        /// as List &amp; Label registers its data source.
        /// </summary>
        public System.Data.DataSet GetDataSetWithChildTables(string x_TableName)
        {
            // A null or empty name falls back to ORDERS, so GetDataSetWithChildTables("") gives a
            // table named ORDERS.
            System.Data.DataTable table = new System.Data.DataTable(string.IsNullOrEmpty(x_TableName) ? "ORDERS" : x_TableName);
            System.Data.DataRow row = table.NewRow();
            foreach (System.Collections.DictionaryEntry entry in GetDictionary())
            {
                // Every column is typed object so any value fits. A key that is not a string
                // throws InvalidCastException here. Two keys differing only in case, such as Name
                // and NAME, throw DuplicateNameException, because DataTable column names compare
                // case-insensitively by default.
                table.Columns.Add((string)entry.Key, typeof(object));
                // Null values are stored as DBNull.Value, the marker a DataTable uses for a
                // missing value. Column order follows Hashtable enumeration, which is not
                // insertion order.
                row[(string)entry.Key] = entry.Value ?? System.DBNull.Value;
            }
            // The row is added once, after the loop, so an empty dictionary still yields one table
            // holding one row and no columns.
            table.Rows.Add(row);
            // Each call builds a new DataSet containing only this table, so nothing is shared
            // between calls.
            System.Data.DataSet ds = new System.Data.DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        /// <summary>
        /// The order's notes, for its history entry.
        /// </summary>
        public string Comment => ElviZa.Helpers.PrintJobs.OrdersAccess.GetOrder(ID)?.AppNotes ?? "";

        /// <summary>
        /// The carrier the order is shipped with, null when it names none.
        /// </summary>
        internal ElviZa.Helpers.PrintJobs.ShippingProvidersEntity ShippingProviderId
        {
            get
            {
                // When GetOrder finds no order, the ?. operator yields null, and the property then
                // returns null just as it does for an order with no carrier.
                string carrier = ElviZa.Helpers.PrintJobs.OrdersAccess.GetOrder(ID)?.ShippingCarrierUsed;
                // Only the shortcut is filled in: a carrier value "X" gives an entity whose
                // SppShortcut is "X". An empty string counts the same as no carrier.
                return string.IsNullOrEmpty(carrier) ? null : new ElviZa.Helpers.PrintJobs.ShippingProvidersEntity { SppShortcut = carrier };
            }
        }

        /// <summary>
        /// The eBay item of the order (its first position).
        /// </summary>
        public string AuctionID => ElviZa.Helpers.PrintJobs.OrdersAccess.GetFirstItemID(ID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Reset()
        {
            // Starts the position over at the first row.
            this._iPos = 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string FixLlNewLines(object x_Text)
		{
            return null;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string FixLlNewLines(string x_Text)
		{
            return null;
		}
    }
}
