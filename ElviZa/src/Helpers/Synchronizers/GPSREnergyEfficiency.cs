/*
 * Holds the energy-label part of a GPSR document: a label description, a label image URL and a
 * product-information image URL, as read from the Eff_ columns.
 */
using System;

namespace ElviZa.Helpers.Synchronizers
{
    public class GPSREnergyEfficiency
    {
        private String _LabelDescr;
        private String _LabelUrl;
        private String _ProductInformationImageUrl;

        #region Initialization
        public GPSREnergyEfficiency()
        {
        }
        #endregion
        #region Member
        public String LabelDescr
        {
            get { return _LabelDescr; }
            set { _LabelDescr = value; }
        }

        public String LabelUrl
        {
            get { return _LabelUrl; }
            set { _LabelUrl = value; }
        }

        public String ProductInformationImageUrl
        {
            get { return _ProductInformationImageUrl; }
            set { _ProductInformationImageUrl = value; }
        }

        /// <summary>
        /// True for every instance, so GetGPRSContent adds the images whenever the section is not
        /// empty.
        /// </summary>
        public Boolean IsValid
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Empty only when all three texts are blank after URL-decoding and trimming.
        /// </summary>
        public Boolean IsEmpty
        {
            get
            {
                return LabelDescr.UrlDecode().Trim().Length == 0 &&
                       LabelUrl.UrlDecode().Trim().Length == 0 &&
                       ProductInformationImageUrl.UrlDecode().Trim().Length == 0;
            }
        }
        #endregion

    }
}
