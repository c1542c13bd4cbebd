/*
 * Holds what loading a stock item import file produces: the parsed row table, a map from the
 * table's column names to header names, and the product-code field used to match rows to existing
 * stock items. The importer fills these right after reading the file. The display-text property
 * turns the chosen field into its enum member name.
 */
using System;
using System.Collections.Generic;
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
	public partial class StockItemImportData
	{
		/// <summary>
		/// Keyed by the data table's column names. The loader fills it while staging the file and
		/// then adds any column that is still missing, mapping it to itself.
		/// </summary>
		private Dictionary<string, string> _HeaderNamesByOrgColumnName;
		// CSVFields
		// (User can define per dialog, which Field of the import-file should be used to find existing articles)
		private StockItemProductCodeField _ExistingStockItemReferenceField;

		public StockItemImportData()
		{
		}


		public StockItemDataTable DataTable { get; set; }

		public Dictionary<string, string> HeaderNamesByOrgColumnName
		{
			get
			{
				return _HeaderNamesByOrgColumnName;
			}
			set
			{
				_HeaderNamesByOrgColumnName = value;
			}
		}

		public StockItemProductCodeField ExistingStockItemReferenceField
		{
			get
			{
				return _ExistingStockItemReferenceField;
			}
			set
			{
				_ExistingStockItemReferenceField = value;
			}
		}

		public String ExistingStockItemRefFieldDisplayText
		{
			get
			{
				StockItemProductCodeField @field = ExistingStockItemReferenceField;
 
				// Enum.GetName returns the member name, or null when the value is not a defined
				// StockItemProductCodeField member.
				return Enum.GetName(typeof(StockItemProductCodeField), @field);
			}
		}
	}
}
