/*
 * Serializes each SOAP envelope as indented XML, either to standard output or appended to a file,
 * and lets the message pass on unchanged.
 */
using System;
using System.Xml;
using System.IO;
using Microsoft.Web.Services3;

namespace Utils.Web.WSE
{
    public class CustomTraceFilter : SoapFilter
    {
        string filename;

        public CustomTraceFilter(string file)
            : base()
        {
            // An empty name is treated like null, which selects console output.
            filename = file != null && file.Length > 0 ? file : null;
        }

        public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            MemoryStream stream = null;
            XmlTextWriter writer;

            if(filename != null)
            {
                stream = new MemoryStream();
                // UTF8Encoding(false) writes no byte-order mark, so no mark bytes end up in the
                // decoded text below.
                writer = new XmlTextWriter(stream, new System.Text.UTF8Encoding(false));
            }
            else
            {
                writer = new XmlTextWriter(Console.Out);

            }

            writer.Formatting = Formatting.Indented;
            envelope.WriteTo(writer);
            writer.Flush();

            if(filename != null)
            {
                stream.Flush();


                System.Text.UTF8Encoding encoder = new System.Text.UTF8Encoding(false);

                // GetBuffer returns the whole internal buffer, which can be longer than the
                // written data, so Length bounds the decode.
                string content = encoder.GetString(stream.GetBuffer(), 0, (int)stream.Length);

                using(FileStream fs = new FileStream(filename, FileMode.Append, FileAccess.Write))
                {

                    // The first 38 characters of the serialized text are dropped before the rest
                    // is appended to the file.
                    content = content.Remove(0, 38);

                    Byte[] newContent = encoder.GetBytes(content);

                    fs.Write(newContent, 0, newContent.Length);
                    fs.Flush();
                    fs.Close();
                }
            }

            return SoapFilterResult.Continue;
        }
    }
}
