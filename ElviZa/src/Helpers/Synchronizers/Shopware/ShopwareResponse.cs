/*
 * Wraps one API reply. It parses JSON through ConvertJsonToXml or takes a ready document, and Init
 * then extracts success, total, an article ID and error details. The error constructor skips
 * parsing, so XmlDocument stays null and Success stays false. IDs, MainID, CategoryID, MediaIDs,
 * ItemIDs and MediaPath are not filled by any constructor and keep their defaults unless a caller
 * sets them.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace ElviZa.Helpers.Synchronizers.Shopware
{
    public class ShopwareResponse
    {
        private bool success = false;
        private int total = 0;

        private int errorCode = 0;
        private string errorMessage = null;
        
        private List<Int32> iDs = null;
        private int id = 0;
        private int mainId = 0;

        private int categoryId = 0;
        private List<Int32> mediaIDs = null;

        private List<string> itemIDs = null;
        private string mediaPath = null;

        private XmlDocument document = null;

        public bool Success
        {
            get { return success; }
            set { success = value; }
        }

        public int Total
        {
            get { return total; }
            set { total = value; }
        }

        public int ErrorCode
        {
            get { return errorCode; }
            set { errorCode = value; }
        }

        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        public List<int> IDs 
        { 
            get { return iDs; }
            set { iDs = value; }
        }

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public List<int> MediaIDs
        {
            get { return mediaIDs; }
            set { mediaIDs = value; }
        }

        public int MainID
        {
            get { return mainId; }
            set { mainId = value; }
        }

        public int CategoryID
        {
            get { return categoryId; }
            set { categoryId = value; }
        }

        public List<string> ItemIDs
        {
            get { return itemIDs; }
            set { itemIDs = value; }
        }

        public string MediaPath
        {
            get { return mediaPath; }
            set { mediaPath = value; }
        }

        public XmlDocument XmlDocument
        {
            get { return document; }
            set { document = value; }
        }

        /// <summary>
        /// XmlDocument stays null here, so callers must check Success before reading it.
        /// </summary>
        public ShopwareResponse(string x_ErrorMessage, int x_ErrorCode)
        {
            this.ErrorMessage = x_ErrorMessage;
            this.ErrorCode = x_ErrorCode;
        }

        public ShopwareResponse(string x_XmlResponse)
        {
            document = ShopwareHelper.ConvertJsonToXml(x_XmlResponse);
            Init(document);
        }

        public ShopwareResponse(XmlDocument x_XmlDocument)
        {
            document = x_XmlDocument;
            Init(document);
        }

        private void Init(XmlDocument x_Doc)
        {                        
            // Success is true when the first success node reads "true" in any case, or when the
            // first message node reads NOT_FOUND, so a not-found reply counts as success.
            success = x_Doc.SelectSingleNode("//success") != null && x_Doc.SelectSingleNode("//success").InnerText.ToUpper() == "TRUE" 
                || x_Doc.SelectSingleNode("//message") != null && x_Doc.SelectSingleNode("//message").InnerText.ToUpper() == "NOT_FOUND";

            if (x_Doc.SelectSingleNode("//data/total") != null)
            {
                // int.Parse throws when the total is not numeric.
                this.Total = int.Parse(x_Doc.SelectSingleNode("//data/total").InnerText);
            }

            if (x_Doc.SelectSingleNode("//article_id") != null)
            {
                // SyncCategories reads the uploaded category's new ID from this value.
                this.ID = int.Parse(x_Doc.SelectSingleNode("//article_id").InnerText);
            }

            if (!success && x_Doc.SelectSingleNode("//code") != null)
            {
                errorCode = int.Parse(x_Doc.SelectSingleNode("//code").InnerText);
                // The message is taken from the element that follows code, so it depends on the
                // reply's property order; when code is the last element, the message stays null.
                errorMessage = x_Doc.SelectSingleNode("//code").NextSibling?.InnerText;
            }
        }
    }
}
