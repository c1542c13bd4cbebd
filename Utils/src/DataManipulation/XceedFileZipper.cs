/*
 * Uses the Xceed zip stream types to extract archives, to read one text entry as a string, and to
 * write files or a single in-memory text file into an archive, optionally with a password.
 */
using System.Text;
using Utils.Api;
using Utils.Sys;
using Xceed.Zip;

namespace Utils.DataManipulation
{
    public class XceedFileZipper : FileCompressorBase
    {
        public XceedFileZipper()
        {
        }

        public XceedFileZipper(StatusPublisherHelper x_Sph)
        {
            // Only this constructor sets the Xceed API keys; the parameterless constructor does
            // not call InitXceedZipLibrary.
            InitXceedZipLibrary();
            _Sph = x_Sph;
        }

        private void InitXceedZipLibrary()
        {
            ApiKeys.SetXceedApiKeys();
        }

        public void ExtractFilesFromZip(string x_ZipFilePath, string x_DestinationFolder, bool x_ReplaceExistingFiles = false)
        {
            XceedZipStream xceedZipStream = new XceedZipStream(x_ZipFilePath);
            xceedZipStream.ExtractToDirectory(x_DestinationFolder);
        }

        public string ExtractTextFileFromZip(string x_ZipFilePath, string x_FileToExtract)
        {
            string result = "";

            XceedZipStream xceedZipStream = new XceedZipStream(x_ZipFilePath);

            // Names are compared exactly, case included. With several matches the last one wins,
            // and with none the result is an empty string. Entry data is decoded as UTF-8.
            foreach (XceedZipItem zipItem in xceedZipStream.Files)
            {
                if (zipItem.FileName != x_FileToExtract)
                    continue;

                result = Encoding.UTF8.GetString(zipItem.Data.ReadAsMemoryStream().ToArray());
            }

            return result;
        }

        protected override void AddFilesToArchive(string x_ArchivFile, string x_SourceFolder, string[] x_Files, string x_Password = "")
        {
            XceedZipStream xceedZipStream = new XceedZipStream(x_ArchivFile);

            if (!string.IsNullOrWhiteSpace(x_Password))
                xceedZipStream.Password = x_Password;
            
            // Files are taken from x_SourceFolder with the mask *.*.
            xceedZipStream.PutNextFilesFromDirectory(x_SourceFolder, "*.*", true);
        }

        public void AddFileToArchive(string x_ArchivFile, string x_Filename, string x_FileContent, string x_Password)
        {
            XceedZipStream xceedZipStream = new XceedZipStream(x_ArchivFile);

            if (!string.IsNullOrWhiteSpace(x_Password))
                xceedZipStream.Password = x_Password;

            xceedZipStream.PutNextEntry(x_Filename);

            // The content is written as UTF-8 bytes into the entry opened by PutNextEntry.
            byte[] data = Encoding.UTF8.GetBytes(x_FileContent);
            xceedZipStream.Write(data, 0, data.Length);
        }
    }
}
