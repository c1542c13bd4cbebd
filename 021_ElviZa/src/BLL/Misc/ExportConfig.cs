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
                /// None of these fields are read or written. Every property below returns a fixed
                /// value and its setter discards the input.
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
                /// Returns null for every data source, so callers must supply their own fallback
                /// document type.
                /// </summary>
                public static DocumentType? GetDocumentTypeForExportDataSource(ExportDataSource x_DataSource)
                    {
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
                /// Returns null rather than an empty list.
                /// </summary>
                public static ArrayList GetAvailableExportDataSources()
                    {
                    return null;
                    }

                public ExportConfig()
                    {
                    }

                #region Public Methods


                /// <summary>
                /// Returns null, so exporting code must handle the absence of a table.
                /// </summary>
                public DataTable GetDataTableToExport()
                    {
                    return null;
                    }

                public IEntityFields2 GetFieldsInfoToExport()
                    {
                    return null;
                    }

                public Type GetFieldIndexType()
                    {
                    return null;
                    }

                /// <summary>
                /// Returns null for every environment id. Adding the result to a predicate
                /// expression without a check would add a null predicate.
                /// </summary>
                public IPredicate GetEnvironmentFilterAsPredicate(int x_EnvironmentID)
                    {
                    return null;
                    }

                public IEntityField2 GetEnvironmentIdField()
                    {
                    return null;
                    }

                public IEntityField2 GetPrimaryKeyField()
                    {
                    return null;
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
                /// Always true, so code that branches on this flag always takes the custom-template
                /// path.
                /// </summary>
                public bool HasCustomVelocityDetails
                    {
                    get => true;
                    }

                #endregion

                public void CheckExportFields()
                    {
                    }

                private IEntityField2 CreateField(string x_FieldName)
                    {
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
                /// The setter discards its value, so settings assigned here are not kept and the
                /// getter stays null.
                /// </summary>
                public SerializableDictionary<string, object> ScriptSpecificCustomUserInputSettings
                    {
                    get => null;
                    set { }
                    }

                /// <summary>
                /// Holds the table that should be exported by this converter.
                /// </summary>
                public ExportDataSource DataToExport
                    {
                    // Reads as Transactions, the first enum member, whatever was assigned.
                    get => default(ExportDataSource);
                    set { }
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
                    // The setter discards its value and the getter always yields null, so code
                    // must null-check before iterating the fields.
                    get => null;
                    set { }
                    }

                /// <summary>
                /// The options for the export format
                /// </summary>
                public UltraGridTextExportOptions ExportFormat
                    {
                    get => null;
                    set { }
                    }

                public string DefaultPath
                    {
                    get => null;
                    set { }
                    }

                public string DefaultFilename
                    {
                    get => null;
                    set { }
                    }

                public string ExecuteAfterExport
                    {
                    get => null;
                    set { }
                    }

                public string Hint
                    {
                    get => null;
                    set { }
                    }

                /// <summary>
                /// Caption and Name both read as null, so display code must tolerate a missing
                /// label.
                /// </summary>
                public override string Caption
                    {
                    get => null;
                    }

                public override string Name
                    {
                    get => null;
                    set { }
                    }

                /// <summary>
                /// Always reports a system item, and assignments have no effect.
                /// </summary>
                public override bool IsSystemItem
                    {
                    get => true;
                    set { }
                    }

                /// <summary>
                /// Excluded from XML serialization, so the flag is not written to saved
                /// configurations. It reads as true either way.
                /// </summary>
                [System.Xml.Serialization.XmlIgnore]
                public override bool IsPersistable
                    {
                    get => true;
                    set { }
                    }



                [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
                [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
                public enum ExportDataSource
                    {
                    /// <summary>
                    /// Being first, Transactions is the default(ExportDataSource) value returned by
                    /// DataToExport and GetExportDataSourceForDocumentType.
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
                    SupplierOrder
                    }

                /// <summary>
                /// The filter list.
                /// </summary>
                /// <value>The LLBLGen filter list.</value>
                public LLBLGenFilterList LLBLGenFilterList
                    {
                    get => null;
                    set { }
                    }

                /// <summary>
                /// Holds an optional more complex description of what the converter can or cannot do
                /// </summary>
                public string HintExtended
                    {
                    get => null;
                    set { }
                    }

                /// <summary>
                /// The filename of the velocity template used by this converter.
                /// </summary>
                public string VelocityTemplateFile
                    {
                    // Always null. Callers looking up a source by template name get no match.
                    get => null;
                    set { }
                    }

                }
        }
