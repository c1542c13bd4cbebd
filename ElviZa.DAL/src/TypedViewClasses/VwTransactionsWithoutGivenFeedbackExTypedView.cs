/*
 * Holds rows of the VwTransactionsWithoutGivenFeedbackEx view in memory as a DataTable with 25
 * typed, read-only columns, whose rows are VwTransactionsWithoutGivenFeedbackExRow objects. Before
 * any instance exists, the static constructor builds shared custom-property tables, one empty
 * table per column name. The public constructor creates every column in a fixed order and then
 * asks EntityFieldsFactory for the field set that GetFieldsInfo returns. Tables rebuilt by
 * deserialization or cloning already hold their columns, so InitMembers only looks each one up
 * again by name to refill the column fields. Callers read rows through the indexer, enumeration or
 * Count, and the internal column properties give code in the same assembly direct access to each
 * DataColumn.
 */
namespace ElviZa.DAL.TypedViewClasses {
    /// <summary>Summary description for VwTransactionsWithoutGivenFeedbackExTypedView.</summary>
    [System.Serializable()]
    [System.ComponentModel.DesignerCategory("Code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class VwTransactionsWithoutGivenFeedbackExTypedView : System.Data.DataTable, System.Collections.IEnumerable, SD.LLBLGen.Pro.ORMSupportClasses.ITypedView2 {
        /// <summary>
        /// Each _column field caches the DataColumn of the same name so the typed properties can
        /// return it without a string lookup. The public constructor sets these fields in
        /// InitClass; deserialization and cloning set them in InitMembers.
        /// </summary>
        private System.Data.DataColumn _columnID;
        private System.Data.DataColumn _columnItemID;
        private System.Data.DataColumn _columnTransactionID;
        private System.Data.DataColumn _columnItemTitle;
        private System.Data.DataColumn _columnCreatedDate;
        private System.Data.DataColumn _columnApAppOrderId;
        private System.Data.DataColumn _columnOrderNr;
        private System.Data.DataColumn _columnTotalCost;
        private System.Data.DataColumn _columnAmountPaid;
        private System.Data.DataColumn _columnAppPaid;
        private System.Data.DataColumn _columnEnvironmentID;
        private System.Data.DataColumn _columnSiteID;
        private System.Data.DataColumn _columnBuyerUserId;
        private System.Data.DataColumn _columnDbUserID;
        private System.Data.DataColumn _columnFeedbackLeft;
        private System.Data.DataColumn _columnFeedbackReceived;
        private System.Data.DataColumn _columnAppShipped;
        private System.Data.DataColumn _columnBuyerAppFeedbackId;
        private System.Data.DataColumn _columnBuyerFeedbackRole;
        private System.Data.DataColumn _columnBuyerCommentText;
        private System.Data.DataColumn _columnBuyerCommentType;
        private System.Data.DataColumn _columnBuyerCommentingUserId;
        private System.Data.DataColumn _columnBuyerFollowup;
        private System.Data.DataColumn _columnBuyerResponse;
        private System.Data.DataColumn _columnBuyerTimeOfComment;
        /// <summary>
        /// Field set describing the view's columns, filled from EntityFieldsFactory as the last
        /// step of InitClass and returned unchanged by GetFieldsInfo.
        /// </summary>
        private SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 _fields;
        /// <summary>
        /// Equals the number of columns InitClass creates and the number of keys
        /// SetupCustomPropertyHashtables adds, 25 in each case. Adding or removing a column means
        /// changing all three together.
        /// </summary>
        private const int AmountOfFields = 25;
        /// <summary>
        /// Shared by all instances because it is static. SetupCustomPropertyHashtables creates it
        /// empty and puts no entries in it, so CustomProperties starts out as an empty table.
        /// </summary>
        private static System.Collections.Hashtable _customProperties;
        /// <summary>
        /// Maps each column name to its own Hashtable of per-field custom properties, also shared
        /// by all instances. Every inner table starts empty.
        /// </summary>
        private static System.Collections.Hashtable _fieldsCustomProperties;
        
        /// <summary>
        /// Runs once per application domain, before the first instance is created or a static
        /// member is read, so CustomProperties and FieldsCustomProperties are never null when
        /// accessed. If it throws, for example on a duplicate key, the type becomes unusable
        /// through a TypeInitializationException.
        /// </summary>
        static VwTransactionsWithoutGivenFeedbackExTypedView() {
            SetupCustomPropertyHashtables();
        }
        /// <summary>
        /// Passes the view name to DataTable as the TableName, then builds the columns. This is the
        /// path that also sets _fields.
        /// </summary>
        public VwTransactionsWithoutGivenFeedbackExTypedView() : 
                base("VwTransactionsWithoutGivenFeedbackEx") {
            InitClass();
        }
        
        /// <summary>
        /// Used when a serialized table is read back. The base constructor restores the columns
        /// from the stream, so only the cached column fields need to be re-bound by name; InitClass
        /// is not called here because it would add the columns a second time.
        /// </summary>
        protected VwTransactionsWithoutGivenFeedbackExTypedView(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            InitMembers();
        }
        
        /// <summary>
        /// Returns the field set created at the end of InitClass, so repeated calls return the same
        /// object.
        /// </summary>
        public SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 GetFieldsInfo() {
            return _fields;
        }

        /// <summary>
        /// Enumerates Rows directly, so the items are the typed rows created by NewRowFromBuilder.
        /// Changing Rows during the enumeration follows DataRowCollection's enumerator rules.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>
        /// DataTable calls this whenever it creates a row, for example from NewRow or while loading
        /// data. Returning the typed row here is what makes the cast in the indexer valid.
        /// </summary>
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder rowBuilder) {
            return new VwTransactionsWithoutGivenFeedbackExRow(rowBuilder);
        }
        
        /// <summary>
        /// Builds the two static tables. Hashtable.Add throws ArgumentException on a key that
        /// already exists, so each column name must appear exactly once.
        /// </summary>
        private static void SetupCustomPropertyHashtables() {
            _customProperties= new System.Collections.Hashtable();
            _fieldsCustomProperties = new System.Collections.Hashtable();
            // One variable is reused, but every column receives a newly created Hashtable. The 25
            // entries therefore never share an inner table, and a property added for one field
            // does not show up under another.
            System.Collections.Hashtable fieldHashtable;
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("ID", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("ItemID", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("TransactionID", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("ItemTitle", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("ApAppOrderId", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("OrderNr", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("TotalCost", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("AmountPaid", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("AppPaid", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("EnvironmentID", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("SiteID", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("BuyerUserId", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("DbUserID", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("FeedbackLeft", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("FeedbackReceived", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("AppShipped", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("BuyerAppFeedbackId", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("BuyerFeedbackRole", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("BuyerCommentText", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("BuyerCommentType", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("BuyerCommentingUserId", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("BuyerFollowup", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            _fieldsCustomProperties.Add("BuyerResponse", fieldHashtable);
            fieldHashtable = new System.Collections.Hashtable();
            // The last key added; the order of keys does not matter to a Hashtable, but the list
            // must name the same 25 columns that InitClass creates.
            _fieldsCustomProperties.Add("BuyerTimeOfComment", fieldHashtable);
        }
        
        /// <summary>
        /// Creates, adds and configures the columns in the order the view's fields are listed,
        /// which also fixes each column's ordinal, for example ID at 0 and BuyerTimeOfComment at
        /// 24. Reordering these blocks changes which ordinal a caller reading by index gets.
        /// </summary>
        private void InitClass() {
            // A null expression makes this a stored column rather than a computed one.
            // MappingType.Element makes it appear as a child element when the table is written as
            // XML. The same arguments are used for every column below.
            this._columnID = new System.Data.DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnID);
            // ReadOnly is set after the column is added. DataTable then refuses any change to this
            // value once a row belongs to the table, throwing ReadOnlyException, so rows of this
            // view are meant to be read, not edited.
            this._columnID.ReadOnly = true;
            // The caption is set to the column name itself, so bound grids show the raw names as
            // headers.
            this._columnID.Caption = "ID";
            this._columnItemID = new System.Data.DataColumn("ItemID", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnItemID);
            this._columnItemID.ReadOnly = true;
            this._columnItemID.Caption = "ItemID";
            this._columnTransactionID = new System.Data.DataColumn("TransactionID", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnTransactionID);
            this._columnTransactionID.ReadOnly = true;
            this._columnTransactionID.Caption = "TransactionID";
            this._columnItemTitle = new System.Data.DataColumn("ItemTitle", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnItemTitle);
            this._columnItemTitle.ReadOnly = true;
            this._columnItemTitle.Caption = "ItemTitle";
            // DateTime column; like the other value-type columns here, it keeps DataColumn's
            // default of allowing DBNull, so a row can hold no value for it.
            this._columnCreatedDate = new System.Data.DataColumn("CreatedDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnCreatedDate);
            this._columnCreatedDate.ReadOnly = true;
            this._columnCreatedDate.Caption = "CreatedDate";
            this._columnApAppOrderId = new System.Data.DataColumn("ApAppOrderId", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnApAppOrderId);
            this._columnApAppOrderId.ReadOnly = true;
            this._columnApAppOrderId.Caption = "ApAppOrderId";
            this._columnOrderNr = new System.Data.DataColumn("OrderNr", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnOrderNr);
            this._columnOrderNr.ReadOnly = true;
            this._columnOrderNr.Caption = "OrderNr";
            // TotalCost and AmountPaid use decimal, which keeps monetary amounts without the
            // rounding errors of binary floating point.
            this._columnTotalCost = new System.Data.DataColumn("TotalCost", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnTotalCost);
            this._columnTotalCost.ReadOnly = true;
            this._columnTotalCost.Caption = "TotalCost";
            this._columnAmountPaid = new System.Data.DataColumn("AmountPaid", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnAmountPaid);
            this._columnAmountPaid.ReadOnly = true;
            this._columnAmountPaid.Caption = "AmountPaid";
            // Stored as bool, so a database null for this flag surfaces as DBNull rather than
            // false.
            this._columnAppPaid = new System.Data.DataColumn("AppPaid", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnAppPaid);
            this._columnAppPaid.ReadOnly = true;
            this._columnAppPaid.Caption = "AppPaid";
            this._columnEnvironmentID = new System.Data.DataColumn("EnvironmentID", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnEnvironmentID);
            this._columnEnvironmentID.ReadOnly = true;
            this._columnEnvironmentID.Caption = "EnvironmentID";
            this._columnSiteID = new System.Data.DataColumn("SiteID", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnSiteID);
            this._columnSiteID.ReadOnly = true;
            this._columnSiteID.Caption = "SiteID";
            this._columnBuyerUserId = new System.Data.DataColumn("BuyerUserId", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnBuyerUserId);
            this._columnBuyerUserId.ReadOnly = true;
            this._columnBuyerUserId.Caption = "BuyerUserId";
            this._columnDbUserID = new System.Data.DataColumn("DbUserID", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnDbUserID);
            this._columnDbUserID.ReadOnly = true;
            this._columnDbUserID.Caption = "DbUserID";
            this._columnFeedbackLeft = new System.Data.DataColumn("FeedbackLeft", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnFeedbackLeft);
            this._columnFeedbackLeft.ReadOnly = true;
            this._columnFeedbackLeft.Caption = "FeedbackLeft";
            this._columnFeedbackReceived = new System.Data.DataColumn("FeedbackReceived", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnFeedbackReceived);
            this._columnFeedbackReceived.ReadOnly = true;
            this._columnFeedbackReceived.Caption = "FeedbackReceived";
            this._columnAppShipped = new System.Data.DataColumn("AppShipped", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnAppShipped);
            this._columnAppShipped.ReadOnly = true;
            this._columnAppShipped.Caption = "AppShipped";
            this._columnBuyerAppFeedbackId = new System.Data.DataColumn("BuyerAppFeedbackId", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnBuyerAppFeedbackId);
            this._columnBuyerAppFeedbackId.ReadOnly = true;
            this._columnBuyerAppFeedbackId.Caption = "BuyerAppFeedbackId";
            this._columnBuyerFeedbackRole = new System.Data.DataColumn("BuyerFeedbackRole", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnBuyerFeedbackRole);
            this._columnBuyerFeedbackRole.ReadOnly = true;
            this._columnBuyerFeedbackRole.Caption = "BuyerFeedbackRole";
            this._columnBuyerCommentText = new System.Data.DataColumn("BuyerCommentText", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnBuyerCommentText);
            this._columnBuyerCommentText.ReadOnly = true;
            this._columnBuyerCommentText.Caption = "BuyerCommentText";
            this._columnBuyerCommentType = new System.Data.DataColumn("BuyerCommentType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnBuyerCommentType);
            this._columnBuyerCommentType.ReadOnly = true;
            this._columnBuyerCommentType.Caption = "BuyerCommentType";
            this._columnBuyerCommentingUserId = new System.Data.DataColumn("BuyerCommentingUserId", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnBuyerCommentingUserId);
            this._columnBuyerCommentingUserId.ReadOnly = true;
            this._columnBuyerCommentingUserId.Caption = "BuyerCommentingUserId";
            this._columnBuyerFollowup = new System.Data.DataColumn("BuyerFollowup", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnBuyerFollowup);
            this._columnBuyerFollowup.ReadOnly = true;
            this._columnBuyerFollowup.Caption = "BuyerFollowup";
            this._columnBuyerResponse = new System.Data.DataColumn("BuyerResponse", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnBuyerResponse);
            this._columnBuyerResponse.ReadOnly = true;
            this._columnBuyerResponse.Caption = "BuyerResponse";
            this._columnBuyerTimeOfComment = new System.Data.DataColumn("BuyerTimeOfComment", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._columnBuyerTimeOfComment);
            this._columnBuyerTimeOfComment.ReadOnly = true;
            this._columnBuyerTimeOfComment.Caption = "BuyerTimeOfComment";
// Runs only after all columns exist. The factory is given the TypedViewType value for this view,
// and the result is what GetFieldsInfo hands back.
_fields = ElviZa.DAL.FactoryClasses.EntityFieldsFactory.CreateTypedViewEntityFieldsObject(ElviZa.DAL.TypedViewType.VwTransactionsWithoutGivenFeedbackExTypedView);        }
        
        /// <summary>
        /// Re-binds each cached column field by name after the columns were created elsewhere, by
        /// deserialization or by Clone. DataColumnCollection returns null for a name it does not
        /// hold, so a renamed column leaves its field null instead of throwing here.
        /// </summary>
        private void InitMembers() {
            this._columnID = base.Columns["ID"];
            this._columnItemID = base.Columns["ItemID"];
            this._columnTransactionID = base.Columns["TransactionID"];
            this._columnItemTitle = base.Columns["ItemTitle"];
            this._columnCreatedDate = base.Columns["CreatedDate"];
            this._columnApAppOrderId = base.Columns["ApAppOrderId"];
            this._columnOrderNr = base.Columns["OrderNr"];
            this._columnTotalCost = base.Columns["TotalCost"];
            this._columnAmountPaid = base.Columns["AmountPaid"];
            this._columnAppPaid = base.Columns["AppPaid"];
            this._columnEnvironmentID = base.Columns["EnvironmentID"];
            this._columnSiteID = base.Columns["SiteID"];
            this._columnBuyerUserId = base.Columns["BuyerUserId"];
            this._columnDbUserID = base.Columns["DbUserID"];
            this._columnFeedbackLeft = base.Columns["FeedbackLeft"];
            this._columnFeedbackReceived = base.Columns["FeedbackReceived"];
            this._columnAppShipped = base.Columns["AppShipped"];
            this._columnBuyerAppFeedbackId = base.Columns["BuyerAppFeedbackId"];
            this._columnBuyerFeedbackRole = base.Columns["BuyerFeedbackRole"];
            this._columnBuyerCommentText = base.Columns["BuyerCommentText"];
            this._columnBuyerCommentType = base.Columns["BuyerCommentType"];
            this._columnBuyerCommentingUserId = base.Columns["BuyerCommentingUserId"];
            this._columnBuyerFollowup = base.Columns["BuyerFollowup"];
            this._columnBuyerResponse = base.Columns["BuyerResponse"];
            this._columnBuyerTimeOfComment = base.Columns["BuyerTimeOfComment"];
        }
        
        /// <summary>
        /// Tells DataTable which row type to use when it creates typed arrays of rows, for example
        /// from Select. It must name the same type that NewRowFromBuilder returns.
        /// </summary>
        protected override System.Type GetRowType() {
            return typeof(VwTransactionsWithoutGivenFeedbackExRow);
        }
        
        /// <summary>
        /// Copies the table's structure without its rows and returns it as this typed class.
        /// </summary>
        public override System.Data.DataTable Clone() {
            // DataTable.Clone builds the copy through CreateInstance, so the result is of this
            // class and the cast succeeds.
            VwTransactionsWithoutGivenFeedbackExTypedView cln = ((VwTransactionsWithoutGivenFeedbackExTypedView)(base.Clone()));
            // Without this step the clone's typed column properties could refer to columns that do
            // not belong to the clone. Looking each column up by name binds them to the clone's
            // own columns.
            cln.InitMembers();
            return cln;
        }
        
        /// <summary>
        /// Returned to DataTable whenever it needs a new table of the same type, as in Clone. The
        /// public constructor is used, so the new table also has _fields set.
        /// </summary>
        protected override System.Data.DataTable CreateInstance() {
            return new VwTransactionsWithoutGivenFeedbackExTypedView();
        }
        
        /// <summary>
        /// Hidden from property grids and data-binding designers. The value is always the current
        /// number of rows, read live from Rows, with zero for an empty table.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        /// Static, so every instance and every caller sees the same Hashtable; a change made
        /// through one is visible through all.
        /// </summary>
        public static System.Collections.Hashtable CustomProperties {
            get {
                return _customProperties;
            }
        }
        
        /// <summary>
        /// Instance wrapper over the static CustomProperties. It lets code that holds only an
        /// instance reach the shared table, and lets a derived class substitute its own by
        /// overriding it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public virtual System.Collections.Hashtable CustomPropertiesOfType {
            get {
                return ElviZa.DAL.TypedViewClasses.VwTransactionsWithoutGivenFeedbackExTypedView.CustomProperties;
            }
        }
        
        /// <summary>
        /// Static table keyed by column name, for example FieldsCustomProperties["ItemTitle"]
        /// returns the inner Hashtable created for ItemTitle. A name that was never added returns
        /// null rather than throwing.
        /// </summary>
        public static System.Collections.Hashtable FieldsCustomProperties {
            get {
                return _fieldsCustomProperties;
            }
        }
        
        /// <summary>
        /// Instance wrapper over the static FieldsCustomProperties, overridable by a derived class
        /// and hidden from designers like the other instance properties.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public virtual System.Collections.Hashtable FieldsCustomPropertiesOfType {
            get {
                return ElviZa.DAL.TypedViewClasses.VwTransactionsWithoutGivenFeedbackExTypedView.FieldsCustomProperties;
            }
        }
        
        /// <summary>
        /// Gives typed, zero-based access to a row by position. An index outside 0 to Count minus
        /// one makes DataRowCollection throw IndexOutOfRangeException.
        /// </summary>
        public VwTransactionsWithoutGivenFeedbackExRow this[int index] {
            get {
                // The cast holds because every row of this table comes from NewRowFromBuilder,
                // which always creates this row type.
                return ((VwTransactionsWithoutGivenFeedbackExRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// The column properties are internal, so they can be used only from code inside this
        /// assembly. Each returns the cached field, which is null if InitMembers found no column of
        /// that name.
        /// </summary>
        internal System.Data.DataColumn IDColumn {
            get {
                return this._columnID;
            }
        }
        
        internal System.Data.DataColumn ItemIDColumn {
            get {
                return this._columnItemID;
            }
        }
        
        internal System.Data.DataColumn TransactionIDColumn {
            get {
                return this._columnTransactionID;
            }
        }
        
        internal System.Data.DataColumn ItemTitleColumn {
            get {
                return this._columnItemTitle;
            }
        }
        
        internal System.Data.DataColumn CreatedDateColumn {
            get {
                return this._columnCreatedDate;
            }
        }
        
        internal System.Data.DataColumn ApAppOrderIdColumn {
            get {
                return this._columnApAppOrderId;
            }
        }
        
        internal System.Data.DataColumn OrderNrColumn {
            get {
                return this._columnOrderNr;
            }
        }
        
        internal System.Data.DataColumn TotalCostColumn {
            get {
                return this._columnTotalCost;
            }
        }
        
        internal System.Data.DataColumn AmountPaidColumn {
            get {
                return this._columnAmountPaid;
            }
        }
        
        internal System.Data.DataColumn AppPaidColumn {
            get {
                return this._columnAppPaid;
            }
        }
        
        internal System.Data.DataColumn EnvironmentIDColumn {
            get {
                return this._columnEnvironmentID;
            }
        }
        
        internal System.Data.DataColumn SiteIDColumn {
            get {
                return this._columnSiteID;
            }
        }
        
        internal System.Data.DataColumn BuyerUserIdColumn {
            get {
                return this._columnBuyerUserId;
            }
        }
        
        internal System.Data.DataColumn DbUserIDColumn {
            get {
                return this._columnDbUserID;
            }
        }
        
        internal System.Data.DataColumn FeedbackLeftColumn {
            get {
                return this._columnFeedbackLeft;
            }
        }
        
        internal System.Data.DataColumn FeedbackReceivedColumn {
            get {
                return this._columnFeedbackReceived;
            }
        }
        
        internal System.Data.DataColumn AppShippedColumn {
            get {
                return this._columnAppShipped;
            }
        }
        
        internal System.Data.DataColumn BuyerAppFeedbackIdColumn {
            get {
                return this._columnBuyerAppFeedbackId;
            }
        }
        
        internal System.Data.DataColumn BuyerFeedbackRoleColumn {
            get {
                return this._columnBuyerFeedbackRole;
            }
        }
        
        internal System.Data.DataColumn BuyerCommentTextColumn {
            get {
                return this._columnBuyerCommentText;
            }
        }
        
        internal System.Data.DataColumn BuyerCommentTypeColumn {
            get {
                return this._columnBuyerCommentType;
            }
        }
        
        internal System.Data.DataColumn BuyerCommentingUserIdColumn {
            get {
                return this._columnBuyerCommentingUserId;
            }
        }
        
        internal System.Data.DataColumn BuyerFollowupColumn {
            get {
                return this._columnBuyerFollowup;
            }
        }
        
        internal System.Data.DataColumn BuyerResponseColumn {
            get {
                return this._columnBuyerResponse;
            }
        }
        
        /// <summary>
        /// Last of the 25 column properties. A new column needs a field, a block in InitClass, a
        /// line in InitMembers, a key in SetupCustomPropertyHashtables and a property like this
        /// one, kept in step with AmountOfFields.
        /// </summary>
        internal System.Data.DataColumn BuyerTimeOfCommentColumn {
            get {
                return this._columnBuyerTimeOfComment;
            }
        }
    }
}
