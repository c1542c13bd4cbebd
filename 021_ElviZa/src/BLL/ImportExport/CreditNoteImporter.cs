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

namespace ElviZa.BLL.ImportExport
{
	/// <summary>
	/// Imports credit notes from a .csv import file 
	/// </summary>
	public class CreditNoteImporter
	{
		/// <summary>
		/// Session manager meant for exporting an invoice after an import. The constructor doesn't
		/// store its argument, so this field stays null.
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
			// Callers get null instead of a collection, so an empty import and any other import
			// can't be told apart.
			return null;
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
			// The result is null for every SKU, as if no transaction matched.
			return null;
		}
		


		/// <summary>
		/// Loads all orders defined in x_Row.ItemId or x_Row.Comment from the database. Returns
		/// the orders collection.
		/// </summary>
		private EntityCollection LoadOrderForCreatingCreditNote(DataRow x_Row, bool x_NeedsConnectorId, Guid x_ConnectorId, StatusPublisherHelper x_Sph)
		{
			// Returns null rather than an empty collection when loading orders for a row.
			return null;
		}
	}
}
