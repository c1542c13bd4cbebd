using System;
using System.IO;
using Utils.Sys;

namespace ElviZa.Modules.AutoImport
{
    /// <summary>
    /// The file side of an auto-import setting: the file (or folder filter) it was made for and
    /// what happens to a file once it is processed. AutoImportEngine is its only user.
    /// </summary>
    public class FileSystemConnector
    {
        public enum OrderFileNameActionPathAvailableImportTypes { OrderSets, Products, Orders, Tasks }

        private string _Path;
        private StatusPublisherHelper _Sph;

        public FileSystemConnector(string x_Path)
        {
            _Path = x_Path;
            this.OrderFileNameActionPathMustExistOnSourceSide = true;
        }

        public bool RenameAfterProcessing { get; set; }

        public bool DeleteAfterProcessing { get; set; }

        public bool OrderFileNameActionPathMustExistOnSourceSide { get; set; }

        public OrderFileNameActionPathAvailableImportTypes OrdersFileNameActionPathAvailableImportType { get; set; }

        public void SetStatusPublisher(StatusPublisherHelper x_Sph)
        {
            _Sph = x_Sph;
        }

        /// <summary>
        /// Deletes the processed file, or renames it (time stamp appended) so that the folder's
        /// filter does not find it again; delete wins when both are set.
        /// </summary>
        public void PerformAfterProcessingAction()
        {
            if (!File.Exists(_Path)) return;

            if (this.DeleteAfterProcessing)
                File.Delete(_Path);
            else if (this.RenameAfterProcessing)
                File.Move(_Path, _Path + "." + DateTime.Now.ToString("yyyyMMddHHmmss"));
        }

        /// <summary>
        /// The order/task/HTML synchronisation of the file-connector import types has no importer
        /// in this version; the engine logs the exception.
        /// </summary>
        public int SyncAll(StatusPublisherHelper x_Sph)
        {
            throw new NotSupportedException("No importer for this auto-import type: " + this.OrdersFileNameActionPathAvailableImportType);
        }

        public void SyncFromHTML()
        {
            throw new NotSupportedException("No HTML importer for auto-import.");
        }
    }

    public class LockFileExistsException : Exception
    {
    }
}
