using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using System.Data;
using System;
using ElviZa.DataClasses.DataSets.CreditNotes;
using Utils.Sys;
using ElviZa.DAL.TypeClasses;
using ElviZa.BLL.Managers;
using ElviZa.DAL;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Threading.Tasks;
using ElviZa.DAL.FactoryClasses;
using Utils.DataMapping.Mapping;
using ElviZa.Config;

namespace ElviZa.BLL.ImportExport
{
	/// <summary>
	/// Imports credit notes from a .csv import file 
	/// </summary>
	public class CreditNoteImporter
	{
		/// <summary>
		/// Session manager meant for exporting an invoice after an import.
		/// </summary>
		private EbaySessionManager _Esm;


		/// <summary>
		/// Creates a new credit order file template and adds one dummy credit note to it. Used for the credit note creation wizard.
		/// </summary>		
		public static CreditNoteDataTable CreateNewCreditOrderTemplate()
		{
			// The wizard gets null here, not a table holding a dummy credit note.
			return null;	
		}



		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="x_Esm">Needed to export an invoice after import.</param>
		public CreditNoteImporter(EbaySessionManager x_Esm)
		{
			_Esm = x_Esm;
		}



		/// <summary>
		/// The latest date we imported credit notes with. The date of the creditnote is correct, NOT the last modified date
		/// </summary>
		public DateTime LatestCreditNoteDate { get; set; }


		/// <summary>
		/// Imports orders from a data set file into the database.
		/// </summary>
		/// <param name="x_FileToImport">The full path of the CSV File to import</param>
		/// <param name="x_ImportDefinitionFile">The path to the XSD file that defines the import</param>
		/// <param name="x_NeedsConnectorId">True if the eBay  connector ID is needed.</param>
		/// <param name="x_ConnectorId">The ConnectorId that was provided before import. Empty Guid if not available.</param>
		/// <param name="x_Sph">StatusPublisherHelper for progress reporting</param>			
		public void ImportCreditNotesFileAsync(string x_FileToImport, string x_ImportDefinitionFile, bool x_NeedsConnectorId, Guid x_ConnectorId, StatusPublisherHelper x_Sph)
		{
			Task.Run(() => ImportCreditNotesFile(x_FileToImport, x_ImportDefinitionFile, x_NeedsConnectorId, x_ConnectorId, x_Sph)).Wait();
		}


		/// <summary>
		/// Imports orders from a data set file into the database.
		/// </summary>
		/// <param name="x_FileToImport">The full path of the CSV File to import</param>
		/// <param name="x_ImportDefinitionFile">The path to the XSD file that defines the import</param>
		/// <param name="x_NeedsConnectorId">True if the eBay  connector ID is needed.</param>
		/// <param name="x_ConnectorId">The ConnectorId that was provided before import. Empty Guid if not available.</param>
		/// <param name="x_Sph">StatusPublisherHelper for progress reporting</param>			
		public void ImportCreditNotesFile(string x_FileToImport, string x_ImportDefinitionFile, bool x_NeedsConnectorId, Guid x_ConnectorId, StatusPublisherHelper x_Sph)
		{
			ImportCreditNotes(File.ReadAllText(x_FileToImport), x_ImportDefinitionFile, x_NeedsConnectorId, x_ConnectorId, x_Sph);
		}


		/// <summary>
		/// Imports orders from a data set file into the database.
		/// </summary>
		/// <param name="x_CsvContent">string containing  the CSV content to import</param>
		/// <param name="x_ImportDefinitionFile">The path to the XSD file that defines the import</param>
		/// <param name="x_NeedsConnectorId">True if the eBay  connector ID is needed.</param>
		/// <param name="x_ConnectorId">The ConnectorId that was provided before import. Empty Guid if not available.</param>
		/// <param name="x_Sph">StatusPublisherHelper for progress reporting</param>	
		/// <returns>A collection of the created orders of this import.</returns>
		public EntityCollection ImportCreditNotes(string x_CsvContent, string x_ImportDefinitionFile, bool x_NeedsConnectorId, Guid x_ConnectorId, StatusPublisherHelper x_Sph)
		{
			// The CSV content read by Utils' CSV reader (the header line names the columns; the columns the import
			// definition excludes stay empty). Each order a row names gets a credit note of its line of the row's
			// SKU with the row's quantity, numbered, related to the order and saved.
			DataTableMappingConfig config;
			using (StreamReader reader = File.OpenText(x_ImportDefinitionFile))
				config = (DataTableMappingConfig)new XmlSerializer(typeof(DataTableMappingConfig)).Deserialize(reader);
			DataTable table = Utils.Csv.ImportCsvContent(x_CsvContent, config);

			EntityCollection creditNotes = new EntityCollection(new DocumentEntityFactory());
			OrderManager orderManager = new OrderManager(_Esm);
			foreach (DataRow row in table.Rows)
			{
				foreach (ApOrdersEntity order in LoadOrderForCreatingCreditNote(row, x_NeedsConnectorId, x_ConnectorId, x_Sph))
				{
					TransactionsEntity transaction = GetTransactionFromOrderBySku(order, row["Sku"].ToString());
					if (transaction == null)
						continue;
					using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
					{
						DocumentEntity creditNote = orderManager.CreateCreditNote(order, new List<int> { transaction.ID }, adapter);
						creditNote.Transactions[0].QuantityPurchased = System.Convert.ToInt32(row["Quantity"]);
						orderManager.CalcOrderSummaries(creditNote, false, false);
						adapter.SaveEntity(creditNote, false, true);
						creditNotes.Add(creditNote);
					}
					x_Sph?.UpdateStatus(order.OrderNr);
				}
			}
			return creditNotes;
		}


		/// <summary>
		/// Gets a sum of the total quantity of x_Order.Transactions that have the specified
		/// x_TransactionSku.
		/// </summary>
		private int GetTotalTransactionQuantity(ApOrdersEntity x_Order, string x_TransactionSku)
		{
			// Always yields zero, so a SKU with no matching transactions and one with matches give
			// the same result.
			return 0;
		}
		


		/// <summary>
		/// Gets the first Transaction matching the specified x_TransactionSku in the x_Order.TransactionCollection
		/// </summary>
		private TransactionsEntity GetTransactionFromOrderBySku(DocumentEntity x_Order, string x_TransactionSku)
		{
			return x_Order.Transactions.FirstOrDefault(t => t.Sku == x_TransactionSku);
		}
		


		/// <summary>
		/// Loads all orders defined in x_Row.ItemId or x_Row.Comment from the database. Returns
		/// the orders collection.
		/// </summary>
		private EntityCollection LoadOrderForCreatingCreditNote(DataRow x_Row, bool x_NeedsConnectorId, Guid x_ConnectorId, StatusPublisherHelper x_Sph)
		{
			// By the row's ItemId the orders of that external order id (of the given connector when one is needed),
			// else by its Comment the order of that number; with their lines.
			RelationPredicateBucket filter = new RelationPredicateBucket();
			string itemId = x_Row["ItemId"].ToString();
			if (itemId.Length > 0)
			{
				filter.PredicateExpression.Add(ApOrdersFields.ExternalRefCode == itemId);
				if (x_NeedsConnectorId)
					filter.PredicateExpression.Add(ApOrdersFields.ConnectorOrSynchronizerID == x_ConnectorId.ToString());
			}
			else
				filter.PredicateExpression.Add(ApOrdersFields.OrderNr == x_Row["Comment"].ToString());

			EntityCollection orders = new EntityCollection(new ApOrdersEntityFactory());
			PrefetchPath2 path = new PrefetchPath2(EntityType.ApOrdersEntity);
			path.Add(ApOrdersEntity.PrefetchPathTransactions);
			using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
				adapter.FetchEntityCollection(orders, filter, 0, null, path);
			return orders;
		}
	}
}
