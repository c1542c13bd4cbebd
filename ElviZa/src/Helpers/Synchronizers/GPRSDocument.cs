/*
 * Holds the GPSR data for one SKU in one language: its downloads, hazard and product-safety
 * blocks, energy-label data, a public comment and a repair score. GPRSData stores documents under
 * SkuLanguageKey, which GenerateSkuLanguageKey builds the same way lookups do. RepairScoreResolved
 * parses the score text as a German-culture number, and IsEmpty tests for content without reading
 * every field.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ElviZa.Helpers.Synchronizers
{
    public class GPRSDocument
    {
        /// <summary>
        /// Starts as an empty list, so loaders can call Add without creating it first.
        /// </summary>
        private List<GPRSDownload> _Downloads = new List<GPRSDownload>();

        private String _SKU;
        private String _Language;

        private GPRSProductSafety _HazmatData;
        private GPRSProductSafety _ProductSafetyData;

        private GPSREnergyEfficiency _EnergyEfficiency;

        private String _PublicComment;
        private String _RepairScore;
        #region Initialization        
        public GPRSDocument()
        {
        }
        #endregion

        #region Member
        public List<GPRSDownload> Downloads
        {
            get { return _Downloads; }
            set { _Downloads = value; }
        }

        public String SKU
        {
            get { return _SKU; }
            set { _SKU = value; }
        }

        public String Language
        {
            get { return _Language; }
            set { _Language = value; }
        }

        public GPRSProductSafety HazmatData
        {
            get { return _HazmatData; }
            set { _HazmatData = value; }
        }

        public GPRSProductSafety ProductSafetyData
        {
            get { return _ProductSafetyData; }
            set { _ProductSafetyData = value; }
        }

        public GPSREnergyEfficiency EnergyEfficiency
        {
            get { return _EnergyEfficiency; }
            set { _EnergyEfficiency = value; }
        }

        public String PublicComment
        {
            get { return _PublicComment; }
            set { _PublicComment = value; }
        }

        public String RepairScore
        {
            get { return _RepairScore; }
            set { _RepairScore = value; }
        }

        /// <summary>
        /// Turns dots into commas and parses the text with de-DE rules, so "7.5" and "7,5" both
        /// give 7.5. Blank or unparsable text gives null.
        /// </summary>
        public Double? RepairScoreResolved
        {
            get
            {
                if (String.IsNullOrWhiteSpace(RepairScore)) return default(Double?);

                String scoreValue = RepairScore.Replace('.', ',');
                Double score;
                if (Double.TryParse(scoreValue, NumberStyles.Any, CultureInfo.GetCultureInfo("de-DE"), out score)) return score;
                return default(Double?);
            }
        }

        /// <summary>
        /// True for every document, so the IsValid filters in callers let all documents through.
        /// </summary>
        public Boolean IsValid
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// True only when the first download is invalid and every text and list field is blank. Null
        /// sub-objects and null strings count as blank.
        /// </summary>
        public Boolean IsEmpty
        {
            get
            {
                // Of the energy block, only LabelDescr is consulted. The component fields and the
                // label and image URLs do not affect the result.
                return !(Downloads != null && Downloads.Count > 0 &&
                         Downloads[0].IsValid) &&
                       (HazmatData == null ||
                        ((HazmatData.SignalWord ?? String.Empty).UrlDecode().Trim().Length == 0 &&
                       (HazmatData.Statements == null ||
                        (HazmatData.Statements != null && HazmatData.Statements.Count == 0)) &&
                       (HazmatData.PictogrammCodes == null ||
                        (HazmatData.PictogrammCodes != null && HazmatData.PictogrammCodes.Count == 0)))) &&
                       (ProductSafetyData == null || ProductSafetyData.Statements == null ||
                        (ProductSafetyData.Statements != null && ProductSafetyData.Statements.Count == 0)) &&
                       (EnergyEfficiency == null ||
                        (EnergyEfficiency.LabelDescr ?? String.Empty).UrlDecode().Trim().Length == 0) &&
                       (PublicComment ?? String.Empty).UrlDecode().Trim().Length == 0 &&
                       (RepairScore ?? String.Empty).UrlDecode().Trim().Length == 0;
            }
        }
        #endregion

        /// <summary>
        /// The key GPRSData.DocumentsBySkuLanguage holds this document under.
        /// </summary>
        public String SkuLanguageKey
        {
            get { return GenerateSkuLanguageKey(SKU, Language); }
        }

        /// <summary>
        /// Treats null as empty, trims both parts and lower-cases the result invariantly, so (" AB1
        /// ", "DEU") gives "ab1|deu".
        /// </summary>
        public static String GenerateSkuLanguageKey(String x_SKU, String x_Language)
        {
            return ((x_SKU ?? "").Trim() + "|" + (x_Language ?? "").Trim()).ToLowerInvariant();
        }

        #region Methods
        /// <summary>
        /// Returns the first download whose resolved type equals docType exactly, case-sensitively,
        /// or null when none matches.
        /// </summary>
        public GPRSDownload GetDownload(String docType)
        {
            return Downloads.FirstOrDefault(d => d.DocumentTypeResolved.Equals(docType));
        }
        #endregion
    }
}
