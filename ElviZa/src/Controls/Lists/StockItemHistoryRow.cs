/*
 * Holds one row of stock item history as plain fields behind get/set properties. A row is either
 * built empty and filled property by property, or copied from a StockItemHistoryEntity by the
 * second constructor. That constructor fills most fields straight from the entity and derives
 * OrderDBID and HasNotes. OrderNr, EbayUserID, Hint, StockLocationCaption, StockCaption and
 * DocumentType keep their defaults until a caller sets them.
 */
using System;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL;

namespace ElviZa.Controls.Lists
{
    /// <summary>
    /// Plain data holder for one row of stock item history, filled through its property setters.
    /// </summary>
    public partial class StockItemHistoryRow
    {
        #region Member
        private short _EntryType;
        private int _TransactionDBID;
        private int _OrderDBID;
        private string _OrderNr;
        private int _StockChange;
        private int _EbayUserID;
        private decimal _CostPriceGross;
        private DateTime _Date;
        private int _EbayUserDBID;
        private int _StockSkipped;
        private string _Notes;
        private bool _HasNotes;
        private int _SupplierEBayUserDBID;
        private string _Hint;
        private int _StockReserved;
        private string _StockLocationCaption;
        private string _StockCaption;
        private ElviZa.Config.DocumentType _DocumentType;
        #endregion
        #region Properties



        public short EntryType
        {
            get { return _EntryType; }
            set { _EntryType = value; }
        }



        public int TransactionDBID
        {
            get { return _TransactionDBID; }
            set { _TransactionDBID = value; }
        }



        public int OrderDBID
        {
            get { return _OrderDBID; }
            set { _OrderDBID = value; }
        }



        public string OrderNr
        {
            get { return _OrderNr; }
            set { _OrderNr = value; }
        }



        public int StockChange
        {
            get { return _StockChange; }
            set { _StockChange = value; }
        }



        public int EbayUserID
        {
            get { return _EbayUserID; }
            set { _EbayUserID = value; }
        }



        public decimal CostPriceGross
        {
            get { return _CostPriceGross; }
            set { _CostPriceGross = value; }
        }



        public DateTime Date
        {
            get { return _Date; }
            set { _Date = value; }
        }



        public int EbayUserDBID
        {
            get { return _EbayUserDBID; }
            set { _EbayUserDBID = value; }
        }



        public int StockSkipped
        {
            get { return _StockSkipped; }
            set { _StockSkipped = value; }
        }



        public string Notes
        {
            get { return _Notes; }
            set { _Notes = value; }
        }



        /// <summary>
        /// A stored flag, not computed from Notes: setting Notes afterwards leaves it unchanged, so
        /// a caller that sets one should set the other too.
        /// </summary>
        public bool HasNotes
        {
            get { return _HasNotes; }
            set { _HasNotes = value; }
        }


        public int SupplierEBayUserDBID
        {
            get { return _SupplierEBayUserDBID; }
            set { _SupplierEBayUserDBID = value; }
        }


        public string Hint
        {
            get { return _Hint; }
            set { _Hint = value; }
        }



        public int StockReserved
        {
            get { return _StockReserved; }
            set { _StockReserved = value; }
        }



        public string StockLocationCaption
        {
            get { return _StockLocationCaption; }
            set { _StockLocationCaption = value; }
        }



        public string StockCaption
        {
            get { return _StockCaption; }
            set { _StockCaption = value; }
        }


        public ElviZa.Config.DocumentType DocumentType
        {
            get { return _DocumentType; }
            set { _DocumentType = value; }
        }


        /// <summary>
        /// Nullable so a row can carry no stock figure at all, which is different from a stock of
        /// zero.
        /// </summary>
        private int? _StockItemStock;


        /// <summary>
        /// Null means no stock value was set for this row; zero is a real stock figure.
        /// </summary>
        public int? StockItemStock
        {
            get { return _StockItemStock; }
            set { _StockItemStock = value; }
        }

	
	
        #endregion
        #region Class Construction

        /// <summary>
        /// Parameterless constructor so rows can be created first and then filled property by
        /// property.
        /// </summary>
        public StockItemHistoryRow() { }

        /// <summary>
        /// Copies the entity's values into the row; x_StockItemHistory must not be null, since its
        /// members are read with no check. Fields the entity does not supply stay at their
        /// defaults: null for strings, zero for numbers and the default DocumentType value.
        /// </summary>
        public StockItemHistoryRow(StockItemHistoryEntity x_StockItemHistory)
        {
            _EntryType = x_StockItemHistory.EntryType;
            _TransactionDBID = x_StockItemHistory.TransactionDBID;
            // When the entity has no Transactions loaded the row gets OrderDBID 0, so here 0
            // stands for no order, while TransactionDBID is still copied as it is.
            _OrderDBID = x_StockItemHistory.Transactions == null ? 0 : x_StockItemHistory.Transactions.OrderDBID;
            _StockChange = x_StockItemHistory.StockChange;
            _CostPriceGross = x_StockItemHistory.CostPriceGross;
            _Date = x_StockItemHistory.Date;
            _EbayUserDBID = x_StockItemHistory.EbayUserDBID;
            _StockSkipped = x_StockItemHistory.StockSkipped;
            _Notes = x_StockItemHistory.Notes;
            // Null and empty notes both give false; notes holding only spaces, such as " ", give
            // true because IsNullOrEmpty does not trim.
            _HasNotes = !String.IsNullOrEmpty(x_StockItemHistory.Notes);
            _SupplierEBayUserDBID = x_StockItemHistory.SupplierEBayUserDBID;
            _StockReserved = x_StockItemHistory.StockReserved;
            // A null stock from the entity stays null, keeping "no stock value" apart from a real
            // stock of 0.
            _StockItemStock = x_StockItemHistory.StockItemStock;
        }
        #endregion
    }
}
