using System.Collections.Generic;
using Xceed.Zip;

namespace Utils.DataManipulation
{
    /// <summary>
    /// A zip file read and written entry by entry through the Xceed zip library.
    /// </summary>
    public class XceedZipStream
    {
        private readonly ZipArchive _Archive;
        private string _CurrentEntry;

        public XceedZipStream(string x_ZipFilePath)
        {
            _Archive = new ZipArchive(x_ZipFilePath);
        }

        /// <summary>
        /// Password of the entries written.
        /// </summary>
        public string Password
        {
            get { return _Archive.DefaultPassword; }
            set { _Archive.DefaultPassword = value; }
        }

        public List<XceedZipItem> Files
        {
            get
            {
                var items = new List<XceedZipItem>();
                foreach (ZippedFile file in _Archive.GetFiles())
                    items.Add(new XceedZipItem(file));
                return items;
            }
        }

        public void ExtractToDirectory(string x_DestinationFolder)
        {
            _Archive.ExtractTo(x_DestinationFolder);
        }

        /// <summary>
        /// Adds the files of x_SourceFolder matching x_FileMask, with their relative paths.
        /// </summary>
        public void PutNextFilesFromDirectory(string x_SourceFolder, string x_FileMask, bool x_Recursive)
        {
            _Archive.AddFiles(x_SourceFolder, x_FileMask, x_Recursive);
        }

        /// <summary>
        /// Starts the entry that the following Write calls fill.
        /// </summary>
        public void PutNextEntry(string x_FileName)
        {
            _CurrentEntry = x_FileName;
            _Archive.AppendToFile(_CurrentEntry, new byte[0], 0, 0);
        }

        public void Write(byte[] x_Buffer, int x_Offset, int x_Count)
        {
            _Archive.AppendToFile(_CurrentEntry, x_Buffer, x_Offset, x_Count);
        }
    }

    /// <summary>
    /// One file in an XceedZipStream.
    /// </summary>
    public class XceedZipItem
    {
        internal XceedZipItem(ZippedFile x_File)
        {
            Data = x_File;
        }

        public string FileName
        {
            get { return Data.Name; }
        }

        public ZippedFile Data { get; private set; }
    }
}
