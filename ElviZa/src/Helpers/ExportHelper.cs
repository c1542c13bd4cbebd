/*
 * Exports the rows of an export configuration either to a file or to a DataTable. ExportToFile
 * sends configurations that have custom template details to a template renderer chosen by data
 * source. It sends every other configuration through ExportToDataTable, which fetches the
 * configuration's fields from its export view and writes them in the configuration's format. Both
 * paths limit rows in the same way: a given list of keys, or, when that list is null, the keys
 * that GetIdsToExport reads under the optional filter. BuildResultSetFields decides which columns
 * appear, in what order and under what names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using ElviZa.BLL.Data;
using ElviZa.BLL.Misc;
using ElviZa.BLL.Shared;
using ElviZa.Config;
using ElviZa.Helpers;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedViewClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Infragistics.Win.UltraWinGrid;
using Utils;
using System.Web;
using System.Data.OleDb;
using Utils.Sys;
using ElviZa.Helpers.TemplateEngine;

namespace ElviZa.Helpers
{
    public class ExportHelper
    {
        /// <summary>
        /// Pairs an operator string with the decimal operand it applies to.
        /// </summary>
        private class MathOperationInfo
        {
            public string Operator;
            public decimal Value;

            public MathOperationInfo(string x_Operator, decimal x_Value)
            {
                Operator = x_Operator;
                Value = x_Value;
            }
        }

        /// <summary>
        /// Holds a field, a value to compare it with, and the two results to choose between.
        /// </summary>
        private class ConditionInfo
        {
            public string Field;
            public string Value;
            public string ThenValue;
            public string ElseValue;

            public ConditionInfo(string x_Field, string x_Value, string x_ThenValue, string x_ElseValue)
            {
                Field = x_Field;
                Value = x_Value;
                ThenValue = x_ThenValue;
                ElseValue = x_ElseValue;
            }
        }

        public static void ConvertFilterPredicateExpressionForStockItemEntity(IPredicateExpression x_FilterAsPredicateExpression, IRelationCollection x_Relations)
        {
        }
        
        private static EntityField2 MapVwExportStockItemFieldToStockItemField(EntityField2 x_VwExportStockItemField, out IRelation x_Relation)
        {
            x_Relation = null;
            return null;
        }

        public static PersistentItemCollection GetVelocityTemplates()
        {
            return null;
        }

        public static List<ExportConfig> LoadExportConfigs(ExportConfig.ExportDataSource? x_DataSource)
        {
            return null;
        }

        public static void FillValueListWithExportFormats(ValueList x_ValueList, ExportConfig.ExportDataSource x_DataSource)
        {
        }

        public static ExportConfig GetExportConfigByName(string x_ExportConfigName, ExportConfig.ExportDataSource? x_DataSource)
        {
            return null;
        }

        /// <summary>
        /// Returns a list of messages from the export (empty when all went well).
        /// </summary>
        public static List<string> ExportToFile(ExportConfig x_ExportConfig, bool x_ApplyFilter, List<int> x_IDsToExport, string x_File)
        {
            // A configuration with custom template details never reaches the column export below,
            // whatever its fields are.
            if (x_ExportConfig.HasCustomVelocityDetails)
                return ExportVelocityToFile(x_ExportConfig, x_ApplyFilter, x_IDsToExport, x_File);

            // A configuration with columns: its rows as a text file in the configuration's format.
            DataTable table = ExportToDataTable(x_ExportConfig, x_ApplyFilter, x_IDsToExport);
            // The export format converts itself into the options that DataTableUtils.Export writes
            // with.
            DataTableUtils.Export(table, x_File, x_ExportConfig.ExportFormat.ToDataTableExportOptions(), null);
            // This path collects no messages, so a run that does not throw returns an empty list.
            // Errors from the fetch or the write propagate as exceptions.
            return new List<string>();
        }

        private static List<string> ExportVelocityToFile(ExportConfig x_ExportConfig, bool x_ApplyFilter, List<int> x_IDsToExport, string x_File)
        {
            // The configuration's template renders the rows of its data source: orders, stock items, else documents.
            switch (x_ExportConfig.DataToExport)
            {
                case ExportConfig.ExportDataSource.Orders:
                    return ExportVelocityOrdersToFile(x_ExportConfig, x_ApplyFilter, x_IDsToExport, x_File);
                case ExportConfig.ExportDataSource.StockItems:
                    return ExportVelocityStockItemToFile(x_ExportConfig, x_ApplyFilter, x_IDsToExport, x_File);
                // Every data source other than Orders and StockItems is handled as a document
                // type.
                default:
                    return ExportVelocityDocumentsToFile(x_ExportConfig, x_ApplyFilter, x_IDsToExport, x_File);
            }
        }

        private static List<string> ExportVelocityDocumentsToFile(ExportConfig x_ExportConfig, bool x_ApplyFilter, List<int> x_IDsToExport, string x_File)
        {
            // The wrapper resolves the template name under the template folder itself.
            DocumentType documentType = ExportConfig.GetDocumentTypeForExportDataSource(x_ExportConfig.DataToExport).GetValueOrDefault();
            // Only a null list triggers the key query. An empty, non-null list is passed through
            // unchanged.
            new VelocityWrapper().ProcessVelocityTemplateDocuments(x_IDsToExport ?? GetIdsToExport(x_ExportConfig, x_ApplyFilter), documentType, x_ExportConfig.VelocityTemplateFile, x_File);
            return new List<string>();
        }

        private static List<string> ExportVelocityOrdersToFile(ExportConfig x_ExportConfig, bool x_ApplyFilter, List<int> x_IDsToExport, string x_File)
        {
            // Orders and stock items get an absolute template path from the template manager
            // before rendering, while documents pass the configured name as it is.
            string templateFile = VelocityTemplateManager.GetInstance().GetAbsoluteTemplateFile(x_ExportConfig.VelocityTemplateFile);
            new VelocityWrapper().ProcessVelocityTemplateOrders(x_IDsToExport ?? GetIdsToExport(x_ExportConfig, x_ApplyFilter), templateFile, x_File);
            return new List<string>();
        }

        private static List<string> ExportVelocityStockItemToFile(ExportConfig x_ExportConfig, bool x_ApplyFilter, List<int> x_IDsToExport, string x_File)
        {
            string templateFile = VelocityTemplateManager.GetInstance().GetAbsoluteTemplateFile(x_ExportConfig.VelocityTemplateFile);
            new VelocityWrapper().ProcessVelocityTemplateStockItems(x_IDsToExport ?? GetIdsToExport(x_ExportConfig, x_ApplyFilter), templateFile, x_File);
            return new List<string>();
        }

        public static bool DebugCheckAllDefaultExportFormats()
        {
            return true;
        }

        public static DataTable ExportToDataTable(ExportConfig x_ExportConfig, bool x_ApplyFilter)
        {
            // A null key list means no key restriction, so only the filter limits the rows.
            return ExportToDataTable(x_ExportConfig, x_ApplyFilter, null);
        }

        public static DataTable ExportToDataTable(ExportConfig x_ExportConfig, bool x_ApplyFilter, List<int> x_IdsToExport)
        {
            // The configuration's columns from its export view; x_IdsToExport (keys of the view) limits the rows.
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            // A missing filter is not an error. With x_ApplyFilter true and no filter, every row
            // of the view is exported.
            if (x_ApplyFilter && x_ExportConfig.GetFilterAsPredicateExpression() != null)
                bucket.PredicateExpression.Add(x_ExportConfig.GetFilterAsPredicateExpression());
            if (x_IdsToExport != null)
                bucket.PredicateExpression.Add(new FieldCompareRangePredicate(x_ExportConfig.GetPrimaryKeyField(), null, x_IdsToExport.ToArray()));

            // The table takes the configuration's name.
            DataTable tblDynamicList = new DataTable(x_ExportConfig.Name);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                adapter.FetchTypedList(BuildResultSetFields(x_ExportConfig), tblDynamicList, bucket, 0, null, true);
            PostProcessExportDataTable(tblDynamicList, x_ExportConfig);
            return tblDynamicList;
        }

        private static void PostProcessExportDataTable(DataTable tblDynamicList, ExportConfig x_ExportConfig)
        {

        }

        private static List<int> GetIdsToExport(ExportConfig x_ExportConfig, bool x_ApplyFilter)
        {
            // The keys of the configuration's export view, of the rows its filter leaves when x_ApplyFilter.
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            if (x_ApplyFilter && x_ExportConfig.GetFilterAsPredicateExpression() != null)
                bucket.PredicateExpression.Add(x_ExportConfig.GetFilterAsPredicateExpression());

            IEntityField2 primaryField = x_ExportConfig.GetPrimaryKeyField();
            // A single-column result set holding only the key, named after the key field.
            ResultsetFields fields = new ResultsetFields(1);
            fields.DefineField(primaryField, 0, primaryField.Name);
            DataTable tblIds = new DataTable();
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                adapter.FetchTypedList(fields, tblIds, bucket, 0, new SortExpression(new SortClause(primaryField, SortOperator.Ascending)), true);

            List<int> ids = new List<int>();
            foreach (DataRow row in tblIds.Rows)
                ids.Add(Convert.ToInt32(row[0]));
            return ids;
        }
        
        /// <summary>
        /// The result set holds one slot per included field. When x_ForceIncludePrimaryField is set
        /// and the key is not already among the included fields, one extra slot holds the key.
        /// </summary>
        private static ResultsetFields BuildResultSetFields(ExportConfig x_ExportConfig, bool x_ForceIncludePrimaryField = false)
        {
            // The included fields in the order the user placed them, each under its export name.
            List<ExportField> included = new List<ExportField>();
            foreach (ExportField field in x_ExportConfig.ExportFields)
                if (field.IncludeField)
                    included.Add(field);
            // List.Sort is not stable, so fields that ExportFieldComparer ranks as equal may swap
            // places.
            included.Sort((x, y) => new ExportFieldComparer().Compare(x, y));

            IEntityField2 primaryField = x_ExportConfig.GetPrimaryKeyField();
            // The key counts as already included when an included field has the same name,
            // ignoring case. For example, with fields A and B, key ID and the flag set, there are
            // three slots and ID sits at index 2. If "id" is already included, there are only two.
            bool addPrimaryField = x_ForceIncludePrimaryField && !included.Exists(f => string.Equals(f.FieldName, primaryField.Name, StringComparison.OrdinalIgnoreCase));
            IEntityFields2 sourceFields = x_ExportConfig.GetFieldsInfoToExport();
            // The capacity must equal the number of DefineField calls below, including the
            // optional key slot.
            ResultsetFields fields = new ResultsetFields(included.Count + (addPrimaryField ? 1 : 0));
            for (int i = 0; i < included.Count; i++)
            {
                IEntityField2 field = sourceFields[included[i].FieldName];
                // A field name that the source fields do not resolve stops the export with an
                // exception naming the field and the data source, before any query runs.
                if (field == null)
                    throw new InvalidOperationException("Export field '" + included[i].FieldName + "' is not part of " + x_ExportConfig.DataToExport);
                // Slot i takes the field under its resolved export name, which becomes the column
                // name in the fetched table.
                fields.DefineField(field, i, included[i].ExportNameResolved);
            }
            if (addPrimaryField)
                fields.DefineField(primaryField, included.Count, primaryField.Name);
            return fields;
        }

        private static string ExtractCommand(string x_Command)
        {
            return null;
        }

        private static void RemoveUnneccessaryColumns(DataTable x_Table)
        {

        }

        private static void InsertImageUrlsInDataTable(DataTable x_Table, string x_ColumnKeyStockItemDBID)
        {
        }

        private static void InsertImageUrlsInDataTableOld(DataTable x_Table, string x_ColumnKeyStockItemDBID)
        {

        }

        public static string ResolveColumnCaption(string x_Caption)
        {
            return null;
        }

        private static DataColumn AddColumn(DataTable x_Table, string x_ColumnName, string x_ColumnCaption, Type x_Type, bool x_ReadOnly)
        {
            return null;
        }

        private static string HtmlToPlain(string x_Text)
        {
            return null;
        }

        public static bool SyncExportConfigsFromServerAsync(StatusPublisherHelper x_Sph)
        {
            return true;
        }

        private static bool SyncExportConfigsFromServer(StatusPublisherHelper x_Sph)
        {
            return true;
        }
    }
}
