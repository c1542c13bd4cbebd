/*
 * Saves an invoice descriptor's XML document to the given file path, overwriting any existing
 * file.
 */
using s2industries.ZUGFeRD;
using System.Xml;
using eBay.Service.Util;

namespace ElviZa.Helpers.Misc
{
    public class ZugferdHelper
    {
        public static void SaveZUGFeRDXMLFile(InvoiceDescriptor x_InvoiceDescriptorZUGFeRD, string x_File, ZUGFeRDVersion x_ZUGFeRDVersion)
        {
            XmlDocument doc = x_InvoiceDescriptorZUGFeRD.XMLContent;

            doc.Save(x_File);
        }
    }
}
