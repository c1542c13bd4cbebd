/*
 * Holds three strings: a GUID, a document type and a number.
 */
using System;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    public class DocumentInfo
    {
        public string GUID { get; set; }
        public string Type { get; set; }
        public string DocumentNr { get; set; }
    }
}
