using System;
using System.Text;
using ElviZa.BLL.Managers;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.BLL.ImportExport
{
    /// <summary>
    /// The older importer's run over one Amazon order report, as the selling-platform connector's
    /// Amazon SP-API proxy (ElviZa SpcFrameworkCommandProxyAmazonSPA) calls it: made for a format
    /// definition file, a mode and an encoding, it reads the report and imports its orders as
    /// documents, publishing its status on Observable.
    /// </summary>
    public partial class OrderCsvImporter
    {
        private readonly string _ImportFormatFile;
        private readonly Mode _ImportMode;
        private readonly Encoding _Encoding;

        public OrderCsvImporter(EbaySessionManager x_EbaySessionManager, string x_ImportFormatFile, Mode x_ImportMode, Encoding x_Encoding)
            : this(x_EbaySessionManager)
        {
            _ImportFormatFile = x_ImportFormatFile;
            _ImportMode = x_ImportMode;
            _Encoding = x_Encoding;
        }

        public StatusObservable Observable { get; } = new StatusObservable();

        /// <summary>The documents the last run imported.</summary>
        public EntityCollection<DocumentEntity> ImportResult { get; } = new EntityCollection<DocumentEntity>(new DocumentEntityFactory());

        /// <summary>False when orders without the buyer's personal data were imported.</summary>
        public bool HasPIIData
        {
            get { return OrdersWithoutPIICount == 0; }
        }

        /// <summary>
        /// The program has no import of a report by a format definition file (this importer's
        /// ImportOrders is hollow and no format definition is shipped), so nothing is imported:
        /// ImportResult stays empty. Returns the mode of the run.
        /// </summary>
        public Mode ProcessOrders(string x_OrdersXmlOrCsv, CancelableObject x_CancelableObject)
        {
            return _ImportMode;
        }

        public class StatusObservable
        {
            public event EventHandler<StatusEventArgs> StatusUpdate;
        }
    }
}
