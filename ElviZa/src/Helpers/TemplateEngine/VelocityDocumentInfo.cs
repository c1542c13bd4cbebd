using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ElviZa.Config;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Convert = System.Convert;

using System.Text.RegularExpressions;
using System.Collections;




namespace ElviZa.Helpers.TemplateEngine
{
	/// <summary>
	/// Template data object for one sales document. ID is the document's database key; Positions
	/// holds at most the one transaction loaded by the constructor.
	/// </summary>
	public class VelocityDocumentInfo : VelocityInfoEntityBase, IVelocityExportRow
	{
		#region Klassenvariablen

		
		private int _DBID;
		private List<VelocityTransactionInfo> _Positions;

		private readonly VelocityInfoEntityBase _ShippingAdressInfo;
		private readonly VelocityInfoEntityBase _BillingAdressInfo;
		 
		#endregion // Klassenvariablen

		#region Konstruktor - Methoden

		public int ID
		{
			get
			{
				return _DBID;
			}
			set
			{
				_DBID = value;
			}
		}

		/// <summary>
		/// Initialisiert ein Document obj anhand der übergebenen Klasse
		/// </summary>
		/// <param name="x_Document">Document[TYP] Klasse</param>
		public VelocityDocumentInfo(DocumentEntity x_Document)
			:base (x_Document)
		{
			// Error check
			if (x_Document == null)
			{
				// The base constructor has already run by this point, so a null document throws
				// here rather than leaving an object whose values read as empty strings.
				throw new Exception("Document is null");
			}

			// store ID
			_DBID = x_Document.ApAppId;
			_ShippingAdressInfo = new VelocityInfoEntityBase(x_Document.ShippingAddress);
			_BillingAdressInfo = new VelocityInfoEntityBase(x_Document.BillingAddress);

			// Initialisiere Positionen.
			_Positions = new List<VelocityTransactionInfo>();
			int TransactionID = VelocityDataController.Instance.GetDocumentTransactionID(x_Document);

			// start select if called from printing
			if (TransactionID > 0)
			{
				// Prefetches items with their stock items and details, and order details with
				// buyer and buyer currencies, so templates can walk these relations without
				// further queries.
				PrefetchPath2 prefetchPath = new PrefetchPath2(EntityType.TransactionsEntity);
				prefetchPath.Add(TransactionsEntity.PrefetchPathItem).SubPath.Add(ItemsEntity.PrefetchPathStockItem)
					.SubPath.Add(StockItemEntity.PrefetchPathStockItemDetails);

				// The position's order with its buyer: this DAL holds the order and the buyer on the
				// position; the buyer's currencies are the order's own currency columns.
				prefetchPath.Add(TransactionsEntity.PrefetchPathOrder);
				prefetchPath.Add(TransactionsEntity.PrefetchPathBuyer);

				RelationPredicateBucket relationPredicate = new RelationPredicateBucket();
				relationPredicate.PredicateExpression.Add(TransactionsFields.ID == TransactionID);
				TransactionsEntity transaction;
				using (DataAccessAdapter adapter = new DataAccessAdapter())
				{
					transaction = adapter.FetchNewEntity<TransactionsEntity>(relationPredicate, prefetchPath);
				}

				// If no transaction row is found, Positions stays empty instead of holding a
				// position with no data.
				if (transaction != null)
				{
					VelocityTransactionInfo transInfo = new VelocityTransactionInfo(transaction);

					// add transinfo in doc
					_Positions.Add(transInfo);
				}
			}
		}

		/// <summary>
		/// Returns the Documents transactions
		/// </summary>
		/// <returns>List<![CDATA[<VelocityTransactionInfo>]]></returns>
		public List<VelocityTransactionInfo> Positions
		{
			get
			{
				return _Positions;
			}
			private set
			{
				_Positions = value;
			}
		}

		/// <summary>
		/// Returns the Adress of the Document
		/// </summary>
		/// <returns>VelocityInfoEntityBase</returns>
		public VelocityInfoEntityBase ShippingAddress
		{
			get
			{
				return _ShippingAdressInfo;
			}
		}

		/// <summary>
		/// Returns the Adress of the Document
		/// </summary>
		/// <returns>VelocityInfoEntityBase</returns>
		public VelocityInfoEntityBase BillingAddress
		{
			get
			{
				return _BillingAdressInfo;
			}
		}

		#endregion // Konstruktor - Methoden
	}

	#region VelocityExportDataContainerBase

	/// <summary>
	/// Base for export row sets. Rows are loaded in blocks from an ordered list of database IDs.
	/// The container is its own enumerator, so only one enumeration can run at a time and Reset
	/// returns it to the start.
	/// </summary>
	public abstract class VelocityExportDataContainerBase<T> : IEnumerable, IEnumerator
		where T : class, IVelocityExportRow
	{
		#region Klassenvariablen

		private List<int> _DBIDsToExport;
		private List<T> _LoadedRowsToExport;
		private int _LoadIndex;
		private int _EnumeratorIndex;

		#endregion // Klassenvariablen

		#region Properties

		
		protected abstract List<T> LoadBlock(List<int> x_DBIDs);
		protected abstract int LoadRowsCount { get; }

		
		/// <summary>
		/// Returns the number of exported rows
		/// </summary>
		public int Count
		{
			get
			{
				// Count is the number of IDs requested, not the number of rows loaded so far.
				return _DBIDsToExport.Count;
			}
		}

		#endregion // Properties

		#region Konstruktor - Methoden

		/// <summary>
		/// standard constructor for abstract class.
		/// </summary>
		protected VelocityExportDataContainerBase(List<int> x_DBIDsToExport)
		{
			_DBIDsToExport = x_DBIDsToExport;
			_LoadedRowsToExport = new List<T>();
			_LoadIndex = 0;
			_EnumeratorIndex = -1;
		}

		/// <summary>
		/// Loads the next slice of IDs starting at _LoadIndex and appends the rows. The block is
		/// cut to what remains: with 320 IDs and _LoadIndex 300, a block of 150 becomes 20. A null
		/// result from LoadBlock adds nothing, but the index still moves on.
		/// </summary>
		private void LoadNextBlock(int x_BlockSize)
		{
			// 'x_BlockSize' is the given maximum block size. 
			// Check if the blocksize exceeds the amount of remaining datasets.
			if (_LoadIndex + x_BlockSize > _DBIDsToExport.Count)
			{
				x_BlockSize = _DBIDsToExport.Count - _LoadIndex;
			}

			// if the remaining datasets count is 0 exit method
			if (x_BlockSize <= 0)
			{
				return;
			}

			List<int> LoadBlockDBIDs = _DBIDsToExport.GetRange(_LoadIndex, x_BlockSize);
			List<T> LoadedRows = LoadBlock(LoadBlockDBIDs);
			if (LoadedRows != null)
			{
				_LoadedRowsToExport.AddRange(LoadedRows);
			}

			_LoadIndex += x_BlockSize;
		}

		/// <summary>
		/// Loads only the first ID on its own. It does not change _LoadIndex or the loaded rows, so
		/// later block loads still start at the beginning.
		/// </summary>
		public T LoadFirstRow()
		{
			if (_DBIDsToExport.Count < 1)
			{
				return null;
			}

			List<int> FirstIdList = _DBIDsToExport.GetRange(0, 1);
			List<T> FirstRows = LoadBlock(FirstIdList);
			if (FirstRows != null && FirstRows.Count > 0)
			{
				return FirstRows[0];
			}

			return null;
		}

		public void Sort(string x_OrderByKey)
		{
			Sort(x_OrderByKey, "ASC");
		}

		/// <summary>
		/// Compares sort values as whole numbers built from their digits alone. "A-12.3" reads as
		/// 123. Values with no digits, or with too many digits for an int, fail to parse and count
		/// as 0.
		/// </summary>
		private class SortComparer : IComparer<object>
		{
			private string _SortOrder;

			public SortComparer(string x_SortOrder)
			{
				_SortOrder = x_SortOrder.ToUpper();
			}

			public int Compare(object x, object y)
			{
				var cox = Convert.ToString(x);
				var coy = Convert.ToString(y);
				cox = Regex.Replace(cox, "[^0-9]", "");
				coy = Regex.Replace(coy, "[^0-9]", "");
				int ix;
				int iy;
				int.TryParse(cox, out ix);
				int.TryParse(coy, out iy);
				if (_SortOrder == "DESC")
					return iy.CompareTo(ix);
				else
					return ix.CompareTo(iy);
			}
		}

		/// <summary>
		/// Loads every ID before sorting, so a sort reads the whole export into memory. OrderBy is
		/// stable, so rows with equal numeric keys keep their load order.
		/// </summary>
		public void Sort(string x_OrderByKey, string x_SortOrder)
		{
			// Loads in blocks of 150: 320 IDs take three calls of 150, 150 and 20.
			for (int i = 0; i < _DBIDsToExport.Count; i = i + 150)
			{
				LoadNextBlock(150);
			}

			// sort loaded rows by the value of the given key
			var SortedLoadedHolders = _LoadedRowsToExport.OrderBy(item =>
				{
					VelocityInfoBase rowInfo = item as VelocityInfoBase;
					object sortValue = rowInfo != null ? rowInfo.GetValue(x_OrderByKey) : null;

					if (x_OrderByKey == "StockItemID")
					{
						// the stock item id is sorted by its part behind the first dot
						string[] parts = Convert.ToString(sortValue).Split('.');
						// "12.34" sorts by 34. A value without a dot is used whole.
						sortValue = parts.Length > 1 ? parts[1] : parts[0];
					}

					return sortValue;
				}, new SortComparer(x_SortOrder));

			// replace not sorted list with sorted list
			_LoadedRowsToExport = SortedLoadedHolders.ToList();
			// Enumeration starts again from the first sorted row.
			_EnumeratorIndex = -1;
		}

		#endregion // Konstruktor - Methoden

		#region Enumerator methodes

		public IEnumerator GetEnumerator()
		{
			return this;
		}

		public object Current
		{
			get
			{
				// Before any rows are loaded, Current is null instead of throwing.
				if (_LoadedRowsToExport != null
					&& _LoadedRowsToExport.Count > 0)
				{
					return _LoadedRowsToExport[_EnumeratorIndex];
				}
				else
				{
					return null;
				}
			}
		}

		public bool MoveNext()
		{
			// The upper bound is the number of requested IDs, not the number of loaded rows.
			if (_EnumeratorIndex < _DBIDsToExport.Count - 1)
			{
				_EnumeratorIndex++;
				return true;
			}
			else
			{
				return false;
			}
		}

		public void Reset()
		{
			_EnumeratorIndex = -1;
		}

		#endregion // Enumerator methodes
	}

	#endregion // VelocityExportDataContainerBase

	#region VelocityExportDocumentsContainer

    public partial class VelocityExportDocumentsContainer : VelocityExportDataContainerBase<VelocityDocumentInfo>
	{
		#region Klassenvariablen

		private DocumentType _DocumentType;

		#endregion // Klassenvariablen

		public VelocityExportDocumentsContainer(List<int> x_DBIDsToExport)
			: base(x_DBIDsToExport)
		{
		}

		/// <summary>
		/// An empty ID list returns null, which LoadNextBlock treats as no rows. Rows come back
		/// ordered by ID ascending, not in the order of x_DBIDs.
		/// </summary>
		protected override List<VelocityDocumentInfo> LoadBlock(List<int> x_DBIDs)
		{
			if (x_DBIDs.Count < 1)
			{
				return null;
			}

			PredicateExpression docPredicate = new PredicateExpression();
			docPredicate.Add(DocumentFields.ApAppId == x_DBIDs);

			PrefetchPath2 documentPrefetchPath = new PrefetchPath2(EntityType.DocumentEntity);

			documentPrefetchPath.Add(DocumentEntity.PrefetchPathTransactions);

			SortExpression sortExpression = new SortExpression(new SortClause(DocumentFields.ApAppId, SortOperator.Ascending));

			// Documents are fetched together with their transactions.
			return VelocityDataController.Instance.LoadEntityCollection
				<VelocityDocumentInfo,
				EntityCollection<DocumentEntity>,
				DocumentEntity,
				DocumentFields>(docPredicate, documentPrefetchPath, sortExpression);
		}

		protected override int LoadRowsCount
		{
			get
			{
				return VelocityDataController.Instance.GetEntityCollectionCount<DocumentEntity>();
			}
		}
	}

	#endregion // VelocityExportDocumentsContainer

	#region VelocityExportStockItemsContainer

	public partial class VelocityExportStockItemsContainer : VelocityExportDataContainerBase<VelocityStockRowInfo>
	{
		public VelocityExportStockItemsContainer(List<int> x_DBIDsToExport)
			: base(x_DBIDsToExport)
		{
		}

		#region methods

		protected override List<VelocityStockRowInfo> LoadBlock(List<int> x_DBIDs)
		{
			if (x_DBIDs.Count < 1)
			{
				return null;
			}

			PredicateExpression StockPredicate = new PredicateExpression();
			StockPredicate.Add(StockItemFields.ID == x_DBIDs);

			PrefetchPath2 stockItemPrefetchPath = new PrefetchPath2(EntityType.StockItemEntity);
			// Prefetches stock item details and master stock items along with each stock item.
			stockItemPrefetchPath.Add(StockItemEntity.PrefetchPathStockItemDetails);
			stockItemPrefetchPath.Add(StockItemEntity.PrefetchPathParentStockItem);

			SortExpression sortExpression = new SortExpression(new SortClause(StockItemFields.ID, SortOperator.Ascending));

			return VelocityDataController.Instance.LoadEntityCollection
				<VelocityStockRowInfo,
				EntityCollection<StockItemEntity>,
				StockItemEntity,
				StockItemFields>(StockPredicate, stockItemPrefetchPath, sortExpression);
		}

		protected override int LoadRowsCount
		{
			get
			{
				return VelocityDataController.Instance.GetEntityCollectionCount<StockItemEntity>();
			}
		}

		#endregion // methods
	}

	#endregion // VelocityExportStockItemsContainer

	#region VelocityPaymentInfo

	/// <summary>
	/// Template data object for one payment, keyed by the payment's database ID.
	/// </summary>
	public class VelocityPaymentInfo : VelocityInfoEntityBase
	{
		#region Klassenvariablen

		private int _DBID;

		#endregion // Klassenvariablen

		#region Konstruktor - Methoden

		public VelocityPaymentInfo(ApPaymentsEntity x_Payment)
			:base (x_Payment)
		{
			_DBID = x_Payment.PaymentId;
		}

		public int ID 
		{
			get
			{
				return _DBID;
			}
			set
			{
				_DBID = value;
			}
		}

		#endregion // Konstruktor - Methoden
	}

	#endregion // VelocityPaymentInfo

	#region VelocityTransactionInfo


	/// <summary>
	/// Template data object for one transaction. StockItem is the stock item of the transaction's
	/// listing (prefetched with the transaction), null when it has none.
	/// </summary>
	public class VelocityTransactionInfo : VelocityInfoEntityBase, IVelocityExportRow
	{
		#region Klassenvariablen
		
		private int _DBID;
		private VelocityStockRowInfo _StockItemInfo;

		#endregion // Klassenvariablen

		#region Konstruktor - Methoden

		public int ID
		{
			get
			{
				return _DBID;
			}
			set
			{
				_DBID = value;
			}
		}

		/// <summary>
		/// Initialisiert ein Transaction obj anhand der übergebenen Transaction Klasse als Basis die restlichen Werte wurden diesem übergeben.
		/// </summary>
		/// <param name="x_Transaction"> Transactions[Typ] Klasse mit mehreren "Untertabellen"</param>
		public VelocityTransactionInfo(TransactionsEntity x_Transaction)
			:base (x_Transaction)
		{
			_DBID = x_Transaction.ID;
			if (x_Transaction.Item?.StockItem != null)
				_StockItemInfo = new VelocityStockRowInfo(x_Transaction.Item.StockItem, null, x_Transaction.ID);
		}

		/// <summary>
		/// Gibt den StockItem des Document zurück.
		/// </summary>
		/// <returns>VelocityStockRowInfo</returns>
		public VelocityStockRowInfo StockItem
		{
			get
			{
				return _StockItemInfo;
			}
			private set
			{
				_StockItemInfo = value;
			}
		}

		#endregion // Konstruktor - Methoden
	}

	#endregion // VelocityTransactionInfo

	#region VelocityInfoEntityBase

	public class VelocityInfoEntityBase : VelocityInfoBase
    {
        #region Variables

		private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(VelocityInfoEntityBase));
		/// <summary>
		/// Entity whose fields are exposed by name. It is null when the object was built without an
		/// entity or with a null one.
		/// </summary>
		protected EntityBase2 _Entity;
		protected bool _LoadFailed = false;
		protected Hashtable _HtAdditionalValues;
		#endregion // Variables

		#region Constructors

		// possibly this was wrongly implemented, because it can´t deal with subentity´s
		public VelocityInfoEntityBase(EntityBase2 x_Entity)
        {
			_Entity = x_Entity;
			_HtAdditionalValues = new Hashtable();

			if (x_Entity == null)
			{
				_LoadFailed = true;
			}
        }

		public VelocityInfoEntityBase()
		{
			_HtAdditionalValues = new Hashtable();
		}

        #endregion // Konstruktor

        #region Properties/Methods

		/// <summary>
		/// Always true, including when the entity failed to load.
		/// </summary>
		public bool IsValid
		{
			get
			{
				return true;
			}
		}


        /// <summary>
        /// Gets the value of the field specified in the formatted string
        /// </summary>
        /// <param name="x_Key">Search term</param>
        /// <returns>the value of the found field</returns>
        public override object GetValue(string x_Key)
        {
			// If the desired entity couldn't be loaded, return an empty string.
			if (_LoadFailed)
			{
				return "";
			}

            return base.GetValue(x_Key);
        }

        /// <summary>
        /// The entity's field of that name (as this client names it), else the additional value of the key.
        /// </summary>
        protected override object GetKeyValue(string x_Key)
        {
            if (_Entity != null)
                for (int i = 0; i < _Entity.Fields.Count; i++)
                    if (CheckMandantFieldName(_Entity.Fields[i]).Name == x_Key)
                        return _Entity.Fields[i].CurrentValue;
            return _HtAdditionalValues[x_Key];
        }

        /// <summary>
        /// Returns a comma-separated list of all contained fields in this object.
        /// </summary>
        /// <returns>Comma-separated list of all fields</returns>
        public virtual string GetFieldList()
        {
            return GetFieldList("{0}");
        }

        /// <summary>
        /// Returns a comma-separated list of all contained fields in this object, formatted according to the supplied format information.
        /// </summary>
        /// <remarks>
        /// ACHTUNG: If an entity identifier is specified, it is necessary to edit the returned string to remove these entity identifiers.
        /// Example: If the identifier 'Orders' is specified, the field 'Orders.Name' is a part of the collection. However, the Group 'Buyer' is located
        /// within an umbrella item in the list template ('OrdersForBuyerGroup'). It is therefore necessary to delete the identifier 'Orders' from all
        /// field names so that the list displays the list fields of this group correctly.
        /// </remarks>
        /// <param name="x_FormatPattern">Format string</param>
        /// <returns>Formatted comma-separated list</returns>
        public virtual string GetFieldList(string x_FormatPattern)
        {
			if (x_FormatPattern == null)
			{
				return "";
			}

			string[] FormatParts = x_FormatPattern.Split(new string[] { "{0}" }, StringSplitOptions.None);
			StringBuilder FieldList = new StringBuilder();
			IEntityFields2 EntityCollection;

			int NumberOfFields;
			IEntityField2 Field;
			
			if (_Entity == null)
			{
				return null;
			}

			EntityCollection = _Entity.Fields;

			for(int i = 0; i < FormatParts.Length; i++)
			{
				// Start with format string
				FieldList.Append(FormatParts[i]);

				// Get fieldname
				if(i < (FormatParts.Length - 1))
				{
					NumberOfFields = EntityCollection.Count;
					for (int j = 0; j < NumberOfFields; j++)
					{
						// Get fieldname
						Field = (IEntityField2)EntityCollection[j];

				      // Primary and foreign key fields are left out of the list.
				      if (Field.IsPrimaryKey) continue;
				      if (Field.IsForeignKey) continue;

               // Prüfe auf Mandanten spezifische funktionalität
               Field = CheckMandantFieldName(Field);

						// Add fieldname
						FieldList.Append(Field.Name);

						// Add separator if it's there
						if (j < (NumberOfFields - 1))
						{
							FieldList.Append(",");
						}
					}
				}
			}

      try
      {
        if (FieldList.Length > 0)
        {
          // A pattern with no text and no placeholder builds an empty list, so the pattern itself
          // is returned.
          x_FormatPattern = FieldList.ToString();
        }
      }
      catch (Exception e)
      {
        Logger.Debug("VelocityInfoEntityBase.GetFieldList x_FormatPattern " + x_FormatPattern, e);
      }

			return x_FormatPattern;
        }

        /// <summary>
        /// Returns a formatted string like comma-separated list of all contained fields in this object
        /// </summary>
        /// <returns>Formatted string like comma-separated list of all fields.</returns>
        public virtual string GetAvailableFieldNames()
        {
            return GetFieldList("'{0}',");
        }

		/// <summary>
		/// A key is accepted when it is a known entry of the right type, or else when it matches a
		/// field name of the entity after the Mandant name check.
		/// </summary>
		protected override bool CheckEntry(string x_Key, Type x_Type)
		{
			bool b = base.CheckEntry(x_Key, x_Type);

			if (b)
			{
				// Return value of returned Entry must be the same as defined in EntryType
				b = IsType(_HtKeyTypes[x_Key], x_Type);
			}
			else if (_Entity != null)
			{
				// Maybe it's a field of the connected entity
				for (int i = 0; i < _Entity.Fields.Count; i++)
				{

               // Prüfe auf Mandanten spezifische funktionalität
               IEntityField2 field = CheckMandantFieldName(_Entity.Fields[i]);

					if (field.Name == x_Key)
					{
						b = true;
						break;
					}
				}
			}
			
			return b;
		}

		/// <summary>
		/// The value type of each entry key; an entry without a registered type takes any type.
		/// </summary>
		protected Hashtable _HtKeyTypes = new Hashtable();

		protected static bool IsType(object x_KeyType, Type x_Type)
		{
			return x_KeyType is not Type keyType || x_Type == null || x_Type.IsAssignableFrom(keyType);
		}

		/// <summary>
		/// The field as this client (Mandant) names it; this generation has no client-specific
		/// field names, so the field stays as it is.
		/// </summary>
		protected IEntityField2 CheckMandantFieldName(IEntityField2 x_Field)
		{
			return x_Field;
		}

        #endregion // Properties/Methods
    }

	#endregion // VelocityInfoEntityBase

	#region VelocityStockItemDetailsInfo

	public class VelocityStockItemDetailsInfo : VelocityInfoEntityBase
    {

		public VelocityStockItemDetailsInfo(StockItemDetailEntity x_StockItemDetails)
			: base(x_StockItemDetails) 
		{
			
		}
        // Static Variables
        protected static Dictionary<string, string> _NameMapping = null;

		protected override Dictionary<string, string> GetKeyMappingTable()
		{
			InitNameMapping();

			return _NameMapping;
		}

		/// <summary>
		/// Shortens the physical column-names from StockItem
		/// </summary>
		protected void InitNameMapping()
		{
			// NameMapping not already initialied?
			if (_NameMapping != null)
			{
				return;
			}

			_NameMapping = new Dictionary<string, string>();

			IEntityField2 field;

			for (int i = 0; i < _Entity.Fields.Count; i++)
			{
				field = _Entity.Fields[i];
				_NameMapping[field.Name] = field.MappedFieldName;
			}
		}
	}

	#endregion // VelocityStockItemDetailsInfo

	#region VelocityStockRowInfo

	public class VelocityStockRowInfo : VelocityInfoEntityBase, IVelocityExportRow
    {
		#region Klassenvariablen

		private int _DBID;
        // Static Variables
        protected static Dictionary<string, string> _NameMapping = null;

		private int _TransactionDBID;

		#endregion // Klassenvariablen

		#region Properties

		public int ID
		{
			get
			{
				return _DBID;
			}
			set
			{
				_DBID = value;
			}
		}

		public int TransactionDBID
		{
			get
			{
				return _TransactionDBID;
			}
			set
			{
				_TransactionDBID = value;
			}
		}

		#endregion Properties

		#region Constructor + methods


        /// <summary>
        /// Builds a row with IDs only. No entity is set, so entity-based members such as
        /// GetFieldList have no fields to read.
        /// </summary>
        public VelocityStockRowInfo(int x_StockItemDBID, int x_TransactionDBID)
		{
			_DBID = x_StockItemDBID;
			_TransactionDBID = x_TransactionDBID;
		}

		/// <summary>
		/// Initialisiert ein StockItem obj anhand der übergebenen StockItems[Typ] Klasse als Basis die restlichen Werte wurden diesem übergeben.
		/// </summary>
        /// <param name="x_StockItem">StockItemEntity</param>
        /// <param name="x_AdditionalValues">Zusätzliche Werte des StockItem</param>
        /// <param name="x_TransactionDBID">ID der Transaction, die zum zugehörigen StockItem gehört</param>
        public VelocityStockRowInfo(StockItemEntity x_StockItem, Hashtable x_AdditionalValues, int x_TransactionDBID)
        {
			if (x_AdditionalValues != null)
			{
				// Cloned so that later changes to the caller's table do not show up in this row.
				_HtAdditionalValues = (Hashtable)x_AdditionalValues.Clone();
			}
			_Entity = x_StockItem;
			_DBID = x_StockItem.ID;
			_TransactionDBID = x_TransactionDBID;
        }


        #endregion // Properties/Methods

        /// <summary>
        /// Shortens the physical column-names from StockItem
        /// </summary>
        protected void InitNameMapping()
        {
            // NameMapping not already initialied?
            if (_NameMapping != null)
            {
                return;
            }

            _NameMapping = new Dictionary<string, string>();

            IEntityField2 field;

            for (int i = 0; i < _Entity.Fields.Count; i++)
            {
                field = _Entity.Fields[i];
                _NameMapping[field.Name] = field.MappedFieldName;
            }
		}

		protected override Dictionary<string, string> GetKeyMappingTable()
		{
			InitNameMapping();

			return _NameMapping;
		}

        /// <summary>
        /// Returns the details of the stock item for the given site.
        /// </summary>
        /// <param name="x_SiteId">SiteId to retrieve details for</param>
        /// <returns>Details or null</returns>
        public VelocityStockItemDetailsInfo GetDetails(int x_SiteId)
        {
            int SiteId = x_SiteId;

            StockItemDetailEntity stockitemDetailEntity = VelocityDataController.Instance.GetStockItemDetailEntity(_DBID, SiteId);

            // No results found?
            if (stockitemDetailEntity == null)
            {
                return null;
            }

            return new VelocityStockItemDetailsInfo(stockitemDetailEntity);
		}
        
        public string GetMarketplaceCatIDFromSmartCat(string x_Marketplace)
        {
			// Enum.Parse throws when x_Marketplace is not a PlatformTypes name. The SmartLinkID
			// cast throws when that field holds null.
			return VelocityDataController.Instance.GetMarketplaceCatIdFromSmartLink(
				(int)Enum.Parse(typeof(ElviZa.BLL.Managers.SmartCategoryManager.SmartCategoryMarketplaceType), x_Marketplace),
				(int)_Entity.Fields["SmartLinkID"].CurrentValue
			);
        }

		/// <summary>
		/// Returns the value of a supplied variation-name.
		/// </summary>
		/// <param name="x_VariationName">Name of variation to get value of.</param>
		/// <returns>If a variation-value is found; variation-value; Else 'null'.</returns>
		public string GetVariationData(string x_VariationName)
		{
			return VelocityDataController.Instance.GetVariationData(_DBID, x_VariationName);
		}

		/// <summary>
		/// Returns a list of strings representating the variation-names and variation-values of a given StockItem.
		/// Format is: *variationname*=*variationalue*
		/// </summary>
		/// <returns>List of strings.</returns>
		public List<KeyValuePair<string, string>> GetVariationData()
		{
			// Variations are looked up only when the row carries a VariationValueIDList value;
			// otherwise the list is empty.
			if (_HtAdditionalValues == null
				|| _HtAdditionalValues["VariationValueIDList"] == null)
			{
				return new List<KeyValuePair<string, string>>();
			}

			var variations = VelocityDataController.Instance.GetVariationsOfStockItem(_DBID);

			// OrderByDescending with a reversed comparer gives names in ascending order.
			return variations != null && variations.Count() > 0 ? variations.Select(var => new KeyValuePair<string, string>(var.Name, var.Value)).
				OrderByDescending(x => x.Key, Comparer<String>.Create((x, y) => y.CompareTo(x))).ToList() : new List<KeyValuePair<string, string>>();
			
		}

		public VelocityStockRowInfo GetParent()
		{
			// The parent is built from its ID only, with transaction ID 0.
			return new VelocityStockRowInfo(((StockItemEntity)_Entity).ParentStockItemDBID, 0);
		}


     /// <summary>
     /// Fetches the direct children, the stock items whose ParentStockItemDBID is this item's ID, and
     /// returns them as ID-only rows that carry this row's transaction ID.
     /// </summary>
     public List<VelocityStockRowInfo> GetStockItemChildsList()
		{
			List<VelocityStockRowInfo> LStockVariants = new List<VelocityStockRowInfo>();
			PrefetchPath2 prefetchPath = new PrefetchPath2(EntityType.StockItemEntity);
			prefetchPath.Add(StockItemEntity.PrefetchPathStockItemDetails);
			RelationPredicateBucket relationPredicate = new RelationPredicateBucket();
			relationPredicate.PredicateExpression.Add(StockItemFields.ParentStockItemDBID == ((StockItemEntity)_Entity).ID);
			EntityCollection<StockItemEntity> ChildStockItems = new EntityCollection<StockItemEntity>();
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(ChildStockItems, relationPredicate, prefetchPath);
			}

			foreach (StockItemEntity ChildStockItem in ChildStockItems)
			{
				LStockVariants.Add(new VelocityStockRowInfo(ChildStockItem.ID, _TransactionDBID));
			}

			return LStockVariants;
		}

		/// <summary>
		/// Returns paths to images relative to template image folder.
		/// Example: \StockItem-1\Image-1.jpg
		/// </summary>
		public List<string> GetImagesRelativePath()
		{
			return GetImagesRelativePath(@"\");
		}

		/// <summary>
		/// Returns paths to images relative to template image folder with given path delimiter.
		/// Example: \StockItem-1\Image-1.jpg
		/// </summary>
		public List<string> GetImagesRelativePath(string x_PathDelimiter)
		{
			return VelocityDataController.Instance.GetImagesRelativeToTemplateDir(_Entity, x_PathDelimiter);
		}

		public Dictionary<string, int> GetStockByStockLocation(string x_StockName)
		{
			Dictionary<string, int> stockDict = new Dictionary<string, int>();

			return stockDict;
		}

		/// <summary>
		/// Returns a hashtable containing the properties for a chosen group ex.("HaendlerBundInfo_1").
		/// </summary>
		public Hashtable GetProperties(string x_Group)
		{
			return VelocityDataController.Instance.LoadPropertiesGroup(((StockItemEntity)_Entity).ID, x_Group);
		}

		/// <summary>
		/// Returns a properties string for a chosen group as specified in the StockItemProperties_StockItem table, with all but the _Value attributes stripped (leaving the key value pairs). ex.("HaendlerBundInfo_1")
		/// </summary>
		public string GetProperty(string x_Group, string x_Key)
		{
			return VelocityDataController.Instance.LoadPropertyFromGroup(((StockItemEntity)_Entity).ID, x_Group, x_Key);
		}

		/// <summary>
		/// Returns a generically typed list with all the bookstock info of all the TransactionBookStatus for the StockItem obj.
		/// </summary>
		public List<BookStockInfo> GetBookStockInfo()
		{
			return VelocityDataController.Instance.GetBookStockInfoForStockItem(_DBID);
		}

		/// <summary>
		/// Returns a generically typed list with all the bookstock info of all the TransactionBookStatus for the chosen StockItemDBID.
		/// </summary>
		public List<BookStockInfo> GetBookStockInfo(int x_StockItemDBID)
		{
			return VelocityDataController.Instance.GetBookStockInfoForStockItem(x_StockItemDBID);
		}

    }

	#endregion // VelocityStockRowInfo

}
