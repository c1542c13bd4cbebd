/*
 * Holds one safety block of a GPSR document: a component text, pictogram codes, a signal word and
 * statement lines. LoadDocuments fills all four fields for hazard data; for product-safety data it
 * sets the pictograms and signal word to null.
 */
using System;
using System.Collections.Generic;

namespace ElviZa.Helpers.Synchronizers
{
    public class GPRSProductSafety
    {

        private String _Component;
        private List<String> _PictogrammCodes;
        private String _SignalWord;
        private List<String> _Statements;

        #region Initialization
        public GPRSProductSafety()
        {

        }
        #endregion
        #region Member
        public String Component
        {
            get { return _Component; }
            set { _Component = value; }
        }

        public List<String> PictogrammCodes
        {
            get { return _PictogrammCodes; }
            set { _PictogrammCodes = value; }
        }

        public String SignalWord
        {
            get { return _SignalWord; }
            set { _SignalWord = value; }
        }

        public List<String> Statements
        {
            get { return _Statements; }
            set { _Statements = value; }
        }

        /// <summary>
        /// True for every instance.
        /// </summary>
        public Boolean IsValid
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Empty when the URL-decoded, trimmed signal word is blank and both lists are null or
        /// empty. Component is not checked.
        /// </summary>
        public Boolean IsEmpty
        {
            get
            {
                return SignalWord.UrlDecode().Trim().Length == 0 &&
                       (Statements == null || (Statements != null && Statements.Count == 0)) &&
                       (PictogrammCodes == null || (PictogrammCodes != null && PictogrammCodes.Count == 0));
            }
        }
        #endregion
    }
}
