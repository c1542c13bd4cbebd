/*
 * Keeps the GPSR manufacturer and document records in memory and answers lookups on them.
 * Manufacturers are stored in one dictionary under the key
 * GPRSManufacturer.GenerateNameLanguageKey builds, and documents in another under
 * GPRSDocument.GenerateSkuLanguageKey. Both dictionaries are created on first read, so a caller
 * only sees null if it assigns null itself, and the next read then replaces it with a fresh empty
 * one. The list-based GetManufacturer overloads join each sublist from UtilsHelper.CreateSublists
 * with spaces and stop at the first hit; the three-argument lookup falls back through brand
 * variants. GetDocumentsMetadataForUpload flattens the stored documents into one upload entry per
 * download URL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ElviZa.Base.ObjectHelpers;

using ElviZa.Helpers.Synchronizers.GPSR;
using CommonControls;
using static Utils.Misc;
using System.Windows.Forms;

namespace ElviZa.Helpers.Synchronizers
{
    public class GPRSData
    {
        private Dictionary<String, GPRSManufacturer> _ManufacturersByNameLanguage;
        private Dictionary<String, GPRSDocument> _DocumentsBySkuLanguage;

        #region Initialization
        public GPRSData()
        {
        }
        #endregion

        #region Member
        public Dictionary<String, GPRSManufacturer> ManufacturersByNameLanguage
        {
            get
            {
                if (_ManufacturersByNameLanguage == null)
                {
                    _ManufacturersByNameLanguage = new Dictionary<String, GPRSManufacturer>();
                }
                return _ManufacturersByNameLanguage;
            }
            set { _ManufacturersByNameLanguage = value; }
        }

        public Dictionary<String, GPRSDocument> DocumentsBySkuLanguage
        {
            get
            {
                if (_DocumentsBySkuLanguage == null)
                {
                    _DocumentsBySkuLanguage = new Dictionary<String, GPRSDocument>();
                }
                return _DocumentsBySkuLanguage;
            }
            set { _DocumentsBySkuLanguage = value; }
        }
        #endregion

        #region API
        /// <summary>
        /// Tries each sublist of x_Manufacturers in the order CreateSublists yields them. Each
        /// sublist is joined with single spaces and looked up as a manufacturer name with an empty
        /// brand. Returns the first match, or null when nothing matches or no sublist is produced.
        /// </summary>
        public GPRSManufacturer GetManufacturer(List<String> x_Manufacturers, String x_Language)
        {
            GPRSManufacturer result = null;

            foreach (List<String> l in UtilsHelper.CreateSublists(x_Manufacturers))
            {
                String man = String.Join(" ", l);
                result = GetManufacturer(man, x_Language);

                if (result != null)
                {
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Tries three lookups in order: the brand as given; then, for a brand containing a space,
        /// a normalized form of it; then, for a blank brand, an explicit empty brand. x_Brand must
        /// not be null, because Contains is called on it before the blank check.
        /// </summary>
        public GPRSManufacturer GetManufacturer(String x_Manufacturer, String x_Brand, String x_Language)
        {
            String key = GPRSManufacturer.GenerateNameLanguageKey(x_Manufacturer, x_Brand, x_Language);
            if (ManufacturersByNameLanguage.ContainsKey(key)) return ManufacturersByNameLanguage[key];

            if (x_Brand.Contains(' '))
            {
                // Eventuell Markennamen als vollständigen Namen probieren, wenn dieser Markenname aus mehreren Wörtern besteht.
                String b = x_Brand.Trim().ToList().AsEnumerable().Select(c => UtilsHelper.SpecialChar.ContainsKey(c) ? UtilsHelper.SpecialChar[c] : c).Select(c => c == ' ' ? '_' : c).Aggregate(new StringBuilder(), (builder, s) => builder.Append(s)).ToString().ToLower();
                // The normalized brand is trimmed, each character found in UtilsHelper.SpecialChar
                // is replaced by its mapped value, spaces become underscores, and the result is
                // lower-cased. For example, " Acme Tools " becomes "acme_tools" when none of its
                // letters is in SpecialChar.
                key = GPRSManufacturer.GenerateNameLanguageKey(x_Manufacturer, b, x_Language);

                if (ManufacturersByNameLanguage.ContainsKey(key))
                {
                    return ManufacturersByNameLanguage[key];
                }
            }

            if (String.IsNullOrWhiteSpace(x_Brand))
            {
                // Wenn kein Markenname vorhanden ist, dann sicher stellen, dass dieser auch im Suchstring leer ist.
                key = GPRSManufacturer.GenerateNameLanguageKey(x_Manufacturer, "", x_Language);

                if (ManufacturersByNameLanguage.ContainsKey(key))
                {
                    return ManufacturersByNameLanguage[key];
                }
            }
            // Kein Wert gefunden oder kein Hersteller.
            return null;
        }

        /// <summary>
        /// Walks the sublists the same way as the two-argument list overload, but looks up each
        /// joined name with x_Brand through the three-step brand fallback.
        /// </summary>
        public GPRSManufacturer GetManufacturer(List<String> x_Manufacturers, String x_Brand, String x_Language)
        {
            GPRSManufacturer result = null;

            foreach (List<String> l in UtilsHelper.CreateSublists(x_Manufacturers))
            {
                String man = String.Join(" ", l);
                result = GetManufacturer(man, x_Brand, x_Language);

                if (result != null)
                {
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Shorthand for a lookup with an empty brand. Because "" contains no space and is blank,
        /// the first and third lookups use the same key.
        /// </summary>
        public GPRSManufacturer GetManufacturer(String x_Manufacturer, String x_Language)
        {
            return GetManufacturer(x_Manufacturer, "", x_Language);
        }


        /// <summary>
        /// A missing key yields null rather than an exception. The key builder trims and
        /// lower-cases SKU and language, so " AB1 " with "DEU" finds a document stored under "AB1"
        /// and "deu".
        /// </summary>
        public GPRSDocument GetDocument(String x_SKU, String x_Language)
        {
            String key = GPRSDocument.GenerateSkuLanguageKey(x_SKU, x_Language);
            return DocumentsBySkuLanguage.ContainsKey(key) ? DocumentsBySkuLanguage[key] : null;
        }

        /// <summary>
        /// The result is keyed by URL, so when several downloads or documents share a URL, the one
        /// visited last wins and only its language is kept. Only valid downloads with a non-empty
        /// resolved document type contribute, and blank URLs are skipped. GPRSDocument.IsValid
        /// returns true, so every stored document is visited.
        /// </summary>
        public Dictionary<String, DocumentUploadMetadata> GetDocumentsMetadataForUpload()
        {
            Dictionary<String, DocumentUploadMetadata> result = new Dictionary<String, DocumentUploadMetadata>();

            foreach (var d in this.DocumentsBySkuLanguage.Values.ToList().Where(d => d.IsValid))
            {
                foreach (var download in d.Downloads.Where(x => x.IsValid))
                {
                    if (download.DocumentTypeResolved.Length == 0) continue;

                    foreach (var url in download.Urls.Where(u => !String.IsNullOrWhiteSpace(u)))
                    {
                        result[url] = new DocumentUploadMetadata
                        {
                            Url = url,
                            DocumentType = download.DocumentTypeResolved,
                            Languages = new List<String> { d.Language }
                        };
                    }
                }
            }
            return result;
        }
        #endregion
    }

    /// <summary>
    /// Holds one upload entry: the URL, the resolved document type and the languages.
    /// GetDocumentsMetadataForUpload fills Languages with exactly one entry.
    /// </summary>
    public class DocumentUploadMetadata
    {
        private String _Url;
        private String _DocumentType;
        private List<String> _Languages;

        public DocumentUploadMetadata()
        {
        }

        public String Url
        {
            get { return _Url; }
            set { _Url = value; }
        }
        public String DocumentType
        {
            get { return _DocumentType; }
            set { _DocumentType = value; }
        }

        public List<String> Languages
        {
            get { return _Languages; }
            set { _Languages = value; }
        }
    }
}
