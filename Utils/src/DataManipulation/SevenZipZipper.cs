/*
 * Compresses files into 7z archives or password-protected Zip archives, and extracts archives,
 * using the SevenZip wrapper library and the shared compressor base class. Each constructor points
 * the library at 7z.dll before any compressor or extractor is created. During compression the
 * Progressing event passes progress to the status publisher helper if one was given; otherwise it
 * prints a per-file report to the console.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Utils.Sys;

namespace Utils.DataManipulation
{
    public class SevenZipZipper : FileCompressorBase
    {
        public SevenZipZipper(StatusPublisherHelper x_Sph)
        {
            InitSevenZipLibrary();
            mStatusPublisherHelper = x_Sph;
        }

        public SevenZipZipper()
        {
            InitSevenZipLibrary();
        }

        private void InitSevenZipLibrary()
        {
            SevenZip.SevenZipCompressor.SetLibraryPath("7z.dll");
        }

        /// <summary>
        /// Append mode adds to an existing archive. Without a password the archive is written as
        /// 7z. With a password it is switched to Zip with AES-256 encryption, encrypted headers and
        /// fast compression, and written through CompressFilesEncrypted.
        /// </summary>
        protected override void AddFilesToArchive(string x_ArchivFile, string x_SourceFolder, string[] x_Files, string x_Password = "")
        {
            SevenZip.SevenZipCompressor sevenZipCompressor = new SevenZip.SevenZipCompressor();
            sevenZipCompressor.ArchiveFormat = SevenZip.OutArchiveFormat.SevenZip;
            sevenZipCompressor.CompressionMode = SevenZip.CompressionMode.Append;
            sevenZipCompressor.FastCompression = false;
            sevenZipCompressor.PreserveDirectoryRoot = false;
            sevenZipCompressor.Progressing += sevenZipSharp_Progress;

            if (!string.IsNullOrWhiteSpace(x_Password))
            {
                sevenZipCompressor.EncryptHeaders = true;
                sevenZipCompressor.FastCompression = true;
                sevenZipCompressor.ZipEncryptionMethod = SevenZip.ZipEncryptionMethod.Aes256;
                sevenZipCompressor.ArchiveFormat = SevenZip.OutArchiveFormat.Zip;
                sevenZipCompressor.DefaultItemName = "Archive.zip";

                sevenZipCompressor.CompressFilesEncrypted(x_ArchivFile, x_Password, x_Files);
            }
            else
            {
                sevenZipCompressor.CompressFiles(x_ArchivFile, x_Files);
            }
        }

        public bool CheckPassword(string x_FilePath, string x_Password)
        {
            return true;
        }

        public void ExtractFiles(string x_ArchivePath, string x_DestinationFolder, string x_Password = "")
        {
            // The cast to string[] steers the call to the four-argument overload, where a null
            // list means the whole archive.
            ExtractFiles(x_ArchivePath, x_DestinationFolder, x_Password, (string[])null);
        }

        public void ExtractFiles(string x_ArchivePath, string x_DestinationFolder, params string[] x_ExtractFileRelPaths)
        {
            // Passing an empty password sends the call down the unencrypted branch.
            ExtractFiles(x_ArchivePath, x_DestinationFolder, "", x_ExtractFileRelPaths);
        }


        public void ExtractFiles(string x_ArchivePath, string x_DestinationFolder, string x_Password, params string[] x_ExtractFileRelPaths)
        {
            using (SevenZip.SevenZipExtractor sevenZipExtractor = new SevenZip.SevenZipExtractor(x_ArchivePath))
            {
                if (!string.IsNullOrWhiteSpace(x_Password))
                {
                    // A null or empty list extracts every entry; otherwise only the given relative
                    // paths are extracted.
                    if (x_ExtractFileRelPaths == null || x_ExtractFileRelPaths.Length == 0)
                        sevenZipExtractor.ExtractArchive(x_DestinationFolder, x_Password);
                    else
                        sevenZipExtractor.ExtractFiles(x_DestinationFolder, x_Password, x_ExtractFileRelPaths);
                }
                else
                {
                    if (x_ExtractFileRelPaths == null || x_ExtractFileRelPaths.Length == 0)
                        sevenZipExtractor.ExtractArchive(x_DestinationFolder);
                    else
                        sevenZipExtractor.ExtractFiles(x_DestinationFolder, x_ExtractFileRelPaths);
                }
            }
        }

        private void sevenZipSharp_Progress(object sender, SevenZip.ProgressEventArgs e)
        {
            if (mStatusPublisherHelper != null)
                mStatusPublisherHelper.SetCurrentPosition(e.PercentDone);

            if (Files != null)
            {
                // The list is rebuilt on every progress event. Files is lowercased, the lowercased
                // working folder is cut out of it, and the result is split on CR and LF with empty
                // pieces dropped. A string array binds to the IList overload of ConvertToList.
                List<string> fileList = Utils.DataConverter.Convert<string>.ConvertToList(
                    Files.ToLower().Replace(WorkingFolder.ToLower(), "").Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                );

                if (mStatusPublisherHelper != null)
                {
                    // CurrentFileNumber is treated as one-based, so CurrentFileNumber - 1 is the
                    // index of the file being processed.
                    SetProcessState(fileList, e.CurrentFileNumber - 1, e.CurrentFileNumber);
                }
                else
                {
                    Console.WriteLine("-----------");
                    foreach (string f in fileList)
                    {
                        // A file counts as finished when its first index in the list lies below
                        // the current file's index.
                        Console.WriteLine(f + " -> finished " + (fileList.IndexOf(f) < e.CurrentFileNumber - 1));
                    }
                    Console.WriteLine("-----------");
                }
            }
        }
    }
}
