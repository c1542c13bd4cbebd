/*
 * Imports stock items from a file in three steps. The load step stages the file into a
 * StockItemImportData, adds missing header names, and, for TurboLister6 sources, appends variation
 * values to each row title. The import step runs the optimized import and gets back a tag; if it
 * fails, every row is marked as pending and the import is tried again. The tag and the rows still
 * pending are stored in a post-process container, and PostPorcessImportedStockItems on the same
 * instance later drains that container. Helpers resolve the VAT percent and the stock location for
 * a row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElviZa.BLL.Managers;
using ElviZa.BLL.Shared;
using ElviZa.Config.Data;
using ElviZa.Config;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.TypeClasses;
using FirebirdSql.Data.FirebirdClient;
using SD.LLBLGen.Pro.LinqSupportClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Sys;
using EbayAspects = ElviZa.DAL.TypeClasses.EbayAspects;
using StockItemVariationDefinition = ElviZa.DAL.TypeClasses.ItemVariationSpec;
using Utils.DataTypes;

namespace ElviZa.Helpers.Import
{
    public partial class StockItemImporter
    {
        /// <summary>
        /// Collects each import run's tag together with its unimported rows; it is consumed by
        /// PostPorcessImportedStockItems, so that call must come after ImportStockItems on the same
        /// importer.
        /// </summary>
        private StockItemImportPostProcessContainer _PostProcessContainer;
        private StockItemImportOptions _ImportOptions;
		private StatusPublisherHelper _Sph;
		private int _ConnectorID;
		private string _ImageBasePath;
        private TaxSettings _TaxSettings;
        private DAL.HelperClasses.EntityCollection<PickListWorkflowEntity> _PickListWorkflows;
		private bool _UseOldItemSpecificsImportMethode;

		/// <summary>
		/// Tax settings and pick list workflows are read from their caches once, when the importer
		/// is built, and are not refreshed during its lifetime.
		/// </summary>
		public StockItemImporter(EbaySessionManager x_Esm, StockItemImportOptions x_ImportOptions, string x_ImageBasePath, int x_ConnectorID, StatusPublisherHelper x_Sph)
        {
			_ConnectorID = x_ConnectorID;
            _ImportOptions = x_ImportOptions;
            _ImageBasePath = x_ImageBasePath;
            _Sph = x_Sph;

            _PostProcessContainer = new StockItemImportPostProcessContainer();
            _TaxSettings = TaxSettingsCache.Instance.Get();
            _PickListWorkflows = PickListWorkflowCache.Instance.GetAll(true);
			_UseOldItemSpecificsImportMethode = false;

			if (x_Esm != null)
			{
				// Stays false when no session manager is passed; otherwise it depends only on the
				// session's APIVersion.
				_UseOldItemSpecificsImportMethode = x_Esm.APIVersion < 605;
			}
		}

		/// <summary>
		/// Passes all arguments straight to LoadDataFromFile.
		/// </summary>
		public StockItemImportData LoadDataFromFileAsync(string x_ImportFile, string x_ImportFileFormat, int x_ItemsPerPage = 0, int x_Page = 0)
		{
			return LoadDataFromFile(x_ImportFile, x_ImportFileFormat, x_ItemsPerPage, x_Page);
		}

		public StockItemImportData LoadDataFromFile(string x_ImportFile, string x_ImportFileFormat, int x_ItemsPerPage = 0, int x_Page = 0)
		{
			using (new MethodLoggerReflectionHelper(_ImportOptions))
			{
				var importData = new StockItemImportData();
				importData.HeaderNamesByOrgColumnName = new Dictionary<string, string>();

				// Enum.Parse matches the name case-sensitively and throws if the string is not an
				// ExportFormat member.
				var eImportFormat = (ExportFormat)Enum.Parse(typeof(ExportFormat), x_ImportFileFormat);
                using (var staggingHelper = new StockItemImportStagingHelper(_ConnectorID))
                {
                    // The staging helper receives importData and fills HeaderNamesByOrgColumnName
                    // as a side effect; the helper is disposed as soon as the query returns.
                    importData.DataTable = staggingHelper.RunQuery(x_ImportFile, eImportFormat, _ImportOptions, importData, x_ItemsPerPage, x_Page, _Sph);
                }

                // If staging produced no headers, the map stays empty; otherwise every column
                // without an entry maps to itself. Example: map {A→"Price"} and columns A, B gives
                // {A→"Price", B→"B"}.
                if (importData.HeaderNamesByOrgColumnName.Keys.Count <= 0)
                    importData.HeaderNamesByOrgColumnName.Clear();
                else
                    foreach (DataColumn col in importData.DataTable.Columns)
                        if (!importData.HeaderNamesByOrgColumnName.Keys.Contains(col.ColumnName))
                            importData.HeaderNamesByOrgColumnName.Add(col.ColumnName, col.ColumnName);

                // For XLS files the reference field keeps its default enum value.
                if (x_ImportFileFormat != "XLS")
                {
                    importData.ExistingStockItemReferenceField = StockItemImporter.GetExistingStockItemReferenceFieldToUse(_ImportOptions.DataTableMappingConfig);
                }

                PreProcessImportDataTable(importData.DataTable);

				return importData;
			}
		}

		private void PreProcessImportDataTable(StockItemDataTable x_ImportTable)
		{
			using (new MethodLoggerReflectionHelper(x_ImportTable, _ImportOptions))
			{
				// Runs only for TurboLister6 sources, and not when the behavior is
				// OmitExistingProductCodes.
				if ((_ImportOptions.DataTableMappingConfig.ImportSource == ImportSource.TurboLister6) && 
					(_ImportOptions.ImportBehavior != CSVUpdateBehavior.OmitExistingProductCodes))
				{
					// TurboLister Verhalten: Falls SelectColor, -DispensingMode, -Format, -Protection, -Size und -Style gesetzt sind, diese an die Überschrift anhängen
					foreach (StockItemRow row in x_ImportTable.Rows)
					{
						// The six configured columns are checked in a fixed order: color,
						// dispensing mode, format, protection, size, style. A column is skipped
						// when its configured name is empty, the table lacks that column, or the
						// cell is empty. Example: title "Shirt", color "Red", size "M" gives
						// "Shirt | Red | M".
						if (!string.IsNullOrEmpty(_ImportOptions.DataTableMappingConfig.SelectColor) && x_ImportTable.Columns.Contains(_ImportOptions.DataTableMappingConfig.SelectColor) && !string.IsNullOrEmpty(row.Field<string>(_ImportOptions.DataTableMappingConfig.SelectColor)))
							row.sTitle += " | " + row.Field<string>(_ImportOptions.DataTableMappingConfig.SelectColor);

						if (!string.IsNullOrEmpty(_ImportOptions.DataTableMappingConfig.SelectDispensingMode) && x_ImportTable.Columns.Contains(_ImportOptions.DataTableMappingConfig.SelectDispensingMode) && !string.IsNullOrEmpty(row.Field<string>(_ImportOptions.DataTableMappingConfig.SelectDispensingMode)))
							row.sTitle += " | " + row.Field<string>(_ImportOptions.DataTableMappingConfig.SelectDispensingMode);

						if (!string.IsNullOrEmpty(_ImportOptions.DataTableMappingConfig.SelectFormat) && x_ImportTable.Columns.Contains(_ImportOptions.DataTableMappingConfig.SelectFormat) && !string.IsNullOrEmpty(row.Field<string>(_ImportOptions.DataTableMappingConfig.SelectFormat)))
							row.sTitle += " | " + row.Field<string>(_ImportOptions.DataTableMappingConfig.SelectFormat);

						if (!string.IsNullOrEmpty(_ImportOptions.DataTableMappingConfig.SelectProtection) && x_ImportTable.Columns.Contains(_ImportOptions.DataTableMappingConfig.SelectProtection) && !string.IsNullOrEmpty(row.Field<string>(_ImportOptions.DataTableMappingConfig.SelectProtection)))
							row.sTitle += " | " + row.Field<string>(_ImportOptions.DataTableMappingConfig.SelectProtection);

						if (!string.IsNullOrEmpty(_ImportOptions.DataTableMappingConfig.SelectSize) && x_ImportTable.Columns.Contains(_ImportOptions.DataTableMappingConfig.SelectSize) && !string.IsNullOrEmpty(row.Field<string>(_ImportOptions.DataTableMappingConfig.SelectSize)))
							row.sTitle += " | " + row.Field<string>(_ImportOptions.DataTableMappingConfig.SelectSize);

						if (!string.IsNullOrEmpty(_ImportOptions.DataTableMappingConfig.SelectStyle) && x_ImportTable.Columns.Contains(_ImportOptions.DataTableMappingConfig.SelectStyle) && !string.IsNullOrEmpty(row.Field<string>(_ImportOptions.DataTableMappingConfig.SelectStyle)))
							row.sTitle += " | " + row.Field<string>(_ImportOptions.DataTableMappingConfig.SelectStyle);

					}
				}
			}
		}

		public int ImportStockItemsAsync(StockItemImportData x_ImportData, CancelableObject x_CancelObject)
		{
			return ImportStockItems(x_ImportData, x_CancelObject);
		}

		public int ImportStockItems(StockItemImportData x_ImportData, CancelableObject x_CancelObject)
		{
			using (new MethodLoggerReflectionHelper(_ImportOptions))
			{
				// Import von Artikel in Datenbank mittels Optimized Import.
				// StatusPublisher ist für die Kommunikation mit der GUI
				using (var sph = _Sph.CreateChildStatusPublisherHelper(2))
				{
					// Keeps 0 unless ImportStockItemsOptimized returns normally.
					var iOptimizedImportTag = 0;

					try
					{
						iOptimizedImportTag = ImportStockItemsOptimized(x_ImportData, sph.CreateChildStatusPublisherHelper(95), x_CancelObject);
					}
					catch (Exception ex)
					{
						sph.Publish(10, "Optimized import failed with message=>'" + ex.Message + "'", eStatusManagerMessageType.Error);

						// SelectedRows holds the row ids still waiting to be imported. Every id is
						// added on failure, so the retry and the final count treat all rows as
						// pending; ids already present are not added twice.
						if (x_ImportData.DataTable.SelectedRows == null)
						{
							x_ImportData.DataTable.SelectedRows = new Dictionary<int, bool>();
						}

						// 2023-07-04 Optimized Import failed. Iterate over all rows and select
						foreach (var row in x_ImportData.DataTable)
						{
							if (!x_ImportData.DataTable.SelectedRows.ContainsKey(row.iRowID))
							{
								x_ImportData.DataTable.SelectedRows.Add(row.iRowID, true);
							}
						}

						// 2023-07-04 Optimized Import failed. Before trying Conventional Import, do Clean-Up in Import Transaction Header
						if (iOptimizedImportTag != 0)
						{
							using (var daoHelper = new StockItemByOptimizedImportHelper())
							{
								daoHelper.CleanUpFailedOptimizedTransaction(ExpressedOrm.DbContext(), iOptimizedImportTag);
								daoHelper.Execute();
							}
						}

						sph.Publish("Optimized import failed. Try to run conventional Import.");
						// Retries through this same method with the fully selected table and the
						// same cancel object.
						ImportStockItems(x_ImportData, x_CancelObject);
					}

					// Ein PostProcessContainer bauen
					_PostProcessContainer.AddDataForOptimizedImportTag(iOptimizedImportTag, x_ImportData.DataTable.SelectedRows);

					// Rows still selected at this point were not imported, so their count is
					// published as an error at 100 percent.
					if ((x_ImportData.DataTable.SelectedRows != null) && (x_ImportData.DataTable.SelectedRows.Count > 0))
					{
						// 2019-05-25 Fehlermeldung: Optimized Import begonnen: 2019-05-25 09:24:51, Anzahl Zeilen nicht importiert: 294, OptimizedImportID: 17
						sph.Publish(100, "Optimized Import finished: OptimizedImportID: " + iOptimizedImportTag + ", Number of Rows not importet: " + x_ImportData.DataTable.SelectedRows.Count, eStatusManagerMessageType.Error);
					}
					else
					{
						sph.Publish(100, "Optimized Import finished: OptimizedImportID: " + iOptimizedImportTag);
					}

					return iOptimizedImportTag;
				}
			}
		}

		/// <summary>
		/// The VatPercent setting names a column, whose text is converted with StringToDouble. If
		/// the setting is missing or blank, the default is used.
		/// </summary>
		private double GetResolvedVatPercent(StockItemRow x_Row, double x_Default)
		{
			if (string.IsNullOrWhiteSpace(_ImportOptions.DataTableMappingConfig != null ? _ImportOptions.DataTableMappingConfig.VatPercent : null))
			{
				return x_Default;
			}

			return GetResolvedVatPercent(x_Row.StringToDouble(_ImportOptions.DataTableMappingConfig.VatPercent), x_Default);
		}

		private double GetResolvedVatPercent(double x_ImportValue, double x_Default)
		{
			// The import value is read as a fraction and multiplied by 100. Any result not
			// strictly between 0 and 100 falls back to the default. Example: 0.19 gives 19, 19
			// gives 1900 and so the default, 0 gives the default.
			var dVatPercent = _ImportOptions.DataTableMappingConfig != null ? x_ImportValue * 100 : 0;
			if ((dVatPercent <= 0) || (dVatPercent >= 100))
			{
				return x_Default;
			}

			return dVatPercent;
		}

		public void PostPorcessImportedStockItemsAsync()
		{
			PostPorcessImportedStockItems();
		}

		public void PostPorcessImportedStockItems()
		{
			using (new MethodLoggerReflectionHelper(_ImportOptions))
			{
				try
				{
					// Any exception from post-processing is rethrown unchanged, with its stack
					// trace kept.
					_PostProcessContainer.PostProcess();
				}
				catch (Exception ex)
				{
					throw;
				}
			}
		}
	
		/// <summary>
		/// Uses the row's stock location id, or the option's default when the row has none. Only
		/// when multiple stock locations are not in use and the id is 0 is the first stored
		/// location looked up, with 1 as the fallback if none exists. With multiple locations in
		/// use, 0 is returned unchanged.
		/// </summary>
		public static int GetResolvedStockLocationDBID(StockItemRow x_ImportRow, StockItemImportOptions x_ImportOptions, bool x_MultibleStockLocationsExists /* IsBeingUsed */)
		{
			int iLocationDBID;

			if (x_ImportRow.isStockLocationDBIDNull())
			{
				iLocationDBID = x_ImportOptions.DefaultStockLocationDBID;
			}
			else
			{
				iLocationDBID = x_ImportRow.iStockLocationDBID;
			}

			if (!x_MultibleStockLocationsExists && (iLocationDBID == 0))
            {
				// Both the DAO helper and the returned entity are disposed when the block ends.
				using (var daoHelper = new StockLocationDaoHelper())
				using (StockLocationEntity stockLocation = daoHelper.GetFirstStockLocation())
				{
					// Default-Wert falls keine SL in der Firma eingestellt ist
					iLocationDBID = 1;

					if (stockLocation != null)
					{
						iLocationDBID = stockLocation.ID;
					}
				}
			}

			return iLocationDBID;
		}
    }
}
