/*
 * Holds one order import's settings (format file, sample file path, encoding name and importer
 * mode), as filled by GetImportFormatData.
 */
using System.Text;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using ElviZa.BLL.ImportExport;
using ElviZa.Config;
using Utils;

namespace ElviZa.Helpers.Synchronizers.SellingPlatformConnectorSynchronizer
{
    public class ImportConfigData
    {
        private string _ImportFormatFile;
        public string ImportFormatFile
        {
            get { return _ImportFormatFile; }
            set { _ImportFormatFile = value; }
        }

        public string TestFilePath { get; set; }
        public string EncodingString { get; set; }

        /// <summary>
        /// Resolved from EncodingString by Encoding.GetEncoding on every read, so an unknown name
        /// makes the getter throw.
        /// </summary>
        public Encoding Encoding
        {
            get { return Encoding.GetEncoding(EncodingString); }
        }

        public OrderCsvImporter.Mode OrderCsvImportMode { get; set; }
    }
}
