using System;
using System.IO;

namespace ElviZa.Modules.AutoImport
{
    /// <summary>
    /// The import of an eBay managed-payments report that AutoImportEngine recognises by its first
    /// line. No importer of these reports is in this version, so
    /// PreImport refuses the file and the engine logs it.
    /// </summary>
    public class EbayManagedImporter
    {
        public EbayManagedImporter(string x_File)
        {
            this.Identifier = Path.GetFileNameWithoutExtension(x_File);
            this.EbayFinanceDataSource = new EbayFinanceDataSource();
        }

        public string Identifier { get; private set; }

        public EbayFinanceDataSource EbayFinanceDataSource { get; private set; }

        public void PreImport()
        {
            throw new NotSupportedException("eBay managed-payments reports are not imported by this version: " + this.Identifier);
        }

        public void DoImportMessages()
        {
            throw new NotSupportedException("eBay managed-payments messages are not imported by this version: " + this.Identifier);
        }

        public void PostImport()
        {
        }
    }

    public class EbayFinanceDataSource
    {
        public void AfterImportHistorize(string x_MessageDir, string x_Identifier)
        {
        }
    }

    public static class EbayManagedImporterExtensions
    {
        /// <summary>
        /// The folder beside a report that holds its message files: the report's path without
        /// extension.
        /// </summary>
        public static string GenerateMessageFilePath(this string x_File)
        {
            return Path.Combine(Path.GetDirectoryName(x_File), Path.GetFileNameWithoutExtension(x_File));
        }
    }
}
