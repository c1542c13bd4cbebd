/*
 * Compresses a string into a byte array and back using Xceed's formatted compression streams. Both
 * directions get their stream from CreateCompressionStream, which picks the format from
 * _CompressionMethod. The constructor fixes that field to GZip, so the GZip branch is the one
 * taken.
 */
using System.IO;
using System.Text;
using Utils.Api;
using Xceed.Compression;
using Xceed.Compression.Formats;

namespace Utils.DataManipulation
{
    public class XceedMemoryCompression
    {
        private CompressionMethod _CompressionMethod;

        public XceedMemoryCompression()
        {
            this._CompressionMethod = CompressionMethod.GZip;

            ApiKeys.SetXceedApiKeys();
        }

        public byte[] DoCompress(string x_sOrgText)
        {
            using (FormattedCompressedMemoryStream outputStream = new FormattedCompressedMemoryStream(CreateCompressionStream))
            {
                // Text is encoded as UTF-8, which the StreamReader in DoDecompress also reads by
                // default.
                byte[] data = Encoding.UTF8.GetBytes(x_sOrgText);
                outputStream.Write(data, 0, data.Length);

                // Closing ends the writing before the memory stream is detached and copied out.
                outputStream.Close();

                using (MemoryStream memory = outputStream.DetachInputMemoryStream())
                {
                    byte[] compressed = new byte[memory.Length];
                    memory.Read(compressed, 0, compressed.Length);
                    return compressed;
                }
            }
        }

        public string DoDecompress(byte[] compressedData)
        {
            FormattedDecompressedStream decompressed
                = new FormattedDecompressedStream(
                    new MemoryStream(compressedData),
                    CreateCompressionStream);

            // StreamReader defaults to UTF-8 and honours a byte-order mark, matching the encoding
            // DoCompress uses.
            StreamReader sr = new StreamReader(decompressed);
            
            string res = sr.ReadToEnd();

            sr.Dispose();
            decompressed.Dispose();

            return res;
        }
        
        private FormattedCompressedStream CreateCompressionStream(Stream inner)
        {
            switch (this._CompressionMethod)
            {
                case CompressionMethod.Deflate:
                    CompressionSettings settingsForDeflate = new CompressionSettings();
                    settingsForDeflate.IsThreadSafe = true;

                    return new DeflatedStream(inner, CompressionMode.Compress, true, settingsForDeflate);

                case CompressionMethod.Bzip2:
                    CompressionSettings settingsForBZ2 = new CompressionSettings();
                    settingsForBZ2.IsThreadSafe = true;

                    return new Bzip2Stream(inner, CompressionMode.Compress, settingsForBZ2);

                // LZ and Tar have no stream here and yield null.
                case CompressionMethod.LZ:
                    return null;

                case CompressionMethod.Tar:
                    return null;

                default:
                    CompressionSettings settingsForZIP = new CompressionSettings();
                    settingsForZIP.IsThreadSafe = false;

                    // The GZip header carries this fixed name. Unlike the Deflate and Bzip2
                    // branches, these settings are not thread-safe.
                    GZipStream returnValue = new GZipStream(inner, CompressionMode.Compress, true, settingsForZIP);
                    returnValue.NameInGZipStream = "XceedMemoryCompression.GZipped";
                    return returnValue;
            }
        }
    }
}
