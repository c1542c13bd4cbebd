// Names the document editor's parts (AddressEditor, DocumentEditorTransactionsList, DocumentEditorGuiBehaviour,
// ShipmentParcelEditor) call on older-generation types: only the
// members they call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Helpers
{
    /// <summary>How RefreshSimpleValueList orders the entries.</summary>
    public enum DisplayLayoutColumnsSortMode
    {
        NameThenValue
    }

    /// <summary>The column names of the lookup tables StaticLoadUpDownManager fills.</summary>
    public static class TableStructures
    {
        public static class Countries
        {
            public const string NameColumn = "Name";
            public const string CodeColumn = "Code";
        }
    }

    /// <summary>Lookup tables for the editors' drop-downs.</summary>
    public static class StaticLoadUpDownManager
    {
        /// <summary>The countries (CountryCodeType, as AddressEntity.Country stores them) with their names.</summary>
        public static DataTable Countries
        {
            get
            {
                DataTable table = new DataTable("Countries");
                table.Columns.Add(TableStructures.Countries.NameColumn, typeof(string));
                // typed object: a column of the enum type would hand back its Int32 value, which the address's Country does not take
                table.Columns.Add(TableStructures.Countries.CodeColumn, typeof(object));
                foreach (eBay.Service.Core.Soap.CountryCodeType code in Enum.GetValues(typeof(eBay.Service.Core.Soap.CountryCodeType)))
                {
                    string name = code.ToString();
                    try { name = new System.Globalization.RegionInfo(name).EnglishName; }
                    catch (ArgumentException) { }
                    table.Rows.Add(name, code);
                }
                return table;
            }
        }
    }

    public static class ComboEditorDataExtensions
    {
        /// <summary>Gives the combo the table its value list is filled from (RefreshSimpleValueList).</summary>
        public static void LoadDataTable(this UltraComboEditor x_Combo, DataTable x_Table)
        {
            x_Combo.Tag = x_Table;
        }

        /// <summary>Fills the combo's items from its table: display column x_DisplayColumn, value column x_ValueColumn, sorted by name then value.</summary>
        public static void RefreshSimpleValueList(this UltraComboEditor x_Combo, string x_DisplayColumn, bool x_AddEmpty, bool x_KeepSelection, string x_ValueColumn, object x_Filter, object x_Unused, DisplayLayoutColumnsSortMode x_SortMode)
        {
            DataTable table = x_Combo.Tag as DataTable;
            object selected = x_Combo.Value;
            x_Combo.Items.Clear();
            if (x_AddEmpty)
                x_Combo.Items.Add(DBNull.Value, string.Empty);
            if (table != null)
                foreach (DataRow row in table.Rows.Cast<DataRow>().OrderBy(r => Convert.ToString(r[x_DisplayColumn])).ThenBy(r => Convert.ToString(r[x_ValueColumn])))
                    x_Combo.Items.Add(row[x_ValueColumn], Convert.ToString(row[x_DisplayColumn]));
            if (x_KeepSelection)
                x_Combo.Value = selected;
        }
    }
}

namespace ElviZa.Controls.Editors
{
    /// <summary>
    /// The document buyer's addresses (one row per transaction of the buyer; for a document with no buyer yet, of every
    /// customer) to pick from; AddressEditor's select button opens it. Init shows the dialog and tells whether the user
    /// picked with OK.
    /// </summary>
    public class FormCustomerAddressList : Form
    {
        private readonly ListBox _List = new ListBox { Dock = DockStyle.Fill };
        private readonly Button _Ok = new Button { DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };

        public FormCustomerAddressList()
        {
            this.Text = Translator.GetTranslation("Adresse wählen", "Select address");
            this.Controls.Add(_List);
            this.Controls.Add(_Ok);
            this.AcceptButton = _Ok;
        }

        public bool Init(DocumentEntity x_Document, out List<TransactionsEntity> x_SelectedTransactions, bool x_Unused)
        {
            x_SelectedTransactions = new List<TransactionsEntity>();
            _List.SelectionMode = SelectionMode.MultiExtended;
            if (!Show(x_Document))
                return false;
            x_SelectedTransactions.AddRange(_List.SelectedItems.Cast<AddressRow>().Select(r => r.Transaction));
            return true;
        }

        protected bool Show(DocumentEntity x_Document)
        {
            var transactions = new EntityCollection<TransactionsEntity>();
            var path = new PrefetchPath2(ElviZa.DAL.EntityType.TransactionsEntity) { TransactionsEntity.PrefetchPathAddress };
            using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                adapter.FetchEntityCollection(transactions, new RelationPredicateBucket(x_Document.BuyerDbID > 0 ? TransactionsFields.BuyerDBID == x_Document.BuyerDbID : TransactionsFields.BuyerDBID > 0), 0, null, path);
            foreach (TransactionsEntity transaction in transactions.Where(t => t.Address != null))
                _List.Items.Add(new AddressRow { Transaction = transaction });
            return this.ShowDialog() == DialogResult.OK && _List.SelectedItems.Count > 0;
        }

        private class AddressRow
        {
            public TransactionsEntity Transaction;
            public override string ToString() { return Transaction.Address.GetCompleteShippingAddress(false).Replace(Environment.NewLine, ", "); }
        }
    }

    /// <summary>The single-selection form of the buyer's address list (AddressEditor outside a modal dialog).</summary>
    public class ofrmCustomerAddressList : FormCustomerAddressList
    {
        public bool Init(DocumentEntity x_Document, out TransactionsEntity x_Transaction, bool x_Unused)
        {
            bool picked = base.Init(x_Document, out List<TransactionsEntity> selected, x_Unused);
            x_Transaction = selected.FirstOrDefault();
            return picked;
        }
    }
}

namespace ElviZa.Data
{
    /// <summary>ShipmentParcelEditor's access to the parcels (this DAL's ParcelEntity, through the adapter).</summary>
    public static class TransactionMgr1
    {
        public static T FetchNewEntity<T>() where T : new()
        {
            return new T();
        }

        public static SqlConnection Connection { get; } = new SqlConnection();
    }

    /// <summary>Runs a query on the program's database; @1, @2, ... in the text are the arguments in order.</summary>
    public class SqlConnection
    {
        public T ExecuteScalar<T>(string x_Sql, params object[] x_Args)
        {
            using (var connection = new FirebirdSql.Data.FirebirdClient.FbConnection(new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter().ConnectionString))
            using (var command = connection.CreateCommand())
            {
                command.CommandText = x_Sql;
                for (int i = 0; i < x_Args.Length; i++)
                    command.Parameters.AddWithValue("@" + (i + 1), x_Args[i] ?? DBNull.Value);
                connection.Open();
                object value = command.ExecuteScalar();
                return value == null || value is DBNull ? default(T) : (T)Convert.ChangeType(value, typeof(T));
            }
        }
    }

    /// <summary>The carrier an order ships with (its ShippingCarrierUsed).</summary>
    public static class ApShipmentsCarrier
    {
        public static string Get(int x_OrderDBID, SqlConnection x_Connection)
        {
            var order = new DocumentEntity(x_OrderDBID);
            using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                return adapter.FetchEntity(order) ? Convert.ToString(order.ShippingCarrierUsed) : null;
        }
    }

    public static class Manager
    {
        public static class Parcel
        {
            public static void Update(ParcelEntity x_Parcel)
            {
                using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                    adapter.SaveEntity(x_Parcel, true);
            }
        }
    }

    public static class EntityCollections
    {
        /// <summary>All rows of the collection's entity (ParcelCollection: the parcels).</summary>
        public static T Get<T>() where T : ElviZa.Controls.Editors.ParcelCollection, new()
        {
            var parcels = new EntityCollection<ParcelEntity>();
            using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                adapter.FetchEntityCollection(parcels, null, 0, null, new PrefetchPath2(ElviZa.DAL.EntityType.ParcelEntity) { ParcelEntity.PrefetchPathShippingNote });
            T collection = new T();
            collection.AddRange(parcels);
            return collection;
        }
    }
}

namespace ElviZa.Controls.Editors
{
    /// <summary>Parcels as ShipmentParcelEditor lists them.</summary>
    public class ParcelCollection : List<ParcelEntity>
    {
        public ParcelCollection Filtered(Func<ParcelEntity, bool> x_Predicate)
        {
            var result = new ParcelCollection();
            result.AddRange(this.Where(x_Predicate));
            return result;
        }
    }

    /// <summary>An order's shipping terms as the parcel editor's drop-down holds them.</summary>
    public class ShippingTerms
    {
        public string DisplayName { get; set; }
    }

    /// <summary>Edits an order's shipping terms (DocumentEntity.ShippingTermsData) and saves them with OK.</summary>
    public class frmShippingTerms : Form
    {
        private readonly TextBox _Text = new TextBox { Dock = DockStyle.Fill, Multiline = true };
        private DocumentEntity _Order;

        public frmShippingTerms()
        {
            var ok = new Button { Dock = DockStyle.Bottom };
            ok.Click += (s, e) =>
            {
                _Order.ShippingTermsData = _Text.Text;
                using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                    adapter.SaveEntity(_Order, true);
                this.DialogResult = DialogResult.OK;
            };
            this.Controls.Add(_Text);
            this.Controls.Add(ok);
        }

        public void Init(DocumentEntity x_Order)
        {
            _Order = x_Order;
            this.Text = x_Order.InvoiceNr;
            _Text.Text = x_Order.ShippingTermsData;
        }
    }

    /// <summary>The parcel editor's settings.</summary>
    public static class ApConfig
    {
        /// <summary>An order with no parcel shows one empty tracking row (off).</summary>
        public static bool AlwaysShowOneTrackingRecordIfNoneFound { get; set; }
    }

    /// <summary>A document's tracking numbers as its history keeps them: the first parcel's of the document.</summary>
    public static class DocumentHelpers
    {
        public static string HistoryGetTrackingNumber(int x_DocumentDBID, ElviZa.Config.History.TrackingNumberType x_Type)
        {
            var parcels = new EntityCollection<ParcelEntity>();
            using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                adapter.FetchEntityCollection(parcels, new RelationPredicateBucket(ParcelFields.ShippingNoteDBID == x_DocumentDBID), 1, new SortExpression(ParcelFields.DateCreated | SortOperator.Ascending));
            return parcels.Count > 0 ? parcels[0].TrackingNumber : null;
        }
    }
}

namespace ElviZa.Config
{
    public static class History
    {
        public enum TrackingNumberType
        {
            Package
        }
    }
}

namespace ElviZa.AppStyle
{
    /// <summary>The looks ShipmentParcelEditor gives its group box, panel and grid.</summary>
    public static class AppStyles
    {
        public static System.Drawing.Image PanelBackgroundImage { get { return null; } }

        public static class Colors
        {
            public static readonly System.Drawing.Color Blue9 = System.Drawing.Color.FromArgb(221, 235, 247);
            public static readonly System.Drawing.Color Blue5 = System.Drawing.Color.FromArgb(31, 78, 121);
        }

        public static class AllStates
        {
            public static class UltraGroupBox
            {
                public static class Normal
                {
                    public static Infragistics.Win.Appearance Appearance { get; } = new Infragistics.Win.Appearance();
                }
            }
        }

        public static class ShipmentParcelsGridMain
        {
            public static void Apply(Infragistics.Win.UltraWinGrid.UltraGrid x_Grid, ControlState x_State)
            {
                x_Grid.DisplayLayout.Override.CellAppearance.BackColor = System.Drawing.Color.White;
            }
        }
    }
}

namespace ElviZa.Controls.Editors.DocumentEditorGuiBehaviour
{
    /// <summary>The document lines' grid columns by their older names: this DAL's TransactionsEntity properties.</summary>
    public static class TransactionBookEntity
    {
        public static class PropertyNamesFIXED
        {
            public const string PricePerUnitNetto = nameof(TransactionsEntity.PricePerUnitNetto);
            public const string QuantityRetoureDb = nameof(TransactionsEntity.QuantityRetoure);
            public const string BestSupplierNumberDbs = nameof(TransactionsEntity.BestSupplierNumber);
            public const string BestSupplierPricePerUnitNettoDbs = nameof(TransactionsEntity.BestSupplierPricePerUnitNetto);
        }
    }

    /// <summary>Keys of the unbound summary columns the behaviours add to the document lines' grid.</summary>
    public static class AssignedSummariesCol
    {
        public const string TotalPruchasingCost = "TotalPruchasingCost";
        public const string BestSuppplierNumber = "BestSuppplierNumber";
        public const string BestSupplierPricePerUnit = "BestSupplierPricePerUnit";
    }

    /// <summary>A document line's booking state (TransactionsEntity.BookStatus).</summary>
    public enum BookingStates
    {
        BookStatus_NONE = 0,
        BookStatus_ORDERED = 1,
        BookStatus_SHIPMENT = 2,
        BookStatus_ARRIVAL = 3,
        BookStatus_LABEL = 4
    }

    public static class OrdersHelper
    {
        /// <summary>The culture the amounts of the document lines are shown in.</summary>
        public static System.Globalization.CultureInfo FormatCultureInfo { get { return System.Globalization.CultureInfo.CurrentCulture; } }

        /// <summary>The booking state of a line that is on its way (shipment).</summary>
        public static int ComputeShipmentBookStatus()
        {
            return (int)BookingStates.BookStatus_SHIPMENT;
        }
    }

    /// <summary>A supplier-order line booking state with its caption and grid colours.</summary>
    public class SupplierBookStatus
    {
        public int BookStatusDbs;
        public string BookStatusBezG;
        public int ListColumnColorDbs;
        public int LinecolorDbs;
    }

    /// <summary>The supplier-order booking states (BookingStates) as the supplier order's grid groups them.</summary>
    public class SupplierBookStatusCollection : List<SupplierBookStatus>
    {
        public void GetAllFast()
        {
            this.Clear();
            foreach (BookingStates state in Enum.GetValues(typeof(BookingStates)))
                this.Add(new SupplierBookStatus { BookStatusDbs = (int)state, BookStatusBezG = state.ToString().Replace("BookStatus_", ""), ListColumnColorDbs = System.Drawing.Color.LightSteelBlue.ToArgb(), LinecolorDbs = System.Drawing.Color.Black.ToArgb() });
        }
    }

    public enum SummaryState
    {
        Collapsed,
        Expanded
    }

    /// <summary>A document lines' grid whose footer summaries can be shown expanded or collapsed.</summary>
    public class UltraTransactionGrid : UltraGrid
    {
        public void SummaryState(SummaryState x_State)
        {
            this.DisplayLayout.Override.SummaryDisplayArea = x_State == DocumentEditorGuiBehaviour.SummaryState.Expanded ? SummaryDisplayAreas.Bottom : SummaryDisplayAreas.None;
        }
    }

    /// <summary>The document editor's view pages (another generation's print previews); this editor has none, so winViewPages stays null.</summary>
    public class DocumentViewPages
    {
        public DocumentViewPageCollection ViewPages { get; } = new DocumentViewPageCollection();
    }

    public class DocumentViewPageCollection : List<DocumentViewPage>
    {
        public void Remove(string x_Key)
        {
            this.RemoveAll(p => p.Key == x_Key);
        }
    }

    public class DocumentViewPage
    {
        public string Key { get; set; }
    }
}

namespace ElviZa.Controls.Lists
{
    /// <summary>How the document lines are handled.</summary>
    public static class PreferenceSettings
    {
        public static class ReceivableProcessing
        {
            /// <summary>Stock is allocated to the lines implicitly (the allocated quantity column is hidden); off.</summary>
            public static bool ImplicitStockAllocation { get; set; }
        }
    }

    public static class EntityUtil
    {
        /// <summary>Loads the stock item of the line x_TransactionDBID in x_Transactions, when it has one and it is not loaded yet.</summary>
        public static void PreLoadTransactionsExtendedCached(EntityCollection<TransactionsEntity> x_Transactions, int x_TransactionDBID, bool x_Reload)
        {
            TransactionsEntity transaction = x_Transactions.FirstOrDefault(t => t.ID == x_TransactionDBID);
            if (transaction == null || transaction.StockItemDBID == 0 || (transaction.StockItem != null && !x_Reload))
                return;
            var item = new StockItemEntity(transaction.StockItemDBID);
            using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                if (adapter.FetchEntity(item))
                    transaction.StockItem = item;
        }
    }

    /// <summary>A stock allocation of a document line (the grid's second band); this DAL keeps none, so the band stays empty.</summary>
    public class TransactionStockAllocationEntity
    {
        public TransactionsEntity Transaction { get; set; }
        public int TransactionStockAllocationID { get; set; }
    }

    public static class TransactionStockAllocationFields
    {
        public static class TransactionStockAllocationID
        {
            public const string Name = nameof(TransactionStockAllocationEntity.TransactionStockAllocationID);
        }
    }

    public static class StockHelper
    {
        /// <summary>A new (unsaved) entity of x_Entity's type with its field values, without the primary key.</summary>
        public static IEntity2 CreateSubEntityCopy(IEntity2 x_Entity)
        {
            IEntity2 copy = (IEntity2)Activator.CreateInstance(x_Entity.GetType());
            foreach (IEntityField2 field in x_Entity.Fields)
                if (!field.IsPrimaryKey && field.CurrentValue != null)
                    copy.SetNewFieldValue(field.Name, field.CurrentValue);
            return copy;
        }
    }

    /// <summary>Edits a document line (title, quantity, gross unit price); Init with no line builds a new one, the session's seller's in its environment and marketplace.</summary>
    public class TransactionEditor : Form
    {
        private readonly TextBox _Title = new TextBox { Dock = DockStyle.Top };
        private readonly NumericUpDown _Quantity = new NumericUpDown { Dock = DockStyle.Top, Maximum = 1000000 };
        private readonly NumericUpDown _Price = new NumericUpDown { Dock = DockStyle.Top, Maximum = 100000000, Minimum = -100000000, DecimalPlaces = 2 };

        public TransactionsEntity Transaction { get; private set; }

        public TransactionEditor()
        {
            var ok = new Button { Dock = DockStyle.Bottom };
            ok.Click += (s, e) =>
            {
                this.Transaction.ItemTitle = _Title.Text;
                this.Transaction.QuantityPurchased = (int)_Quantity.Value;
                this.Transaction.TransactionPrice = _Price.Value;
                this.DialogResult = DialogResult.OK;
            };
            this.Controls.Add(_Price);
            this.Controls.Add(_Quantity);
            this.Controls.Add(_Title);
            this.Controls.Add(ok);
        }

        public void Init(TransactionEditMode x_EditMode, TransactionsEntity x_Transaction, bool x_New = false)
        {
            ElviZa.BLL.Managers.EbaySessionManager session = ElviZa.Web.GlobalApp.SessionManager;
            this.Transaction = x_Transaction ?? new TransactionsEntity { DbUserID = session.ActiveDBUserID, EnvironmentID = session.EnvId, SiteID = ElviZa.BLL.Managers.MarketplaceUtils.GetActiveMarketplace(session) };
            _Title.Text = this.Transaction.ItemTitle;
            _Quantity.Value = Math.Max(0, this.Transaction.QuantityPurchased);
            _Price.Value = this.Transaction.TransactionPrice;
        }
    }
}
