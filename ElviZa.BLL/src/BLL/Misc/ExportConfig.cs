using System;
using System.Data;
using System.Collections;
using System.Reflection;
using Utils;
using Utils.DataTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL;
using log4net;
using System.Reflection.Emit;
using System.Security.AccessControl;

namespace ElviZa.BLL.Misc
    {
        /// <summary>
        /// Renaming is excluded for this class and its members, presumably so persisted
        /// configurations bound by member name keep loading.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
        public class ExportConfig : PersistentItem
            {
                private string _sVelocityTemplateFile;
                /// <summary>
                /// The backing fields of the properties below.
                /// </summary>
                private bool _bIsPersistable;
                private bool _bIsSystemItem;
                private string _sName;
                private string _sHint;
                private string _sHintExtended;
                private string _sExecuteAfterExport;
                private string _sDefaultFilename;
                private string _sDefaultPath;
                private ExportDataSource _ExportDataSource;
                private LLBLGenFilterList _LLBLGenFilterList;
                private UltraGridTextExportOptions _ExportFormat;
                private ExportFields _ExportFields;
                private SerializableDictionary<string, object> _ScriptSpecificCustomUserInputSettings;

                /// <summary>
                /// The document type of a document data source; null for the other sources.
                /// </summary>
                public static DocumentType? GetDocumentTypeForExportDataSource(ExportDataSource x_DataSource)
                    {
                    switch (x_DataSource)
                        {
                        case ExportDataSource.ShippingNotes: return DocumentType.ShippingNote;
                        case ExportDataSource.CreditNote: return DocumentType.CreditNote;
                        case ExportDataSource.Offer: return DocumentType.Offer;
                        case ExportDataSource.ReturnedOrder: return DocumentType.ReturnedOrder;
                        case ExportDataSource.SupplierOrder: return DocumentType.SupplierOrder;
                        }
                    return null;
                    }

                /// <summary>
                /// Null means no source was matched. Here every file name gives null.
                /// </summary>
                public static ExportDataSource? GetExportDataSourceByVelocityFileName(string x_FileName)
                    {
                    return null;
                    }

                /// <summary>
                /// Always yields the first enum member, Transactions, for any document type.
                /// </summary>
                public static ExportDataSource GetExportDataSourceForDocumentType(DocumentType x_DocumentType)
                    {
                    return default(ExportDataSource);
                    }

                /// <summary>
                /// The data sources that have an export view (the documents have none).
                /// </summary>
                public static ArrayList GetAvailableExportDataSources()
                    {
                    ArrayList sources = new ArrayList();
                    foreach (ExportDataSource source in Enum.GetValues(typeof(ExportDataSource)))
                        if (new ExportConfig { DataToExport = source }.GetDataTableToExport() != null)
                            sources.Add(source);
                    return sources;
                    }

                public ExportConfig()
                    {
                    _ExportFields = new ExportFields();
                    _ExportFormat = new UltraGridTextExportOptions();
                    _ExportFormat.SetCsvFormat();
                    }

                #region Public Methods


                /// <summary>
                /// The export view of DataToExport (an empty table with its columns); null for the
                /// documents, which have no export view.
                /// </summary>
                public DataTable GetDataTableToExport()
                    {
                    // The export views of the DAL, one per data source; the documents have none.
                    switch (DataToExport)
                        {
                        case ExportDataSource.Transactions: return new ElviZa.DAL.TypedViewClasses.VwExportTransactionsTypedView();
                        case ExportDataSource.Orders: return new ElviZa.DAL.TypedViewClasses.VwExportOrdersTypedView();
                        case ExportDataSource.Buyers: return new ElviZa.DAL.TypedViewClasses.VwExportUsersTypedView();
                        case ExportDataSource.StockItems: return new ElviZa.DAL.TypedViewClasses.VwExportStockItemsTypedView();
                        case ExportDataSource.Items: return new ElviZa.DAL.TypedViewClasses.VwExportItemsTypedView();
                        case ExportDataSource.Feebacks: return new ElviZa.DAL.TypedViewClasses.VwExportFeedbacksTypedView();
                        }
                    return null;
                    }

                public IEntityFields2 GetFieldsInfoToExport()
                    {
                    return (GetDataTableToExport() as ITypedView2)?.GetFieldsInfo();
                    }

                public Type GetFieldIndexType()
                    {
                    switch (DataToExport)
                        {
                        case ExportDataSource.Transactions: return typeof(VwExportTransactionsFieldIndex);
                        case ExportDataSource.Orders: return typeof(VwExportOrdersFieldIndex);
                        case ExportDataSource.Buyers: return typeof(ElviZa.DAL.VwExportUsersFieldIndex);
                        case ExportDataSource.StockItems: return typeof(VwExportStockItemsFieldIndex);
                        case ExportDataSource.Items: return typeof(VwExportItemsFieldIndex);
                        case ExportDataSource.Feebacks: return typeof(VwExportFeedbacksFieldIndex);
                        }
                    return null;
                    }

                /// <summary>
                /// Null when the source has no environment column. Adding the result to a predicate
                /// expression without a check would add a null predicate.
                /// </summary>
                public IPredicate GetEnvironmentFilterAsPredicate(int x_EnvironmentID)
                    {
                    IEntityField2 field = GetEnvironmentIdField();
                    return field == null ? null : new FieldCompareValuePredicate(field, null, ComparisonOperator.Equal, x_EnvironmentID);
                    }

                public IEntityField2 GetEnvironmentIdField()
                    {
                    // The views name the environment column EnvID or EnvironmentID; the feedback view has none.
                    return CreateField("EnvID") ?? CreateField("EnvironmentID");
                    }

                public IEntityField2 GetPrimaryKeyField()
                    {
                    // The first column of each export view is its key (ID; AppFeedbackId for the feedbacks).
                    Type fieldIndexType = GetFieldIndexType();
                    return fieldIndexType == null ? null : ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)Enum.ToObject(fieldIndexType, 0));
                    }

                /// <summary>
                /// Both overloads return null, so no filter is built, and LLBLGenFilterList is not
                /// consulted.
                /// </summary>
                public PredicateExpression GetFilterAsPredicateExpression()
                    {
                    return null;
                    }

                /// <param name="x_FilterList">Underlying filter for filtering the result.</param>
                public PredicateExpression GetFilterAsPredicateExpression(LLBLGenFilterList x_FilterList)
                    {
                    return null;
                    }

                #endregion

                #region Public properties

                /// <summary>
                /// True when a Velocity template is set, so code that branches on this flag takes the
                /// custom-template path.
                /// </summary>
                public bool HasCustomVelocityDetails
                    {
                    get => !string.IsNullOrEmpty(_sVelocityTemplateFile);
                    }

                #endregion

                /// <summary>
                /// Lists each field of the data source's export view that the configuration does not list yet, after
                /// the listed ones; a configuration that lists none yet gets them all included.
                /// </summary>
                public void CheckExportFields()
                    {
                    IEntityFields2 fields = GetFieldsInfoToExport();
                    if (fields == null)
                        return;
                    bool include = _ExportFields.Count == 0;
                    for (int i = 0; i < fields.Count; i++)
                        {
                        bool listed = false;
                        foreach (ExportField field in _ExportFields)
                            listed |= string.Equals(field.FieldName, fields[i].Name, StringComparison.OrdinalIgnoreCase);
                        if (!listed)
                            _ExportFields.Add(new ExportField(include, fields[i].Name, null, "", null, null, i, _ExportFields.Count, false, false, null));
                        }
                    }

                private IEntityField2 CreateField(string x_FieldName)
                    {
                    // null when the source has no field of that name (case-insensitive, as the views' column names).
                    Type fieldIndexType = GetFieldIndexType();
                    if (fieldIndexType == null || string.IsNullOrEmpty(x_FieldName))
                        return null;
                    foreach (string name in Enum.GetNames(fieldIndexType))
                        if (string.Equals(name, x_FieldName, StringComparison.OrdinalIgnoreCase) && name != "AmountOfFields")
                            return ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)Enum.Parse(fieldIndexType, name));
                    return null;
                    }

                public static Hashtable GetAvailableSearchColumns(ExportDataSource x_ExportDataSource)
                    {
                    return null;
                    }

                public static Hashtable GetAvailableSearchFields(ExportDataSource x_ExportDataSource)
                    {
                    return null;
                    }

                /// <summary>
                /// Settings of the export script, kept with the configuration.
                /// </summary>
                public SerializableDictionary<string, object> ScriptSpecificCustomUserInputSettings
                    {
                    get => _ScriptSpecificCustomUserInputSettings;
                    set => _ScriptSpecificCustomUserInputSettings = value;
                    }

                /// <summary>
                /// Holds the table that should be exported by this converter.
                /// </summary>
                public ExportDataSource DataToExport
                    {
                    get => _ExportDataSource;
                    set => _ExportDataSource = value;
                    }

                /// <summary>
                /// Static gui caption of DataToExport
                /// </summary>
                public string DataToExportCaption
                    {
                    get => null;
                    }

                public ExportField GetExportField(string x_FieldName, bool x_IsCustom, bool x_IsCopy, int x_UnderlyingIndex)
                    {
                    return null;
                    }

                public Predicate GetRecursiveEqualFilterForCommodityGroup(EntityField2 x_Field, int x_CommodityGroupDBID)
                    {
                    return null;
                    }

                /// <summary>
                /// The fields to export
                /// </summary>
                public ExportFields ExportFields
                    {
                    get => _ExportFields;
                    set => _ExportFields = value;
                    }

                /// <summary>
                /// The options for the export format
                /// </summary>
                public UltraGridTextExportOptions ExportFormat
                    {
                    get => _ExportFormat;
                    set => _ExportFormat = value;
                    }

                public string DefaultPath
                    {
                    get => _sDefaultPath;
                    set => _sDefaultPath = value;
                    }

                public string DefaultFilename
                    {
                    get => _sDefaultFilename;
                    set => _sDefaultFilename = value;
                    }

                public string ExecuteAfterExport
                    {
                    get => _sExecuteAfterExport;
                    set => _sExecuteAfterExport = value;
                    }

                public string Hint
                    {
                    get => _sHint;
                    set => _sHint = value;
                    }

                /// <summary>
                /// Caption is the name, so display code must tolerate a missing label while no name
                /// is set.
                /// </summary>
                public override string Caption
                    {
                    get => _sName;
                    }

                public override string Name
                    {
                    get => _sName;
                    set => _sName = value;
                    }

                /// <summary>
                /// Whether the configuration is one of the system's own.
                /// </summary>
                public override bool IsSystemItem
                    {
                    get => _bIsSystemItem;
                    set => _bIsSystemItem = value;
                    }

                /// <summary>
                /// Excluded from XML serialization, so the flag is not written to saved
                /// configurations.
                /// </summary>
                [System.Xml.Serialization.XmlIgnore]
                public override bool IsPersistable
                    {
                    get => _bIsPersistable;
                    set => _bIsPersistable = value;
                    }



                [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
                [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
                public enum ExportDataSource
                    {
                    /// <summary>
                    /// Being first, Transactions is the default(ExportDataSource) value: DataToExport
                    /// of a new configuration and GetExportDataSourceForDocumentType.
                    /// </summary>
                    Transactions,
                    Orders,
                    Buyers,
                    StockItems,
                    Items,
                    /// <summary>
                    /// This spelling is the member name stored in saved configurations, so renaming
                    /// it would break loading them.
                    /// </summary>
                    Feebacks,
                    ShippingNotes,
                    CreditNote,
                    Offer,
                    ReturnedOrder,
                    SupplierOrder,
                    /// <summary>
                    /// The rows of the list the user works in (the export selector's default); added last,
                    /// so the stored names and values above keep theirs.
                    /// </summary>
                    ActiveList
                    }

                /// <summary>
                /// The filter list.
                /// </summary>
                /// <value>The LLBLGen filter list.</value>
                public LLBLGenFilterList LLBLGenFilterList
                    {
                    get => _LLBLGenFilterList;
                    set => _LLBLGenFilterList = value;
                    }

                /// <summary>
                /// Holds an optional more complex description of what the converter can or cannot do
                /// </summary>
                public string HintExtended
                    {
                    get => _sHintExtended;
                    set => _sHintExtended = value;
                    }

                /// <summary>
                /// The filename of the velocity template used by this converter.
                /// </summary>
                public string VelocityTemplateFile
                    {
                    get => _sVelocityTemplateFile;
                    set => _sVelocityTemplateFile = value;
                    }

                }
        }
