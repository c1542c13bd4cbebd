/*
 * Holds one download group of a GPSR document: a document type text and its URLs. Only the first
 * URL decides whether the download counts as valid. DocumentTypeResolved turns placeholder type
 * texts into an empty string.
 */
using System;
using System.Collections.Generic;


namespace ElviZa.Helpers.Synchronizers
{
    public class GPRSDownload
    {
        private List<String> _Urls;
        private String _DocumentType;

        #region Initialization        
        public GPRSDownload()
        {

        }
        #endregion

        #region Member
        public List<String> Urls
        {
            get { return _Urls; }
            set { _Urls = value; }
        }
        public String DocumentType
        {
            get { return _DocumentType; }
            set { _DocumentType = value; }
        }

        /// <summary>
        /// Returns "" for null, for texts containing "&lt;ohne" or "&lt;without" in any case, and
        /// for texts that end in a colon after trimming. Otherwise it returns the trimmed text with
        /// every colon removed, so "User:Guide" becomes "UserGuide".
        /// </summary>
        public String DocumentTypeResolved
        {
            get
            {
                if (DocumentType != null && (DocumentType.ToLower().Contains("<ohne") || DocumentType.ToLower().Contains("<without")))
                {
                    //No Text...
                    return "";
                }
                if (DocumentType != null && DocumentType.Trim().EndsWith(":"))
                {
                    //Default Text...
                    return "";
                }
                return DocumentType == null ? "" : DocumentType.Trim().Replace(":", "");
            }
        }

        public Boolean IsValid
        {
            get
            {
                return !(Urls == null || Urls.Count == 0 || String.IsNullOrWhiteSpace(Urls[0]));
            }
        }

        /// <summary>
        /// Empty only when the type is blank and the first URL is missing or blank.
        /// </summary>
        public Boolean IsEmpty
        {
            get
            {
                return (String.IsNullOrWhiteSpace(DocumentType) && (Urls == null || Urls.Count == 0 ||
                   String.IsNullOrWhiteSpace(Urls[0])));
            }
        }
        #endregion
    }
}
