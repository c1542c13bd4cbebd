using System;
using Utils.Sys;

namespace ElviZa.Modules.ImportExport
{
    /// <summary>
    /// The auto-import of DATEV bill files. AutoImportEngine is its only caller: no
    /// DATEV importer is in this version, so DoImport refuses the file and the engine logs it.
    /// </summary>
    public class BillsDatevImportEngine
    {
        private string _File;
        private StatusPublisher _StatusPublisher;

        public BillsDatevImportEngine(string x_File, StatusPublisher x_StatusPublisher)
        {
            _File = x_File;
            _StatusPublisher = x_StatusPublisher;
        }

        public int DoImport()
        {
            throw new NotSupportedException("DATEV bill files are not imported by this version: " + _File);
        }
    }
}
