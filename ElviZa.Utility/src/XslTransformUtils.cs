/*
 * Applies an XSLT stylesheet file to an XML source file and returns the transformed output as a
 * trimmed string.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Xsl;

namespace ElviZa.Utility
{
    public class XslTransformUtils
    {
        public string Transform(string x_XsltFile, string x_SourceXmlFile)
        {
            MemoryStream __output = new MemoryStream();
            // UTF8Encoding(false) writes no byte order mark ahead of the output.
            XmlWriter writer = XmlWriter.Create(__output, new XmlWriterSettings { Encoding = new UTF8Encoding(false) });
            XslCompiledTransform transform = new XslCompiledTransform();
            transform.Load(x_XsltFile);
            transform.Transform(x_SourceXmlFile, writer);
            // Flushing moves buffered output into the stream before ToArray reads it.
            writer.Flush();
            // Decoded as UTF-8 because that is the encoding the writer is created with.
            return Encoding.UTF8.GetString(__output.ToArray()).Trim();
        }
    }
}
