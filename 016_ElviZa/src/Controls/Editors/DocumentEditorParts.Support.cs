// Names the document editor's parts (AddressEditor, DocumentEditorTransactionsList, DocumentEditorGuiBehaviour,
// ShipmentParcelEditor; job 8) call and that stand nowhere in this generation, written from their callers: only the
// members they call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using Infragistics.Win.UltraWinEditors;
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
                table.Columns.Add(TableStructures.Countries.CodeColumn, typeof(eBay.Service.Core.Soap.CountryCodeType));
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
    /// The document buyer's addresses (one row per transaction of the buyer) to pick from; AddressEditor's select button
    /// opens it. Init shows the dialog and tells whether the user picked with OK.
    /// </summary>
    public class FormCustomerAddressList : Form
    {
        private readonly ListBox _List = new ListBox { Dock = DockStyle.Fill };
        private readonly Button _Ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };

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
                adapter.FetchEntityCollection(transactions, new RelationPredicateBucket(TransactionsFields.BuyerDBID == x_Document.BuyerDbID), 0, null, path);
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
