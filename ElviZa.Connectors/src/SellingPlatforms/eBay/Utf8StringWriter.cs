/*
 * A StringWriter that reports UTF-8, so XmlSerializer output declares encoding utf-8 rather than
 * utf-16.
 */
using System.Text;

namespace ElviZa.Connectors.SellingPlatforms.eBay
{
    public class Utf8StringWriter : System.IO.StringWriter
    {
        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }
}
