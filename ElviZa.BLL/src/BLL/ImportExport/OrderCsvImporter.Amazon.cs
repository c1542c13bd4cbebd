using System;
using System.Data;
using System.Text;
using ElviZa.BLL.Managers;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using Utils.Sys;

namespace ElviZa.BLL.ImportExport
{
    /// <summary>
    /// The older importer's run over records read from an order file, as the Amazon synchronizer's test-file
    /// import (ElviZa AmazonSynchronizer) calls it: made for the older document and order managers (this
    /// generation has none), the session, a format definition file, the last sync date and an encoding. The
    /// program has no import of records by a format definition file, so nothing is imported.
    /// </summary>
    public partial class OrderCsvImporter : IDisposable
    {
        public OrderCsvImporter(object x_DocumentManager, object x_OrderManager, EbaySessionManager x_EbaySessionManager, string x_ImportFormatFile, DateTime x_LastSyncDate, Encoding x_Encoding)
            : this(x_EbaySessionManager, x_ImportFormatFile, Mode.UpdateExisting, x_Encoding)
        {
        }

        /// <summary>The format definition's import settings: its last-record-date field, which nothing sets (blank).</summary>
        public ImportDefinition Import { get; } = new ImportDefinition();

        public EntityCollection ImportRecords(DataTable x_Records, Mode x_Mode, StatusPublisherHelper x_Sph)
        {
            return new EntityCollection(new DocumentEntityFactory());
        }

        public void Dispose()
        {
        }

        public class ImportDefinition
        {
            public string LastRecordDate { get; set; } = "";
        }
    }
}
