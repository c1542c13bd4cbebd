// What the stock item import (StockItemImporter, StockItemImportData) uses: the import table and its rows, the staging
// of the import file, the import itself (the other half of the partial class), the import header, the caches and
// status calls it reads.
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using ElviZa.BLL.Managers;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;
using Utils.DataMapping.Mapping;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Helpers.Import
{
    /// <summary>The stock item field the import's reference column is matched against to find a stored item.</summary>
    public enum StockItemProductCodeField
    {
        RefCode = 0,
        EAN = 1,
        ManufacturerItemRefCode = 2,
    }

    /// <summary>The type of the import file.</summary>
    public enum ExportFormat
    {
        CSV,
        XLS,
    }

    public enum eStatusManagerMessageType
    {
        Info,
        Warning,
        Error,
    }

    /// <summary>
    /// The staged import rows: the importer's typed columns (filled by the mapping's destination columns) and, as text, the
    /// file's other columns. SelectedRows holds the row ids the import did not store.
    /// </summary>
    public class StockItemDataTable : DataTable
    {
        public static readonly Dictionary<string, Type> TypedColumns = new Dictionary<string, Type>
        {
            { "iRowID", typeof(int) }, { "sRefCode", typeof(string) }, { "sEAN", typeof(string) }, { "sManufacturerItemRefCode", typeof(string) },
            { "sTitle", typeof(string) }, { "sDescr", typeof(string) }, { "dSalesPrice", typeof(decimal) }, { "dCostPrice", typeof(decimal) },
            { "iStock", typeof(int) }, { "iStockLocationDBID", typeof(int) },
        };

        public StockItemDataTable()
            : base("StockItem")
        {
            foreach (var column in TypedColumns)
                Columns.Add(column.Key, column.Value);
        }

        public Dictionary<int, bool> SelectedRows { get; set; }

        public IEnumerator<StockItemRow> GetEnumerator()
        {
            return Rows.Cast<StockItemRow>().GetEnumerator();
        }

        protected override Type GetRowType()
        {
            return typeof(StockItemRow);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder x_Builder)
        {
            return new StockItemRow(x_Builder);
        }
    }

    /// <summary>An import row; an empty text field reads as null.</summary>
    public class StockItemRow : DataRow
    {
        internal StockItemRow(DataRowBuilder x_Builder)
            : base(x_Builder)
        {
        }

        public int iRowID
        {
            get { return (int)this["iRowID"]; }
            set { this["iRowID"] = value; }
        }

        public string sTitle
        {
            get { return IsNull("sTitle") ? null : (string)this["sTitle"]; }
            set { this["sTitle"] = (object)value ?? DBNull.Value; }
        }

        public int iStockLocationDBID
        {
            get { return (int)this["iStockLocationDBID"]; }
            set { this["iStockLocationDBID"] = value; }
        }

        public bool isStockLocationDBIDNull()
        {
            return IsNull("iStockLocationDBID");
        }

        /// <summary>The column's text as a number (comma or point as decimal char); 0 when empty or not a number.</summary>
        public double StringToDouble(string x_ColumnName)
        {
            double value;
            string text = Table.Columns.Contains(x_ColumnName) ? this[x_ColumnName].ToString().Replace(',', '.') : string.Empty;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
        }
    }

    public partial class StockItemImporter
    {
        /// <summary>The stored item's field the file's reference column is matched on: the reference number when the mapping fills it, else the EAN or the manufacturer's number it fills.</summary>
        public static StockItemProductCodeField GetExistingStockItemReferenceFieldToUse(StockItemImportMappingConfig x_Config)
        {
            Func<string, bool> mapped = x_Column => x_Config != null && x_Config.FieldMappingCollection.Any(f => f.DestinationColumn.Name == x_Column);

            if (!mapped("sRefCode") && mapped("sEAN"))
                return StockItemProductCodeField.EAN;
            if (!mapped("sRefCode") && mapped("sManufacturerItemRefCode"))
                return StockItemProductCodeField.ManufacturerItemRefCode;
            return StockItemProductCodeField.RefCode;
        }

        /// <summary>
        /// Stores each staged row as a stock item of the database's default environment: a row whose reference value names
        /// a stored item updates it (unless the options omit existing product codes), others become new items when the
        /// options create new items. Only the row's filled columns are written. The ids of rows that could not be stored
        /// are left in SelectedRows; the stored items are listed under the returned import tag.
        /// </summary>
        private int ImportStockItemsOptimized(StockItemImportData x_ImportData, StatusPublisherHelper x_Sph, CancelableObject x_CancelObject)
        {
            StockItemDataTable table = x_ImportData.DataTable;
            table.SelectedRows = new Dictionary<int, bool>();
            int iTag = StockItemByOptimizedImportHelper.BeginImport();

            EntityField2 referenceField = x_ImportData.ExistingStockItemReferenceField == StockItemProductCodeField.EAN ? StockItemFields.EAN
                : x_ImportData.ExistingStockItemReferenceField == StockItemProductCodeField.ManufacturerItemRefCode ? StockItemFields.ManufacturerItemRefCode : StockItemFields.RefCode;
            string referenceColumn = "s" + x_ImportData.ExistingStockItemReferenceField;

            using (var adapter = new DataAccessAdapter())
            {
                var environments = new EntityCollection<EnvironmentEntity>();
                adapter.FetchEntityCollection(environments, null);
                int iEnvID = environments.OrderByDescending(e => e.IsDefaultEnvironment).ThenBy(e => e.ID).Select(e => e.ID).FirstOrDefault();

                int iDone = 0;
                foreach (StockItemRow row in table)
                {
                    if (x_CancelObject != null && x_CancelObject.IsCanceled())
                        break;
                    x_Sph.Publish(100 * iDone++ / Math.Max(1, table.Rows.Count), row.Field<string>(referenceColumn));

                    string reference = row.Field<string>(referenceColumn);
                    if (string.IsNullOrEmpty(reference) && _ImportOptions.SkipRowsWithoutRefCode)
                        continue;

                    var stored = new EntityCollection<StockItemEntity>();
                    if (!string.IsNullOrEmpty(reference))
                        adapter.FetchEntityCollection(stored, new RelationPredicateBucket(referenceField == reference), 1);

                    StockItemEntity item = stored.FirstOrDefault();
                    if (item != null ? _ImportOptions.ImportBehavior == CSVUpdateBehavior.OmitExistingProductCodes || !_ImportOptions.UpdateExistingStockItems : !_ImportOptions.CreateNewItems)
                        continue;
                    bool isNew = item == null;
                    if (isNew)
                        item = new StockItemEntity { EnvID = iEnvID, DateCreated = DateTime.Now };

                    try
                    {
                        if (!row.IsNull("sRefCode")) item.RefCode = row.Field<string>("sRefCode");
                        if (!row.IsNull("sEAN") && (isNew || _ImportOptions.UpdateCommonStockItemData)) item.EAN = row.Field<string>("sEAN");
                        if (!row.IsNull("sManufacturerItemRefCode") && (isNew || _ImportOptions.UpdateCommonStockItemData)) item.ManufacturerItemRefCode = row.Field<string>("sManufacturerItemRefCode");
                        if (!row.IsNull("sTitle") && (isNew || _ImportOptions.UpdateCommonStockItemData)) item.Title = row.sTitle;
                        if (!row.IsNull("sDescr") && (isNew || _ImportOptions.UpdateDescr)) item.Descr = row.Field<string>("sDescr");
                        if (!row.IsNull("dSalesPrice") && (isNew || _ImportOptions.UpdateSalePrices)) item.SalesPrice = row.Field<decimal>("dSalesPrice");
                        if (!row.IsNull("dCostPrice") && (isNew || _ImportOptions.UpdateCostPrices)) item.CostPrice = row.Field<decimal>("dCostPrice");
                        if (!row.IsNull("iStock") && (isNew || _ImportOptions.UpdateStock)) item.Stock = row.Field<int>("iStock");
                        double dVatPercent = GetResolvedVatPercent(row, item.VatPercent ?? 0);
                        if (dVatPercent > 0) item.VatPercent = dVatPercent;

                        adapter.SaveEntity(item, true);
                        StockItemByOptimizedImportHelper.AddImportedStockItem(iTag, item.ID);
                    }
                    catch (Exception ex)
                    {
                        table.SelectedRows[row.iRowID] = true;
                        x_Sph.Publish(0, reference + ": " + ex.Message, eStatusManagerMessageType.Error);
                    }
                }
            }

            return iTag;
        }
    }

    /// <summary>
    /// Reads the import file into the import table by the options' mapping (through Utils' CSV reader, as CustomerImporter
    /// does): a typed column takes the file's column its field mapping names, the file's other columns come as text. With
    /// x_ItemsPerPage set only the rows of page x_Page (from 0) are staged. Only CSV files are read.
    /// </summary>
    public class StockItemImportStagingHelper : IDisposable
    {
        /// <summary>The connector the rows are staged for (0: the manual import); it does not change how a file is read.</summary>
        private readonly int _ConnectorID;

        public StockItemImportStagingHelper(int x_ConnectorID)
        {
            _ConnectorID = x_ConnectorID;
        }

        public StockItemDataTable RunQuery(string x_ImportFile, ExportFormat x_Format, StockItemImportOptions x_Options, StockItemImportData x_ImportData, int x_ItemsPerPage, int x_Page, StatusPublisherHelper x_Sph)
        {
            if (x_Format != ExportFormat.CSV)
                throw new NotSupportedException(x_Format + " files are not read by this version's stock item import.");

            StockItemImportMappingConfig config = x_Options.DataTableMappingConfig ?? new StockItemImportMappingConfig();
            DataTable source = Csv.ImportCsvFile(x_ImportFile, config);
            var table = new StockItemDataTable();

            var sourceByColumn = new Dictionary<string, string>();
            foreach (DataColumn column in table.Columns)
            {
                DataTableMappingFieldDefinition field = config.FieldMappingCollection.FirstOrDefault(f => f.DestinationColumn.Name == column.ColumnName && !string.IsNullOrEmpty(f.ForeignColumnName));
                string sourceName = field != null ? field.ForeignColumnName : column.ColumnName;
                if (source.Columns.Contains(sourceName))
                {
                    sourceByColumn[column.ColumnName] = sourceName;
                    x_ImportData.HeaderNamesByOrgColumnName[column.ColumnName] = sourceName;
                }
            }
            foreach (DataColumn column in source.Columns)
                if (!table.Columns.Contains(column.ColumnName) && !sourceByColumn.ContainsValue(column.ColumnName))
                    sourceByColumn[table.Columns.Add(column.ColumnName, typeof(string)).ColumnName] = column.ColumnName;

            IEnumerable<DataRow> rows = source.Rows.Cast<DataRow>();
            if (x_ItemsPerPage > 0)
                rows = rows.Skip(x_ItemsPerPage * x_Page).Take(x_ItemsPerPage);

            int iRowID = x_ItemsPerPage * x_Page;
            foreach (DataRow sourceRow in rows)
            {
                var row = (StockItemRow)table.NewRow();
                row.iRowID = ++iRowID;
                foreach (var column in sourceByColumn)
                {
                    string value = sourceRow[column.Value].ToString();
                    if (value.Length > 0)
                        row[column.Key] = Convert.ChangeType(string.IsNullOrEmpty(config.DecimalChar) ? value : value.Replace(config.DecimalChar, "."), table.Columns[column.Key].DataType, CultureInfo.InvariantCulture);
                }
                table.Rows.Add(row);
            }

            x_Sph.Publish(table.Rows.Count + " rows staged from " + x_ImportFile);
            return table;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The import header: each run of the import gets a tag under which the ids of the stock items it stored are listed.
    /// Kept in memory: this data layer has no table for it.
    /// </summary>
    public class StockItemByOptimizedImportHelper : IDisposable
    {
        private static readonly Dictionary<int, List<int>> _ImportedStockItemsByTag = new Dictionary<int, List<int>>();
        private static int _LastTag;
        private readonly List<int> _TagsToCleanUp = new List<int>();

        public static int BeginImport()
        {
            lock (_ImportedStockItemsByTag)
            {
                _ImportedStockItemsByTag.Add(++_LastTag, new List<int>());
                return _LastTag;
            }
        }

        public static void AddImportedStockItem(int x_Tag, int x_StockItemDBID)
        {
            lock (_ImportedStockItemsByTag)
                _ImportedStockItemsByTag[x_Tag].Add(x_StockItemDBID);
        }

        /// <summary>Queues the removal of the failed run's header; Execute removes it. The header is in memory, so the context is not read.</summary>
        public void CleanUpFailedOptimizedTransaction(IDataAccessAdapter x_Context, int x_Tag)
        {
            _TagsToCleanUp.Add(x_Tag);
        }

        public void Execute()
        {
            lock (_ImportedStockItemsByTag)
                _TagsToCleanUp.ForEach(tag => _ImportedStockItemsByTag.Remove(tag));
            _TagsToCleanUp.Clear();
        }

        public void Dispose()
        {
        }
    }

    public static class ExpressedOrm
    {
        public static IDataAccessAdapter DbContext()
        {
            return new DataAccessAdapter();
        }
    }

    /// <summary>
    /// The post process of an import run, as StockItemImporter calls it: it collects the stored items of each import tag.
    /// PostProcess only closes the runs' headers: the per-item post process (the container's other file,
    /// DoPostProcessStockItems) is not run from here.
    /// </summary>
    public partial class StockItemImportPostProcessContainer
    {
        private readonly List<int> _OptimizedImportTags = new List<int>();

        public StockItemImportPostProcessContainer()
        {
        }

        public void AddDataForOptimizedImportTag(int x_OptimizedImportTag, Dictionary<int, bool> x_NotImportedRows)
        {
            if (x_OptimizedImportTag != 0)
                _OptimizedImportTags.Add(x_OptimizedImportTag);
        }

        public void PostProcess()
        {
            using (var daoHelper = new StockItemByOptimizedImportHelper())
            {
                _OptimizedImportTags.ForEach(tag => daoHelper.CleanUpFailedOptimizedTransaction(null, tag));
                daoHelper.Execute();
            }
            _OptimizedImportTags.Clear();
        }
    }

    /// <summary>Logs a method's start (with its arguments' types) and end with the time it took to the application log.</summary>
    public class MethodLoggerReflectionHelper : IDisposable
    {
        private static readonly log4net.ILog _Log = log4net.LogManager.GetLogger(typeof(MethodLoggerReflectionHelper));
        private readonly string _Method;
        private readonly Stopwatch _Watch = Stopwatch.StartNew();

        public MethodLoggerReflectionHelper(params object[] x_Arguments)
        {
            var method = new StackFrame(1).GetMethod();
            _Method = method.DeclaringType.Name + "." + method.Name;
            _Log.Debug(_Method + "(" + string.Join(", ", x_Arguments.Select(a => a == null ? "null" : a.GetType().Name)) + ") started");
        }

        public void Dispose()
        {
            _Log.Debug(_Method + " finished after " + _Watch.ElapsedMilliseconds + " ms");
        }
    }

    /// <summary>The tax settings the import reads once.</summary>
    public class TaxSettingsCache
    {
        public static readonly TaxSettingsCache Instance = new TaxSettingsCache();
        private TaxSettings _TaxSettings;

        public TaxSettings Get()
        {
            return _TaxSettings ?? (_TaxSettings = new TaxSettings());
        }
    }

    /// <summary>The stored pick list workflows (PickListManager.LoadWorkflows), read again when asked or not yet read.</summary>
    public class PickListWorkflowCache
    {
        public static readonly PickListWorkflowCache Instance = new PickListWorkflowCache();
        private EntityCollection<PickListWorkflowEntity> _Workflows;

        public EntityCollection<PickListWorkflowEntity> GetAll(bool x_Reload)
        {
            if (x_Reload || _Workflows == null)
                _Workflows = new PickListManager(null).LoadWorkflows();
            return _Workflows;
        }
    }

    public class StockLocationDaoHelper : IDisposable
    {
        /// <summary>The stock location of the lowest id; null when none is stored.</summary>
        public StockLocationEntity GetFirstStockLocation()
        {
            var locations = new EntityCollection<StockLocationEntity>();
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(locations, null, 1, new SortExpression(StockLocationFields.ID | SortOperator.Ascending));
            return locations.FirstOrDefault();
        }

        public void Dispose()
        {
        }
    }

    internal static class StockItemImportStatusExtensions
    {
        /// <summary>A child helper over this helper's range counting x_Count steps.</summary>
        public static StatusPublisherHelper CreateChildStatusPublisherHelper(this StatusPublisherHelper x_Sph, int x_Count)
        {
            return x_Sph.CreateChildHelper(x_Sph.StartProgress, x_Sph.EndProgress, x_Count);
        }

        /// <summary>Publishes the text at the progress (percent of the helper's range) as information, or as error/warning (nothing without a publisher).</summary>
        public static void Publish(this StatusPublisherHelper x_Sph, int x_Progress, string x_Message, eStatusManagerMessageType x_Type = eStatusManagerMessageType.Info)
        {
            if (x_Sph.StatusPublisher != null)
                x_Sph.UpdateStatus(x_Message, x_Progress, x_Type == eStatusManagerMessageType.Error ? StatusPublisherResult.Error
                    : x_Type == eStatusManagerMessageType.Warning ? StatusPublisherResult.Negative : StatusPublisherResult.Information);
        }
    }
}

namespace ElviZa.DAL.TypeClasses
{
    /// <summary>The eBay aspects (item specifics) type the import's files name in a using alias; no member of it is called, this data layer keeps a stock item's specifics as text (StockItemEntity.CustomItemSpecifics).</summary>
    public class EbayAspects
    {
    }
}
