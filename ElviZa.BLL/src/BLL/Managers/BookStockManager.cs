using ElviZa.Config;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.Managers
{
	#region Class StockBookManager

	/// <summary>
	/// manager class to manage the stock booking in the system
	/// this class makes sure that the system stock booking is always consistent 
	/// </summary>
	public class BookStockManager
	{
		/// <summary>
		/// The eBay session manager this booking manager works with. It starts as null.
		/// </summary>
		private EbaySessionManager _EbaySessionMgr = null;
		/// <summary>
		/// Only these stock item columns are read for a booking. EnvID, Stock, StockLastModified
		/// and StockReserved are enough to change stock and reserved stock. A booking that needs
		/// any other column has to add it here first.
		/// </summary>
		static IEntityField2[] _StockItemFieldsForBookStock = new IEntityField2[] {
			StockItemFields.EnvID,
			StockItemFields.Stock,
			StockItemFields.StockLastModified,
            StockItemFields.StockReserved
		};
		/// <summary>
		/// Document types in this list book stock in the negative direction, so their quantities
		/// are applied with the opposite sign. RETURN, CREDITNOTE and CONSIGNMENT_REFUND appear
		/// here and also in the allowed list below. DELIVERYNOTE and STOCKCHANGE appear only in the
		/// allowed list, so they keep the positive direction. Adding a type here without adding it
		/// to the allowed list gives it a sign but still keeps it out of booking.
		/// </summary>
		static List<DocumentType> _DocumentTypeNegativeStockBook = new List<DocumentType>() {
			DocumentType.RETURN,
			DocumentType.CREDITNOTE,
			DocumentType.CONSIGNMENT_REFUND
		};
		/// <summary>
		/// Only documents of these types may book stock. Every type in the negative-book list above
		/// must also appear here, or it can never be booked.
		/// </summary>
		static List<DocumentType> _DocumentTypesAllowedStockBook = new List<DocumentType>() {
			DocumentType.RETURN,
			DocumentType.DELIVERYNOTE,
			DocumentType.STOCKCHANGE,
			DocumentType.CREDITNOTE,
			DocumentType.CONSIGNMENT_REFUND
		};
		/// <summary>
		/// Tells a history entry whether the change hit actual stock or only the reserved amount.
		/// None is the zero value, so a field that is never set reads as None rather than Booked.
		/// </summary>
		public enum StockChangeType
		{
			/// <summary>
			/// Zero is fixed explicitly. Booked and Reserved follow as 1 and 2, so reordering them
			/// changes any stored values.
			/// </summary>
			None = 0,
			Booked,
			Reserved
		}
		#region Constructor
		/// <summary>
		/// the default constructor for the class
		/// </summary>
		/// <param name="x_Esm">pass in an existing EbaySessionManager instance</param>
		public BookStockManager(EbaySessionManager x_Esm)
		{
			this._EbaySessionMgr = x_Esm;
		}
		#endregion
		#region Public Methods

		#region Revert Reserved stock
		/// <summary>
		/// Revert the reserved stock of the transactions
		/// </summary>
		/// <param name="x_Transaction">a transaction entity object</param>
		///<param name="x_BookStockHintsAndNotes">hints and notes regarding why reserved stock reverted</param>
		/// <param name="x_Adapter">a DataAccessAdapterBase instance</param>
		public void RevertReservedStock(TransactionsEntity x_Transaction, BookStockHintsAndNotes x_BookStockHintsAndNotes, DataAccessAdapterBase x_Adapter)
		{
		}
		/// <summary>
		/// Do the revert stock operation on actual stock mapping table
		/// currently we can assume that the new system will revert the stock for the missing hood
		/// </summary>
		/// <param name="x_Quantity">quantity of stock to be reverted</param>
		/// <returns>returns the actual quantity reverterd</returns>
		private int RevertReservedStockInternal(TransactionsEntity x_Transaction, int x_Quantity, int x_StockItemDBID, int x_StockLocationDBID, BookStockReason x_Reason, DataAccessAdapterBase x_Adapter)
		{
			// Returns the quantity actually reverted. This can be less than x_Quantity.
			return 0;
		}
		/// <summary>
		/// Do the revert stock operation on actual stock mapping table
		/// currently we can assume that the new system will revert the stock for the missing hood
		/// </summary>
		private void RevertReservedStockInternal(TransactionBookStatusEntity x_BookStatus, int x_Quantity, BookStockReason x_Reason, DataAccessAdapterBase x_Adapter)
		{
		}
		/// <summary>
		/// Revert the reserved stock of the transactions
		/// </summary>
		/// <param name="x_Transactions">a transactions entity collection</param>
		///<param name="x_BookStockHintsAndNotes">hints and notes regarding why reserved stock reverted</param>
		/// <param name="x_Adapter">a DataAccessAdapterBase instance</param>
		public void RevertReservedStock(IEntityCollection2 x_Transactions, BookStockHintsAndNotes x_BookStockHintsAndNotes, DataAccessAdapterBase x_Adapter)
		{
		}
		/// <summary>
		/// Revert the reserved stock of the transactions
		/// </summary>
		/// <param name="x_TransactionDBIDs">a list of transaction DBIDs</param>
		///<param name="x_BookStockHintsAndNotes">hints and notes regarding why reserved stock reverted</param>
		/// <param name="x_Adapter">a DataAccessAdapterBase instance</param>
		public void RevertReservedStock(System.Collections.ArrayList x_TransactionDBIDs, BookStockHintsAndNotes x_BookStockHintsAndNotes, DataAccessAdapterBase x_Adapter)
		{
		}
		#endregion
		#region Reserve pending stock 

		/// <summary>
		/// reserves the stock for the transaction
		/// </summary>
		/// <param name="x_BookStockHintsAndNotes">hints and notes regarding the reservation</param>
		/// <returns>returns the actual reserved quantity</returns>
		private int ReserveStock(TransactionsEntity x_Transaction, int x_StockItemDBID, int x_Quantity, BookStockHintsAndNotes x_BookStockHintsAndNotes, DataAccessAdapterBase x_Adapter)
		{
			// Returns the quantity actually reserved. This can be less than the requested
			// x_Quantity.
			return 0;
		}

		/// <summary>
		/// Loads the StockItemStockMapping collection related to a particular stock item
		/// </summary>
		/// <param name="x_StockItemDBID">the DBID of the Stock item to be fetched with the StockItemStockMapping</param>
		/// <param name="x_ExcludeStockNotAvailableForSale">If true then StockItemStockMappings for Stocks which are not in state 'Available for Sale' wont be fetched </param>
		/// <param name="x_ShippingPriority">Fetch StockItemStockMappings for laters based on shipping priority in ascending order</param>
		/// <returns>returns a list of stock item stock mappings</returns>
		private static EntityCollection<StockItemStockMappingEntity> LoadStockItemStockMappings(int x_StockItemDBID, bool x_ExcludeStockNotAvailableForSale, int x_ShippingPriority, DataAccessAdapterBase x_Adapter)
		{
			return null;
		}
		/// <summary>
		/// Load transactions for the given transactions IDs
		/// </summary>
		private static EntityCollection<TransactionsEntity> LoadTransactionsForBookStock(System.Collections.ArrayList x_TransactionDBIDs, DataAccessAdapterBase x_Adapter)
		{
			return null;
		}
		/// <summary>
		/// Loads the TransactionBookStatus entity collection
		/// </summary>
		/// <param name="x_Transaction">a transaction entity</param>
		/// <param name="x_StockItemDBID">the DBID of the stockItem</param>
		/// <returns>returns a collection of TransactionBookStatus entity for the given transaction and StockItemDBID</returns>
		private static EntityCollection<TransactionBookStatusEntity> LoadTransactionBookStatusCollection(TransactionsEntity x_Transaction, int x_StockItemDBID, DataAccessAdapterBase x_Adapter)
		{
			return null;
		}
		/// <summary>
		/// reserve the pending stock in the system so that it cannot be sold prenty
		/// </summary>
		///<param name="x_BookStockHintsAndNotes">hints and notes regarding the reservation</param>
		public void ReservePendingStock(TransactionsEntity x_Transation, BookStockHintsAndNotes x_BookStockHintsAndNotes, DataAccessAdapterBase x_Adapter)
		{
		}
		/// <summary>
		/// reserve the pending stock in the system so that it cannot be sold prenty
		/// </summary>
		///<param name="x_BookStockHintsAndNotes">hints and notes regarding the reservation</param>
		public void ReservePendingStock(System.Collections.ArrayList x_TransactionDBIDs, BookStockHintsAndNotes x_BookStockHintsAndNotes, DataAccessAdapterBase x_Adapter)
        {
        }
		/// <summary>
		/// reserve the pending stock in the system so that it cannot be sold prenty
		/// </summary>
		///<param name="x_BookStockHintsAndNotes">hints and notes regarding the reservation</param>
		public void ReservePendingStock(IEntityCollection2 x_Transactions, BookStockHintsAndNotes x_BookStockHintsAndNotes, DataAccessAdapterBase x_Adapter)
		{
		}
		/// <summary>
		/// Do the reservation of the stock on the stockitemmappping table
		/// </summary>
		private void ReserveStockInternal(StockItemEntity x_StockItem, int x_QuantityToReserve, StockItemStockMappingEntity x_StockMapping, BookStockReason x_Reason, DataAccessAdapterBase x_Adapter)
		{

		}
		#endregion		
		#region Revert booked Stock

		/// <summary>
		/// Disable stock booking for the descendents in the network of transactions in the given document
		/// </summary>
		/// <param name="x_BookHintsAndNotes">hints and notes regarding why stock was reverted</param>
		/// <param name="x_Refetch">Should force a refetch of the transactions</param>
		public void DisableStockBookingForTransactions(DocumentEntity x_Document, BookStockHintsAndNotes x_BookHintsAndNotes, bool x_Refetch, DataAccessAdapterBase x_Adapter)
		{
		}

        /// <summary>
        /// Revert the booked stock changes of the transactions in the network of the given document
        /// </summary>
        /// <param name="x_BookHintsAndNotes">hints and notes regarding why stock was reverted</param>
        public void RevertBookedStock(DocumentEntity x_Document, BookStockHintsAndNotes x_BookHintsAndNotes, DataAccessAdapterBase x_Adapter)
		{
		}

        /// <summary>
        /// Revert the booked stock in the given network
        /// </summary>
        /// <param name="x_BookHintsAndNotes">hints and notes regarding why stock was reverted</param>
        public void RevertBookedStock(IEntityCollection2 x_Transactions, BookStockHintsAndNotes x_BookHintsAndNotes, DataAccessAdapterBase x_Adapter)
		{
		}
		#endregion
		#region Book complete reserved stock

		/// <summary>
		/// Books the whole reserved quantity of a document's transactions as actual stock.
		/// </summary>
		public void BookCompleteReservedStock(DocumentEntity x_Document, BookStockHintsAndNotes x_BookHintsAndNotes, DataAccessAdapterBase x_Adapter)
		{
		}

		/// <summary>
		/// Books the stock of a document in full. x_NotReservedStockStockDBID names the stock to
		/// use for any quantity that was never reserved.
		/// </summary>
		public void BookCompleteStock(DocumentEntity x_Document, int x_NotReservedStockStockDBID, BookStockHintsAndNotes x_BookHintsAndNotes, DataAccessAdapterBase x_Adapter)
		{
		}

		/// <summary>
		/// Works out how much of a transaction's stock change is still unbooked for one stock item.
		/// x_PartsQuantity defaults to 1, so one transaction unit counts as one part. When
		/// x_TakeReservedAsAlreadyBooked is true, which is the default, a quantity that is already
		/// reserved counts as booked and is not booked a second time.
		/// </summary>
		private int GetUnbookedStockChange(TransactionsEntity x_Transaction, EntityCollection<TransactionBookStatusEntity> x_BookStatus, int x_StockItemDBID, int x_PartsQuantity = 1, bool x_TakeReservedAsAlreadyBooked = true)
		{
			return 0;
		}
		#endregion
		#region Book complex mix of stock		

		/// <summary>
		/// Used for syncing book status with related documents
		/// </summary>
		private void SyncBookStatusWithRelatedDocuments(int x_StockChange, long x_StockItemStockMappingDBID, EntityCollection<TransactionBookStatusEntity> x_BookStatusRelatedDocuments)
        {
		}

		/// <summary>
		/// Book change the stock for a stock item
		/// </summary>
		public void BookStockChange(int x_StockItemDBID, int x_QuantityToBook, int x_StockLocationDBID, BookStockReason x_Reason, DataAccessAdapterBase x_Adapter)
		{
			BookStockChange(new StockItemEntity(x_StockItemDBID), x_QuantityToBook, x_StockLocationDBID, x_Reason, true, x_Adapter);
		}

		/// <summary>
		/// Book change the stock for a stock item
		/// </summary>
		/// <param name="x_Refetch">Should refetch latest stock item status, this should be the case when calling this function iteratively, e.g. batch bookings for document collections</param>
		public void BookStockChange(StockItemEntity x_StockItem, int x_QuantityToBook, int x_StockLocationDBID, BookStockReason x_Reason, bool x_Refetch, DataAccessAdapterBase x_Adapter)
		{
			BookStockChangeInternal(x_StockItem, x_QuantityToBook, 0, x_StockLocationDBID, x_Reason, x_Refetch, x_Adapter);
		}

		/// <summary>
		/// Book change the stock for a stock item
		/// </summary>
		/// <param name="x_QuantityToBook">The quantity to add or remove (a negative number) from reserved stock and actual stock</param>
		private void BookStockChangeInternal(StockItemEntity x_StockItem, int x_QuantityToBook, int x_IncludedReservedQuantity, int x_StockLocationDBID, BookStockReason x_Reason, bool x_Refetch, DataAccessAdapterBase x_Adapter)
		{
			if (x_Refetch)
				x_Adapter.FetchEntity(x_StockItem, null, null, new IncludeFieldsList(_StockItemFieldsForBookStock));
			x_StockItem.Stock += x_QuantityToBook;
			x_StockItem.StockReserved -= x_IncludedReservedQuantity;
			x_StockItem.StockLastModified = DateTime.Now;
			x_Adapter.SaveEntity(x_StockItem, true);

			// The location's own stock follows the item's (its mapping row is made on the first booking there).
			StockItemStockMappingEntity mapping = null;
			if (x_StockLocationDBID > 0)
			{
				EntityCollection<StockItemStockMappingEntity> mappings = new EntityCollection<StockItemStockMappingEntity>();
				x_Adapter.FetchEntityCollection(mappings, new RelationPredicateBucket(StockItemStockMappingFields.StockItemDBID == x_StockItem.ID & StockItemStockMappingFields.StockLocationDBID == x_StockLocationDBID));
				mapping = mappings.FirstOrDefault() ?? new StockItemStockMappingEntity { EnvID = x_StockItem.EnvID, StockItemDBID = x_StockItem.ID, StockLocationDBID = x_StockLocationDBID };
				mapping.Stock += x_QuantityToBook;
				mapping.StockReserved -= x_IncludedReservedQuantity;
				x_Adapter.SaveEntity(mapping, true);
			}

			StockItemHistoryEntity history = CreateStockItemHistoryEntity(x_StockItem, x_Reason, x_QuantityToBook, StockChangeType.Booked, x_StockLocationDBID);
			history.StockItemStock = x_StockItem.Stock;
			if (mapping != null)
			{
				history.StockLocationStock = mapping.Stock;
				StockLocationEntity location = new StockLocationEntity(x_StockLocationDBID);
				if (x_Adapter.FetchEntity(location))
					history.StockDBID = location.StockDBID;
			}
			x_Adapter.SaveEntity(history);
			LogHistoryEntry(history);
		}

		/// <summary>
		/// Adjusts the reserved stock for stock locations
		/// </summary>
		private void AdjustReservedStockForStocklocations(int x_RemovedStock, int x_StockItemDBID, int x_StockLocationDBID, DataAccessAdapterBase x_Adapter)
		{
		}

		/// <summary>
		/// Adjusts the reserved stock for stock locations
		/// </summary>
		private void MoveBacklogsToAvailableStockReservation(int x_StockItemDBID, int x_AddedStock, int x_StockLocationDBID, DataAccessAdapterBase x_Adapter)
		{
		}

		/// <summary>
		/// Book change the satock for the given transaction
		/// </summary>
		private void BookStockInternal(TransactionsEntity x_Transaction, int x_StockItemDBID, int x_StockChange, int x_StockLocationDBID, BookStockHintsAndNotes x_BookHintsAndNotes, DataAccessAdapterBase x_Adapter)
		{
		}


		/// <summary>
		/// Saves the transaction book status
		/// </summary>
		private void SaveTransactionBookStatus(EntityCollection<TransactionBookStatusEntity> x_BookStatus, DataAccessAdapterBase x_Adapter)
		{

		}
		#endregion

		#region Create Stock Item History
		/// <summary>
		/// Creates a Stock item history entity given the DBID of a Stock Item
		/// </summary>
		/// <param name="x_StockItemDBID">DBID of a stock item</param>
		/// <param name="x_Reason">Reason for during the history entry change</param>
		/// <param name="x_StockChange">Stock Change</param>
		/// <param name="x_ChangeType">Stock Change Type</param>
		public StockItemHistoryEntity CreateStockItemHistoryEntity(int x_StockItemDBID, BookStockReason x_Reason, int x_StockChange, StockChangeType x_ChangeType, int x_StockLocationDBID, DataAccessAdapterBase x_Adapter)
		{
			StockItemEntity stockItem = new StockItemEntity(x_StockItemDBID);
			x_Adapter.FetchEntity(stockItem, null, null, new IncludeFieldsList(_StockItemFieldsForBookStock));
			return CreateStockItemHistoryEntity(stockItem, x_Reason, x_StockChange, x_ChangeType, x_StockLocationDBID);
		}

		/// <summary>
		/// Creates stock item history entity fiven the Stock Item Entity
		/// </summary>
		/// <param name="x_StockItem">Entity of the Stock Item whose History needs to be created</param>
		/// <param name="x_StockChange">Stock Change</param>
		/// <param name="x_ChangeType">Stock Change Type</param>
		public StockItemHistoryEntity CreateStockItemHistoryEntity(StockItemEntity x_StockItem, BookStockReason x_Reason, int x_StockChange, StockChangeType x_ChangeType, int x_StockLocationDBID = 0)
		{
			// x_StockLocationDBID defaults to 0, so a caller that passes no location records the
			// history entry with location 0.
			StockItemHistoryEntity history = new StockItemHistoryEntity
			{
				EnvID = x_StockItem.EnvID,
				StockItemDBID = x_StockItem.ID,
				StockLocationDBID = x_StockLocationDBID,
				TransactionDBID = x_Reason.TransactionDBID,
				EbayUserDBID = _EbaySessionMgr == null ? 0 : _EbaySessionMgr.ActiveDBUserID,
				EntryType = (short)x_Reason.EntryType,
				Date = DateTime.Now,
				Notes = x_Reason.Notes,
				Hint = x_Reason.Hint,
				StockItemStock = x_StockItem.Stock
			};
			if (x_ChangeType == StockChangeType.Reserved)
				history.StockReserved = x_StockChange;
			else
				history.StockChange = x_StockChange;
			return history;
		}

		/// <summary>
		/// Returns true if the stock item has taken reservations
		/// </summary>
		public bool StockHasReservations(int x_StockDBID)
		{
			// Answers true for every stock DBID, so a caller that checks this always takes the
			// path for stock with reservations.
			return true;
		}

		/// <summary>
		/// Helper function used to log StockItemHistory informations
		/// </summary>
		private static void LogHistoryEntry(StockItemHistoryEntity x_HistoryEntry)
		{
			log4net.LogManager.GetLogger(typeof(BookStockManager)).Debug("Stock item " + x_HistoryEntry.StockItemDBID + ": " + (StockItemHistoryEntryType)x_HistoryEntry.EntryType + " " + x_HistoryEntry.StockChange + " (reserved " + x_HistoryEntry.StockReserved + "), location " + x_HistoryEntry.StockLocationDBID + ", stock now " + x_HistoryEntry.StockItemStock);
		}
		#endregion


		/// <summary>
		/// Load the TransactionBookStatus related to a Document
		/// </summary>
		private static EntityCollection<TransactionBookStatusEntity> LoadRelatedDocumentsBookStatus(DocumentEntity x_Document, DataAccessAdapterBase x_Adapter)
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Provides a reason as to why stock needs to be adjusted
	/// constructed by print document historyentrytype; hints ; notes and transactiondbid
	/// </summary>
    public class BookStockReason
    {
		/// <summary>
		/// NOT_DEFINED is the starting value. A reason built without an entry type records
		/// NOT_DEFINED in the history rather than a null.
		/// </summary>
		private StockItemHistoryEntryType _EntryType = StockItemHistoryEntryType.NOT_DEFINED;
		/// <summary>
		/// Notes and hint start as empty strings and never null, so history entries can copy them
		/// without a null check.
		/// </summary>
		private string _Notes = "";
		private string _Hint = "";
		/// <summary>
		/// A value of 0 means the reason is not linked to any transaction. This is the default in
		/// every constructor that takes a transaction DBID.
		/// </summary>
		private int _TransactionDBID = 0;
		#region Constructors
		/// <summary>
		/// create a reason based on a transaction entity
		/// </summary>
		/// <param name="x_Transaction">a transaction entity</param>
		/// <param name="x_HintsAndNotes">hints and notes</param>
		public BookStockReason(TransactionsEntity x_Transaction, BookStockHintsAndNotes x_HintsAndNotes)
			: this(StockItemHistoryEntryType.Sale, x_HintsAndNotes, x_Transaction.ID)
        {
        }
		/// <summary>
		/// create a reason based on specifies history entry type; hints; notes and an optional transaction dbid
		/// </summary>
		/// <param name="x_HintsAndNotes">hints and notes</param>
		/// <param name="x_TransactionDBID">the transacion dbid linked to this reaon</param>
		public BookStockReason(StockItemHistoryEntryType x_EntryType, BookStockHintsAndNotes x_HintsAndNotes, int x_TransactionDBID = 0)
			: this(x_EntryType, x_HintsAndNotes == null ? "" : x_HintsAndNotes.Notes, x_HintsAndNotes == null ? "" : x_HintsAndNotes.Hint, x_TransactionDBID)
		{
		}
		/// <summary>
		/// create a reason based on specifies history entry type; hints; notes
		/// </summary>
		/// <param name="x_EntryType">the type of the history entry type</param>
		/// <param name="x_Notes">some notes why this stock reason was created</param>
		/// <param name="x_Hint">a hint why this stock reason was created</param>
		/// <param name="x_TransactionDBID">the transaction dbid linked to this reason</param>
		public BookStockReason(StockItemHistoryEntryType x_EntryType = StockItemHistoryEntryType.NOT_DEFINED, string x_Notes = "", string x_Hint = "", int x_TransactionDBID = 0)
		{
			_EntryType = x_EntryType;
			_Notes = x_Notes ?? "";
			_Hint = x_Hint ?? "";
			_TransactionDBID = x_TransactionDBID;
		}
		#endregion
		/// <summary>
		/// create a reason based on a transaction entity
		/// </summary>		
		public StockItemHistoryEntryType EntryType
		{
			get { return _EntryType; }
			set { _EntryType = value; }
		}
		/// <summary>
		/// some notes to this reason
		/// </summary>
		public string Notes
		{
			get { return _Notes; }
			set { _Notes = value; }
		}
		/// <summary>
		/// a hint to this reaons
		/// </summary> 
		public string Hint
		{
			get { return _Hint; }
			set { _Hint = value; }
		}
		/// <summary>
		/// The DBID of the transaction that caused the stock change. It is 0 when the change is not
		/// tied to a transaction.
		/// </summary>
		public int TransactionDBID
		{
			get { return _TransactionDBID; }
			set { _TransactionDBID = value; }
		}
	}

	/// <summary>
	/// A class to add hints and notes to differerent ReservedStock, BookStock or BookReserved methods
	/// Used to provide a meaningful history of enties
	/// </summary>
    public class BookStockHintsAndNotes
    {
		/// <summary>
		/// Notes and hint start empty, never null, so a default instance adds no text to a history
		/// entry.
		/// </summary>
		private string _Notes = "";
		private string _Hint = "";

		#region Constructor        
        /// <summary>
        /// Both arguments are optional. new BookStockHintsAndNotes() gives empty notes and an empty
        /// hint.
        /// </summary>
        public BookStockHintsAndNotes(string x_Notes = "", string x_Hint = "")
        {
			_Notes = x_Notes ?? "";
			_Hint = x_Hint ?? "";
        }
		#endregion
		/// <summary>
		/// Notes that apply to a Book operation
		/// </summary>
		public string Notes
		{
			get { return _Notes; }
			set { _Notes = value; }
		}
		/// <summary>
		/// Hints that apply to a Book operation
		/// </summary>
		public string Hint
		{
			get { return _Hint; }
			set { _Hint = value; }
		}
    }

    /// <summary>
    /// Raised for stock booking failures. It carries the DBID of the stock item involved.
    /// </summary>
    public class StockBookException : Exception
    {
		/// <summary>
		/// 0 means no stock item was set on the exception.
		/// </summary>
		private int _StockItemDBID = 0;
		public int StockItemDBID
		{
			get { return _StockItemDBID; }
			set { _StockItemDBID = value; }
		}

	}
	#endregion
}
