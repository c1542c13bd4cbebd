/*
 * Wraps the List & Label reporting component so stock item data can be printed, exported,
 * previewed or edited in the designer. A subclass supplies the extension-to-project map, the demo
 * data and the data providers, while the base creates one component per wrapper on first use and
 * hooks its define events. Every print or design call first runs PrepareListLabelForPrint, which
 * sets the data source, destination, template and export path and rebuilds the field identifier
 * map from the demo data. The AutoDefineField handler then hides or renames fields using that map.
 * A factory returns the stock item wrapper, and TemplateContentStream carries template text in
 * memory for the designer and preview.
 */
using System;
using System.Collections.Generic;
using combit.Reporting;
using combit.Reporting.DataProviders;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using System.Data;
using System.IO;
using ElviZa.Forms;
using System.Linq;
using ElviZa.DAL;
using Utils;
using ElviZa.DAL.FactoryClasses;
using System.Data.SqlClient;
using ElviZa.DAL.HelperClasses;
using ElviZa.BLL.DB.DataViews;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.BLL.DB;
using ElviZa.Properties;
using combit.Reporting.Dom;
using Screen = System.Windows.SystemParameters;
using Convert = System.Convert;

#pragma warning disable CS0618
namespace ElviZa.Helpers.ListLabelDataBindingWrapper
{
	public abstract partial class ListLabelDataBindingWrapperBase
	{
		/// <summary>
		/// Static instance made by SetupListLabel and given the custom designer functions; the
		/// file-based PrepareListLabelForPrint sets it back to null.
		/// </summary>
		private static ListLabel _UnusedSecurityListLabelObject;
		/// <summary>
		/// Set to true by each ShowDesigner overload.
		/// </summary>
		protected bool DesignerUsedToday = false;
		/// <summary>
		/// Copy count for the next print only; 0 keeps the template's own count, and the
		/// DefinePrintOptions handler resets it to 0 after applying it.
		/// </summary>
		private int _OverrideCopyCountNextPrint = 0;
		/// <summary>
		/// Created on first access to the ListLabel property and reused for every later call on
		/// this wrapper.
		/// </summary>
		private ListLabel _InternalListLabel;
		private IDataProvider _DataProvider;

		/// <summary>
		/// Keys are lower-case extensions without the dot, as IsTemplateSupported compares them;
		/// values are the project type for that extension.
		/// </summary>
		public abstract Dictionary<string, LlProject> LlProjectToFileExtensionMapping { get; }
		public abstract string TemplateFilesFolder { get; }
		/// <summary>
		/// The id-list overload is called with null by the designer and preview methods; in the
		/// stock item wrapper it becomes a filter bucket and goes on through the bucket overload.
		/// </summary>
		protected abstract IDataProvider CreateDataProvider(List<int> x_DBIDs);
		protected abstract IDataProvider CreateDataProvider(RelationPredicateBucket x_Filter);
		/// <summary>
		/// Fills the given DataSet with the demo tables; InitIdentifiers and
		/// CreateDataSetByDataProvider both take their table and column names from it.
		/// </summary>
		protected abstract void InitDemoData(DataSet x_DemoData);

		/// <summary>
		/// Setup list label for printing or bhviour overriding
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void SetupListLabel()
		{
			// Uses AsVariables mode and keeps the instance in a static field, so its designer
			// functions stay registered until a file-based print preparation clears it.
			_UnusedSecurityListLabelObject = CreateNewListLabelInstance(false);
			ListLabelDataBindingWrapperBase.AddCustomDesignerFunctions(_UnusedSecurityListLabelObject);
		}

		/// <summary>
		/// Creates new list label instance
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static ListLabel CreateNewListLabelInstance(bool x_MultipleMasterTableItemsPerPage)
		{
			// Create LL
			ListLabel NewListLabelInstance = new ListLabel();
			// A true flag maps to AsFields and false to AsVariables; the mode is set once here and
			// is not changed again in this class.
			NewListLabelInstance.AutoMasterMode = x_MultipleMasterTableItemsPerPage ? LlAutoMasterMode.AsFields : LlAutoMasterMode.AsVariables;
			return NewListLabelInstance;
		}

		/// <summary>
		/// Adds custom designer functions
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AddCustomDesignerFunctions(ListLabel x_ListLabel)
		{
			// The three functions share the Stock item group, and each has equal minimal and
			// maximum parameter counts, so a template must pass exactly that many arguments.
			var md5Function = new DesignerFunction
			{
				FunctionName = "MD5",
				Description = "Returns the MD5 hash of a text",
				GroupName = "Stock item",
				MinimalParameters = 1,
				MaximumParameters = 1,
				ResultType = LlParamType.String
			};
			md5Function.EvaluateFunction += DesignerFuncMD5_EvaluateFunction;
			x_ListLabel.DesignerFunctions.Add(md5Function);

			// Takes a stock item id and a property name and yields a bool.
			var propertyExistsFunction = new DesignerFunction
			{
				FunctionName = "StockItemPropertyExists",
				Description = "Checks if a stock item property exists",
				GroupName = "Stock item",
				MinimalParameters = 2,
				MaximumParameters = 2,
				ResultType = LlParamType.Bool
			};
			propertyExistsFunction.EvaluateFunction += DesignerFuncStockItemPropertyExists_EvaluateFunction;
			x_ListLabel.DesignerFunctions.Add(propertyExistsFunction);

			// Takes the same two parameters as StockItemPropertyExists but yields the property
			// value, or an empty string when the property is absent.
			var getPropertyFunction = new DesignerFunction
			{
				FunctionName = "GetStockItemProperty",
				Description = "Gets a stock item property",
				GroupName = "Stock item",
				MinimalParameters = 2,
				MaximumParameters = 2,
				ResultType = LlParamType.String
			};
			getPropertyFunction.EvaluateFunction += DesignerFuncGetStockItemProperty_EvaluateFunction;
			x_ListLabel.DesignerFunctions.Add(getPropertyFunction);
		}

		/// <summary>
		/// Computes the MD5 hash of the given text
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void DesignerFuncMD5_EvaluateFunction(object sender, EvaluateFunctionEventArgs e)
		{
			// The using block disposes the hash object after each evaluation.
			using (var md5 = System.Security.Cryptography.MD5.Create())
			{
				// The first parameter is converted to text and hashed as UTF-8 bytes.
				byte[] hash = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(Convert.ToString(e.Parameter1)));
				// The 16 hash bytes become 32 lower-case hex characters: BitConverter gives a form
				// such as 9A-0F, the dashes are removed and the case is lowered to 9a0f.
				e.ResultValue = BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
			}
		}

		/// <summary>
		/// Check if stock item propert exists
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void DesignerFuncStockItemPropertyExists_EvaluateFunction(object sender, EvaluateFunctionEventArgs e)
		{
			// Convert.ToInt32 throws for a value that is not numeric, so a bad first argument
			// fails the evaluation.
			int iStockItemID = Convert.ToInt32(e.Parameter1);
			string sPropName = Convert.ToString(e.Parameter2);
			// The key match is an ordinal, case-sensitive string comparison, and only the first
			// matching entry is taken.
			CustomProperty cProp = (from p in ListingExtensions.GenerateCustomPropTable(iStockItemID) where p.Key == sPropName select p).FirstOrDefault();
			e.ResultValue = cProp != null ? true : false;
		}

		/// <summary>
		/// Gets stock item property
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void DesignerFuncGetStockItemProperty_EvaluateFunction(object sender, EvaluateFunctionEventArgs e)
		{
			int iStockItemID = Convert.ToInt32(e.Parameter1);
			string sPropName = Convert.ToString(e.Parameter2);
			// The empty string is the result when no entry with the key exists.
			object sResult = string.Empty;
			CustomProperty cProp = (from p in ListingExtensions.GenerateCustomPropTable(iStockItemID) where p.Key == sPropName select p).FirstOrDefault();
			if (cProp != null)
			{
				sResult = cProp.Value;
			}
			e.ResultValue = sResult;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected ListLabelDataBindingWrapperBase()
		{
		}


		/// <summary>
		/// List label object which is used for wrapper purposes.
		/// </summary>
		protected ListLabel ListLabel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// The component is built on first access with the wrapper's
				// MultipleMasterTableItemsPerPage value; later changes to that value do not reach
				// the existing instance.
				if (this._InternalListLabel == null)
				{
					// Create LL
					_InternalListLabel = ListLabelDataBindingWrapperBase.CreateNewListLabelInstance(this.MultipleMasterTableItemsPerPage);
					// These handlers route variable definitions to OnVariableDefined, field
					// definitions through the hide and rename rules, and print option setup
					// through the copy override.
					_InternalListLabel.AutoDefineVariable += _InternalListLabel_AutoDefineVariable;
					_InternalListLabel.AutoDefineField += _InternalListLabel_AutoDefineField;
					_InternalListLabel.DefinePrintOptions += _InternalListLabel_DefinePrintOptions;
				}
				return this._InternalListLabel;
			}
		}

		/// <summary>
		/// A positive override becomes the copy count and is then reset to 0, so only one print is
		/// affected. Example: ShowPreview sets 1, so that preview uses one copy, and a later Print
		/// with the default 0 keeps the template's count.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void _InternalListLabel_DefinePrintOptions(object sender, EventArgs e)
		{
			if (this._OverrideCopyCountNextPrint > 0)
			{
				this._InternalListLabel.Core.LlPrintSetOption(LlPrintOption.Copies, this._OverrideCopyCountNextPrint);
				this._OverrideCopyCountNextPrint = 0;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected static LlPrintMode MapPrintMode(TemplateOutput x_TemplateOutput)
		{
			// File maps to Export, Preview to Preview, and every other output value
			// to Normal printing.
			return x_TemplateOutput == TemplateOutput.File ? LlPrintMode.Export :
						x_TemplateOutput == TemplateOutput.Preview ? LlPrintMode.Preview : LlPrintMode.Normal;
		}

		/// <summary>
		/// Creates an empty data provider
		/// </summary>
		/// <returns>Empty data provider</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected IDataProvider CreateEmptyDataProvider()
		{
			// The single empty table is named MasterTableName, so CreateDataSetByDataProvider
			// finds it but has no rows to copy from it.
			var emptyDataSet = new DataSet();
			emptyDataSet.Tables.Add(new DataTable() { TableName = this.MasterTableName });
			return new AdoDataProvider(emptyDataSet);
		}

		/// <summary>
		/// Full type name, e.g.
		/// ElviZa.Helpers.ListLabelDataBindingWrapper.StockItemListLabelDataBindingWrapper; a
		/// provider table with this name is treated as the master table.
		/// </summary>
		protected virtual string EntitySchemaKeyPrefix
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.GetType().FullName;
			}
		}

		/// <summary>
		/// Maps a field name reported by the component to the identifier it should use; it is null
		/// until the first print preparation and is rebuilt by InitIdentifiers on each one.
		/// </summary>
		protected Dictionary<string, string> ExpressionFieldsIdentifierByFieldName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Empty hook for subclasses, called for every variable the component defines
		/// automatically.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected virtual void OnVariableDefined(AutoDefineElementEventArgs x_Variable)
		{
		}

		/// <summary>
		/// Export path and file are set only for file output with a non-empty path, which is split
		/// into directory and file name, e.g. C:\Out\label.pdf becomes C:\Out and label.pdf.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SetListLabelExportOptions(TemplateOutput x_TemplateOutput, string x_FileOutputPath)
		{
			if (string.Equals(x_TemplateOutput, TemplateOutput.File) && !string.IsNullOrEmpty(x_FileOutputPath))
			{
				this.ListLabel.ExportOptions.Add(LlExportOption.ExportPath, Path.GetDirectoryName(x_FileOutputPath));
				this.ListLabel.ExportOptions.Add(LlExportOption.ExportFile, Path.GetFileName(x_FileOutputPath));
			}
		}

		/// <summary>
		/// Returns true for a field whose name starts with one of the listed DBFieldNames values,
		/// ignoring case, or that matches one of the IVA tax tests below; the list is rebuilt on
		/// every call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool ShouldHideField(string x_FieldName)
		{
			var dontCreateFieldsStartingWithList = new List<string>
			{
				DBFieldNames.Author, DBFieldNames.AuctionCategory, DBFieldNames.AuctionCategory2, DBFieldNames.AuctionListeningCompleted, DBFieldNames.Binding,
				DBFieldNames.BundleParentID, DBFieldNames.BundleQuantity, DBFieldNames.AuctionPictures,
				DBFieldNames.Condition, DBFieldNames.DateAdded, DBFieldNames.DateCreated, DBFieldNames.DateEdited,
				DBFieldNames.DateSearch, DBFieldNames.DateSearchEdit, DBFieldNames.DataSource, DBFieldNames.DisplayName, DBFieldNames.DispositionID, DBFieldNames.DownloadURL,
				DBFieldNames.Edition, DBFieldNames.EanIsbn, DBFieldNames.ExportObject, DBFieldNames.IsDummyItem, DBFieldNames.LinkedLots, DBFieldNames.OrgPrice, DBFieldNames.OriginalPrice
			};
			foreach (var sFieldStart in dontCreateFieldsStartingWithList)
			{
				// Because StartsWith is used, every field prefixed by a listed name is hidden too,
				// not only the exact name.
				if (x_FieldName.StartsWith(sFieldStart, StringComparison.InvariantCultureIgnoreCase))
				{
					return true;
				}
			}
			// A field is also hidden when SearchEmpty on DBFieldNames.IVAAccTax with a contains
			// test gives a non-empty string, or when the name ends with a space plus the first
			// value of any IVA tax table row; if a row starts with 7, a field named Tax 7 is
			// hidden.
			return !string.IsNullOrEmpty(DBFieldNames.IVAAccTax.SearchEmpty(s => x_FieldName.Contains(s))) ||
						 IVATaxManager.GetIVATaxTable().Any(t => x_FieldName.EndsWith($" {t[0]}", StringComparison.InvariantCultureIgnoreCase));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void _InternalListLabel_AutoDefineVariable(object sender, AutoDefineElementEventArgs e)
		{
			this.OnVariableDefined(e);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void _InternalListLabel_AutoDefineField(object sender, AutoDefineElementEventArgs e)
		{
			// Hiding takes precedence over renaming: a suppressed field is never looked up in the
			// identifier map.
			if (this.ShouldHideField(e.Name))
			{
				e.Suppress = true;
			}
			else if (this.ExpressionFieldsIdentifierByFieldName != null &&
					this.ExpressionFieldsIdentifierByFieldName.TryGetValue(e.Name, out string fieldIdentifier))
			{
				// Renames the field to its mapped identifier, e.g. F_Price to Orders.Price for a
				// demo table named Orders; names absent from the map keep their original name.
				e.Name = fieldIdentifier;
			}
		}

		/// <summary>
		/// Supported extensions
		/// </summary>
		public List<string> SupportedFileExtensions
		{
			// Returns a new list on each access, so changes to it do not touch the mapping.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return new List<string>(this.LlProjectToFileExtensionMapping.Keys); }
		}

		private string MasterTableName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// The class name without DataBindingWrapper, followed by Table; for
				// StockItemListLabelDataBindingWrapper this gives StockItemListLabelTable.
				return $"{this.GetType().Name.Replace("DataBindingWrapper", "")}Table";
			}
		}

		/// <summary>
		/// Called at the end of each print preparation, so the map always matches the current demo
		/// schema.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected virtual void InitIdentifiers()
		{
			var dataSet = new DataSet();
			this.InitDemoData(dataSet);
			this.ExpressionFieldsIdentifierByFieldName = new Dictionary<string, string>();
			foreach (DataTable table in dataSet.Tables)
			{
				foreach (DataColumn column in table.Columns)
				{
					// Master table columns map to the bare column name and other tables to
					// Table.Column; keys are F_ plus the column name, so column names must be
					// unique across the demo tables because Add throws on a repeated key.
					var fieldIdentifier = table.TableName == this.MasterTableName ? column.ColumnName : $"{table.TableName}.{column.ColumnName}";
					this.ExpressionFieldsIdentifierByFieldName.Add($"F_{column.ColumnName}", fieldIdentifier);
				}
			}
		}

		/// <summary>
		/// Walks relations depth-first and builds dotted names and captions, e.g. Orders and then
		/// Orders.Buyer. First-level relations add no fields, only their nested relations do.
		/// Relations to the two excluded entity types are skipped with their subtree, and when the
		/// lower-cased full type name of the wrapper contains sale, nothing is added at all.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void AddRelationFieldIdentifier(EntityRelationDefinitionList x_Realtions, string x_ParentName, string x_ParentCaption, bool x_FirstLevelRelation)
		{
			foreach (EntityRelationDefinition entityRelationDefinition in x_Realtions)
			{
				if (entityRelationDefinition.RelatedEntity.Entity.EntityType != EntityTypeExt.SpecificEntityType_AmazonRetryEntity &&
						entityRelationDefinition.RelatedEntity.Entity.EntityType != EntityTypeExt.MPFeesEntity &&
						!this.GetType().ToString().ToLower().Contains("sale"))
				{
					string relationName = x_ParentName == "" ? entityRelationDefinition.Name : $"{x_ParentName}.{entityRelationDefinition.Name}";
					string relationCaption = x_ParentCaption == "" ? entityRelationDefinition.Caption : $"{x_ParentCaption}.{entityRelationDefinition.Caption}";
					if (!x_FirstLevelRelation)
					{
						// Needs ExpressionFieldsIdentifierByFieldName to be set already, because
						// AddFieldIdentifier adds into it.
						this.AddFieldIdentifier(entityRelationDefinition.RelatedEntity.Entity.Fields, relationName, relationCaption);
					}
					this.AddRelationFieldIdentifier(entityRelationDefinition.RelatedEntity.Relations, relationName, relationCaption, false);
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void AddFieldIdentifier(FieldDefinitionList x_Fields, string x_NamePrefix, string x_CaptionPrefix)
		{
			foreach (FieldDefinition field in x_Fields)
			{
				// Each field becomes prefix.FieldName mapped to itself; names ending with Targets
				// are left out, and a name that is already present makes Add throw.
				string text = x_NamePrefix + "." + field.Name;
				if (!field.Name.EndsWith("Targets"))
				{
					this.ExpressionFieldsIdentifierByFieldName.Add(text, text);
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IDataProvider CreateDemoDataProvider()
		{
			// The empty provider has only an empty master table, so the result holds just the rows
			// that InitDemoData creates.
			return new AdoDataProvider(this.CreateDataSetByDataProvider(this.CreateEmptyDataProvider()));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected DataSet CreateDataSetByDataProvider(IDataProvider x_SchemaProvider)
		{
			// Starts from the demo schema and its rows, then appends the provider's rows; tables
			// not in the demo schema are skipped, and only columns the demo table has are copied.
			var dataSet = new DataSet();
			InitDemoData(dataSet);
			if (x_SchemaProvider != null)
			{
				foreach (ITable table in x_SchemaProvider.Tables)
				{
					string left = table.TableName;
					// Renames the provider's entity table to the master table so its rows land
					// there.
					if (string.Equals(left, this.EntitySchemaKeyPrefix))
					{
						left = this.MasterTableName;
					}
					if (!dataSet.Tables.Contains(left))
					{
						continue;
					}
					foreach (ITableRow row in table.Rows)
					{
						DataRow dataRow = dataSet.Tables[left].NewRow();
						foreach (ITableColumn column in row.Columns)
						{
							if (dataSet.Tables[left].Columns.Contains(column.ColumnName))
							{
								// Null content is stored as DBNull because a DataRow column takes
								// DBNull for a missing value.
								dataRow[column.ColumnName] = column.Content ?? DBNull.Value;
							}
						}
						dataSet.Tables[left].Rows.Add(dataRow);
					}
				}
			}
			return dataSet;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetFileExtension(LlProject x_ProjectType)
		{
			// Returns the first key mapped to the type in dictionary order; with lst and llx both
			// mapped to List, either one may be returned, and a type with no key gives null.
			foreach (var mapping in this.LlProjectToFileExtensionMapping)
			{
				if (mapping.Value == x_ProjectType)
				{
					return mapping.Key;
				}
			}
			return null;
		}

		/// <summary>
		/// Checks if template file is supported by the wrapper
		/// </summary>
		/// <param name="x_TemplateFile">Template file</param>
		/// <returns>If template is supported returns true, whereas false is returned.</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool IsTemplateSupported(string x_TemplateFile)
		{
			// Example: C:\T\Label.LLB gives .LLB, which is lowered and stripped of its dot to llb
			// and is found in the mapping; a path without an extension returns false.
			string extension = Path.GetExtension(x_TemplateFile);
			if (string.IsNullOrEmpty(extension))
			{
				return false;
			}
			return this.SupportedFileExtensions.Contains(extension.ToLower().Substring(1));
		}

		/// <summary>
		/// Prepares list label for printing process
		/// </summary>
		/// <param name="x_DataProvider">Data provider</param>
		/// <param name="x_TemplateFile">Template file path</param>
		/// <param name="x_TemplateOutput">Template output</param>
		/// <param name="x_FileOutputPath">File output path</param>
		/// <param name="x_OverrideCopies">Override copy count</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void PrepareListLabelForPrint(IDataProvider x_DataProvider, string x_TemplateFile, TemplateOutput x_TemplateOutput, string x_FileOutputPath, int x_OverrideCopies)
		{
			// The override is consumed by the DefinePrintOptions handler during the next print.
			_OverrideCopyCountNextPrint = x_OverrideCopies;
			this.ListLabel.DataSource = x_DataProvider;
			this.ListLabel.AutoDestination = MapPrintMode(x_TemplateOutput);
			_UnusedSecurityListLabelObject = null; //Cleanup
			this.ListLabel.AutoProjectFile = x_TemplateFile;
			// InitIdentifiers runs last so the rename map is fresh before the component defines
			// any field.
			SetListLabelExportOptions(x_TemplateOutput, x_FileOutputPath);
			this.InitIdentifiers();
		}

		/// <summary>
		/// Same steps as the file overload, but the template comes from a project type instead of a
		/// file, and the static SetupListLabel instance is left as it is.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void PrepareListLabelForPrint(IDataProvider x_DataProvider, LlProject x_ProjectType, TemplateOutput x_TemplateOutput, string x_FileOutputPath, int x_OverrideCopies)
		{
			_OverrideCopyCountNextPrint = x_OverrideCopies;
			this.ListLabel.DataSource = x_DataProvider;
			this.ListLabel.AutoDestination = MapPrintMode(x_TemplateOutput);
			this.ListLabel.AutoProjectType = x_ProjectType;
			SetListLabelExportOptions(x_TemplateOutput, x_FileOutputPath);
			this.InitIdentifiers();
		}

		/// <summary>
		/// Prints to file, printer or preview
		/// </summary>
		/// <param name="x_TemplateFile">Template file path</param>
		/// <param name="x_TemplateOutput">Template output</param>
		/// <param name="x_DBIDs">Database ids</param>
		/// <param name="x_ShowPrintOptions">If <see langword="true"/> shows print options</param>
		/// <param name="x_OverrideCopies">If bigger than zero overrides number of copies</param>
		/// <param name="x_FileOutputPath">File output path</param>
		/// <returns>Returns <see langword="true"/> when printing was done</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool Print(string x_TemplateFile, TemplateOutput x_TemplateOutput, List<int> x_DBIDs = null, bool x_ShowPrintOptions = false, int x_OverrideCopies = 0, string x_FileOutputPath = null)
		{
			// Exceptions from data loading or printing reach the caller, and true is returned
			// whenever Print returns normally; a null id list loads every stock item with a
			// non-zero ID in the stock item wrapper.
			this.PrepareListLabelForPrint(this.CreateDataProvider(x_DBIDs), x_TemplateFile, x_TemplateOutput, x_FileOutputPath, x_OverrideCopies);
			this.ListLabel.AutoShowPrintOptions = x_ShowPrintOptions;
			this.ListLabel.Print();
			return true;
		}
		/// <summary>
		/// Show list lable designer
		/// </summary>
		/// <param name="x_TemplateFile">Template file path</param>
		/// <param name="x_Title">Title</param>
		/// <returns>Template file path</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string ShowDesigner(string x_TemplateFile, string x_Title = "Designer")
		{
			// File output with no output path, so no export options are set; the null id list
			// means the designer sees all stock items with a non-zero ID.
			this.PrepareListLabelForPrint(this.CreateDataProvider((List<int>)null), x_TemplateFile, TemplateOutput.File, null, 0);
			this.DesignerUsedToday = true;
			this.ListLabel.AutoDesignerTitle = $"{x_Title} for {Path.GetFileName(x_TemplateFile)}";
			this.ListLabel.Design();
			// Returns the component's project file path as it stands after Design returns.
			return this.ListLabel.AutoProjectFile;
		}

		/// <summary>
		/// Show list lable designer
		/// </summary>
		/// <param name="x_TemplateContent">Template content</param>
		/// <param name="x_Project">Project type</param>
		/// <param name="x_Title">Title</param>
		/// <returns>Template content after designing</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string ShowDesigner(TemplateContentStream x_TemplateContent, LlProject x_Project, string x_Title = "Designer")
		{
			// Designs into the in-memory stream; the returned text is read back from the whole
			// stream buffer after Design returns.
			this.PrepareListLabelForPrint(this.CreateDataProvider((List<int>)null), x_Project, TemplateOutput.File, null, 0);
			this.DesignerUsedToday = true;
			this.ListLabel.AutoDesignerTitle = $"{x_Title} for new {x_Project} template";
			this.ListLabel.Design(x_Project, x_TemplateContent);
			return x_TemplateContent.GetTemplateContent();
		}

		/// <summary>
		/// Shows print preview of a template
		/// </summary>
		/// <param name="x_TemplateFile">Template file path</param>
		/// <param name="x_PreviewControl">Preview control</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ShowPreview(string x_TemplateFile, Control x_PreviewControl = null)
		{
			// The missing-file check is outside the try, so this ArgumentException reaches the
			// caller instead of the error box.
			if (!File.Exists(x_TemplateFile))
			{
				throw new ArgumentException($"Unable to find template on path: {x_TemplateFile}");
			}

			try
			{
				// Preview with a copy override of 1 for this print.
				this.PrepareListLabelForPrint(this.CreateDataProvider((List<int>)null), x_TemplateFile, TemplateOutput.Preview, null, 1);
				// Only a ListLabelPreviewControl switches output to the embedded control; any
				// other control, or null, keeps the Preview destination set by MapPrintMode.
				if (x_PreviewControl is ListLabelPreviewControl previewControl)
				{
					this.ListLabel.PreviewControl = previewControl;
					this.ListLabel.AutoDestination = LlPrintMode.PreviewControl;
				}
				this.ListLabel.Print();
			}
			catch (Exception ex)
			{
				// Errors after the file check are shown to the user and not rethrown.
				Plugins.UI.DisplayErrorMessageBox($"Error{Environment.NewLine}Message: {ex.Message}{Environment.NewLine}InnerException: {ex.InnerException}");
			}
		}

		/// <summary>
		/// Prints template content to preview
		/// </summary>
		/// <param name="x_TemplateContent">Template content</param>
		/// <param name="x_Project">Project type</param>
		/// <param name="x_Filter">Data filter</param>
		/// <param name="x_PreviewControl">Preview control</param>
		/// <returns><see langword="true"/> on success</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool PrintToPreview(TemplateContentStream x_TemplateContent, LlProject x_Project, RelationPredicateBucket x_Filter, Control x_PreviewControl = null)
		{
			try
			{
				// A null filter makes the stock item wrapper use an empty data provider with just
				// the master table.
				this.PrepareListLabelForPrint(this.CreateDataProvider(x_Filter), x_Project, TemplateOutput.Preview, null, 1);
				if (x_PreviewControl is ListLabelPreviewControl previewControl)
				{
					this.ListLabel.PreviewControl = previewControl;
					this.ListLabel.AutoDestination = LlPrintMode.PreviewControl;
				}
				this.ListLabel.Print(x_Project, x_TemplateContent);

				return true;
			}
			catch (Exception ex)
			{
				Plugins.UI.DisplayErrorMessageBox($"Error{Environment.NewLine}Message: {ex.Message}{Environment.NewLine}InnerException: {ex.InnerException}");
			}
			// Reached only after an error has been shown.
			return false;
		}

		/// <summary>
		/// Replaces relative image paths in html content with base64 inline images
		/// </summary>
		/// <param name="x_HtmlContent">Html content</param>
		/// <param name="x_ImagesDirectory">Images directory</param>
		/// <returns>Html content with inline images</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string InlineHtmlImages(string x_HtmlContent, string x_ImagesDirectory)
		{
			// Each src attribute value found in the HTML is read as a file under x_ImagesDirectory
			// and replaced by a base64 data URI marked image/png, whatever the file type.
			var imagesRelativePaths = RegexHelper.GetRegexGroupList(x_HtmlContent, @"src=""(?<relativePath>[^""]+)""");
			foreach (var imageRelativePath in imagesRelativePaths)
			{
				// Replace swaps every occurrence of the path text, including any outside src
				// attributes; a missing file makes ReadAllBytes throw out of this method.
				x_HtmlContent = x_HtmlContent.Replace(imageRelativePath, $"data:image/png;base64, {Convert.ToBase64String(File.ReadAllBytes(Path.Combine(x_ImagesDirectory, imageRelativePath)))}");
			}
			return x_HtmlContent;
		}

		/// <summary>
		/// Creates a new LL project
		/// </summary>
		/// <param name="x_ProjectType">Project type</param>
		/// <returns></returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ProjectBase CreateNewProject(LlProject x_ProjectType)
		{
			// List, Label and Card build a project on this wrapper's component; Letter and any
			// other type throw.
			ProjectBase projectBase;
			switch (x_ProjectType)
			{
				case LlProject.List:
					projectBase = new ProjectList(this.ListLabel);
					break;
				case LlProject.Label:
					projectBase = new ProjectLabel(this.ListLabel);
					break;
				case LlProject.Card:
					projectBase = new ProjectCard(this.ListLabel);
					break;
				default:
					throw new Exception("Unknown listlabel file type");
			}
			return projectBase;
		}
	}

	/// <summary>
	/// Chooses a wrapper; only the stock item wrapper is built here, so both methods return it or
	/// throw NotSupportedException.
	/// </summary>
	public class ListLabelDataBindingWrapperFactory
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static ListLabelDataBindingWrapperBase Create(PrintSourceType x_PrintSourceType)
		{
			ListLabelDataBindingWrapperBase result;
			if (x_PrintSourceType != PrintSourceType.StockItem)
			{
				throw new NotSupportedException("This print source type is not supported by the factory");
			}
			result = new StockItemListLabelDataBindingWrapper();
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static ListLabelDataBindingWrapperBase Create(string x_TemplateFile)
		{
			ListLabelDataBindingWrapperBase result;
			// The template is accepted when its extension is in the stock item wrapper's mapping,
			// e.g. .lst; otherwise NotSupportedException is thrown.
			var stockItemWrapper = new StockItemListLabelDataBindingWrapper();
			if (stockItemWrapper.IsTemplateSupported(x_TemplateFile))
			{
				result = stockItemWrapper;
			}
			else
			{
				throw new NotSupportedException("This template file is not supported by any implemented wrappers");
			}
			return result;
		}
	}

	public partial class StockItemListLabelDataBindingWrapper : ListLabelDataBindingWrapperBase
	{
		/// <summary>
		/// Built on first access of LlProjectToFileExtensionMapping and reused afterwards.
		/// </summary>
		private Dictionary<string, LlProject> _LlProjectToFileExtensionMapping;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public StockItemListLabelDataBindingWrapper()
		{
		}

		/// <summary>
		/// Prints one stock item without a database query by handing in-memory collections to
		/// OrderDataProvider; it returns false only for a null item, and other failures surface as
		/// exceptions.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool PrintForDummyStockItem(string x_TemplateFile, TemplateOutput x_TemplateOutput, StockItemEntity x_StockItem,
				bool x_ShowPrintOptions = false, int x_OverrideCopies = 0, string x_FileOutputPath = null)
		{
			if (x_StockItem == null)
			{
				return false;
			}
			// Out-of-the-order dummy items bring their own transactions into the provider; for
			// other items the transactions collection stays empty, while the item and its history
			// are passed in both cases.
			if (x_StockItem.P_OutOfTheOrderDummyItem)
			{
				var entityCollection = new EntityCollection<TransactionsEntity>();
				entityCollection.AddRange(x_StockItem.Transactions);

				var entityCollection2 = new EntityCollection<StockItemEntity>();
				// The additional info is copied into P_DummyItemAdditionalInfo before the item
				// goes into the stock item collection.
				x_StockItem.P_DummyItemAdditionalInfo = x_StockItem.DummyItemAdditionalInfo;
				entityCollection2.Add(x_StockItem);

				var entityCollection3 = new EntityCollection<StockItemHistoryEntity>();
				x_StockItem.P_DummyItemAdditionalInfo = x_StockItem.DummyItemAdditionalInfo;
				entityCollection3.AddRange(x_StockItem.StockItemHistory);

				// The provider arguments are stock items, transactions and history, in that order,
				// followed by null.
				this.PrepareListLabelForPrint(new StockItemListLabelDataBindingWrapper.OrderDataProvider(entityCollection2, entityCollection, entityCollection3, null), x_TemplateFile, x_TemplateOutput, x_FileOutputPath, x_OverrideCopies);
				this.ListLabel.AutoShowPrintOptions = x_ShowPrintOptions;
				this.ListLabel.Print();
				return true;
			}
			else
			{
				var entityCollection = new EntityCollection<TransactionsEntity>();

				var entityCollection2 = new EntityCollection<StockItemEntity>();
				x_StockItem.P_DummyItemAdditionalInfo = x_StockItem.DummyItemAdditionalInfo;
				entityCollection2.Add(x_StockItem);

				var entityCollection3 = new EntityCollection<StockItemHistoryEntity>();
				x_StockItem.P_DummyItemAdditionalInfo = x_StockItem.DummyItemAdditionalInfo;
				entityCollection3.AddRange(x_StockItem.StockItemHistory);

				this.PrepareListLabelForPrint(new StockItemListLabelDataBindingWrapper.OrderDataProvider(entityCollection2, entityCollection, entityCollection3, null), x_TemplateFile, x_TemplateOutput, x_FileOutputPath, x_OverrideCopies);
				this.ListLabel.AutoShowPrintOptions = x_ShowPrintOptions;
				this.ListLabel.Print();
				return true;
			}
		}

		/// <summary>
		/// Turns the id list into a filter: null matches every ID other than 0, an empty list
		/// matches nothing, and ids 5 and 9 give ID = 5 OR ID = 9.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override IDataProvider CreateDataProvider(List<int> x_DBIDs)
		{
			PredicateExpression FilterExpression = null;
			if (x_DBIDs == null)
			{
				FilterExpression = new PredicateExpression();
				FilterExpression.AddWithAnd(StockItemFields.ID.NotEqual(0));
			}
			else if (x_DBIDs.Count == 0)
			{
				// An empty list matches no stock item.
				FilterExpression = new PredicateExpression(StockItemFields.ID.Equal(0));
				// ID = 0 AND ID != 0 can never be true, which is how the empty case yields no
				// rows.
				FilterExpression.AddWithAnd(StockItemFields.ID.NotEqual(0));
			}
			else
			{
				// One OR term per id.
				FilterExpression = (from x in x_DBIDs select StockItemFields.ID.Equal(x)).ToPredicateExpression(PredicateExpressionOperator.Or);
			}
			return this.CreateDataProvider(new RelationPredicateBucket(FilterExpression));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override IDataProvider CreateDataProvider(RelationPredicateBucket x_Filter)
		{
			IDataProvider result;
			// A null filter gives an empty provider with only the master table.
			if (x_Filter == null)
			{
				result = base.CreateEmptyDataProvider();
			}
			else
			{
				// Only the predicate of x_Filter is used; its relations are not copied into the
				// new bucket.
				var bucket = new RelationPredicateBucket();
				// Stock items are joined to transactions and orders, and buyers are left joined so
				// that orders without a buyer still return rows.
				bucket.Relations.Add(StockItemEntity.Relations.TransactionsEntityUsingStockItemDBID);
				bucket.Relations.Add(TransactionsEntity.Relations.ApOrdersEntityUsingOrderDBID);
				bucket.Relations.Add(ApOrdersEntity.Relations.EbayuserEntityUsingBuyerDbID, JoinHint.Left);
				bucket.PredicateExpression.Add(x_Filter.PredicateExpression);
				result = new StockItemListLabelDataBindingWrapper.OrderDataProvider(bucket);
			}
			return result;
		}

		public override string TemplateFilesFolder
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// Read from SessionSettings on each access.
				return SessionSettings.TemplatePrintingDirectory;
			}
		}

		public override Dictionary<string, LlProject> LlProjectToFileExtensionMapping
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				if (this._LlProjectToFileExtensionMapping == null)
				{
					// Extensions are lower case without the dot, to match the comparison in
					// IsTemplateSupported.
					this._LlProjectToFileExtensionMapping = new Dictionary<string, LlProject>
					{
						{
							"llb",
							LlProject.Label
						},
						{
							"lst",
							LlProject.List
						},
						{
							"llx",
							LlProject.List
						},
						{
							"llc",
							LlProject.Card
						},
						{
							"lwl",
							LlProject.Letter
						}
					};
				}
				return this._LlProjectToFileExtensionMapping;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void InitDemoData(DataSet x_DemoData)
		{
			// Delegates to the static demo data builder of this class.
			StockItemListLabelDataBindingWrapper.InitListLabelDataBindingWrapperDemoData(x_DemoData);
		}

	}

	/// <summary>
	/// Holds template text as UTF-8 bytes in memory so the designer and preview can work on a
	/// stream instead of a file.
	/// </summary>
	public class TemplateContentStream : MemoryStream
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TemplateContentStream(string x_TemplateContent)
		{
			// A null string makes GetBytes throw; the position is rewound to 0 afterwards so that
			// reading starts at the first byte.
			this.Write(System.Text.Encoding.UTF8.GetBytes(x_TemplateContent), 0, System.Text.Encoding.UTF8.GetBytes(x_TemplateContent).Length);
			this.Position = 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetTemplateContent()
		{
			// ToArray returns the whole buffer regardless of Position, so content written by the
			// component is read back in full.
			return System.Text.Encoding.UTF8.GetString(this.ToArray());
		}
	}
}
#pragma warning restore CS0618
