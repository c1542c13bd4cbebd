/*
 * Downloads PrestaShop XML through a shared WebClient, rewrites it by a fixed list of per-object
 * field rules, and keeps the rewritten text in a dictionary keyed by the full URL. DownloadXml
 * takes the object name from the URL and decides whether a stored entry may be reused. Every fresh
 * download goes through ConvertXml before it is stored, so entries written by DownloadXml are
 * already converted. The constructor builds the rule list once, and the other methods only read it
 * afterwards.
 */
using ElviZa.DAL.EntityClasses;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace ElviZa.Helpers.Synchronizers.Presta
{
    public class PrestaCache
    {
        /// <summary>
        /// Holds converted XML, not the raw server response; a later download of the same URL
        /// overwrites its entry.
        /// </summary>
        private Dictionary<string, string> _XmlByUrl;
        private WebClient _Wc;

        /// <summary>
        /// ConvertXml applies these in list order, so each rule sees the XML as the rules before it
        /// left it.
        /// </summary>
        private List<PrestaFieldInfo> _PrestaFieldInfos;

        public Dictionary<string, string> XmlByUrl { get => _XmlByUrl; set => _XmlByUrl = value; }
        public WebClient WebClient { get => _Wc; set => _Wc = value; }

        public PrestaCache(WebClient x_Wc)
        {
            WebClient = x_Wc;
            // Starts empty; within this class only DownloadXml adds entries.
            XmlByUrl = new Dictionary<string, string>();
            FillFieldInfos();
        }

        public string DownloadXml(string x_Url, bool x_UseCache = true)
        {
            string objectName = PrestaHelper.GetObjectNameFromUrl(x_Url);
            // A stored entry is reused only when caching is requested, the URL is already present
            // and MustDownloadObject returns false. Passing false still downloads and stores the
            // result for later callers.
            if (x_UseCache == false || MustDownloadObject(objectName) == true || XmlByUrl.ContainsKey(x_Url) == false)
            {
                ElviZa.Managers.LogManager.Info($"Start Downloading Presta-Object: {x_Url}");
                string xml = WebClient.DownloadString(x_Url);
                // The object name from the URL picks which rules ConvertXml applies to this
                // download.
                XmlByUrl[x_Url] = ConvertXml(xml, objectName);
                ElviZa.Managers.LogManager.Info($"Finished Downloading Presta-Object: {x_Url}");
            }
            return XmlByUrl[x_Url];
        }

        /// <summary>
        /// For each rule of the matching object, either removes the field at Path, or copies its
        /// value to NewPath and then removes the original; rules for other objects are skipped.
        /// </summary>
        private string ConvertXml(string x_Xml, string x_ObjectName)
        {
            foreach (var fieldInfo in _PrestaFieldInfos)
            {
                if (fieldInfo.ObjectName != x_ObjectName)
                {
                    continue;
                }
                if (fieldInfo.Delete == true)
                {
                    x_Xml = RestClientBase.RemoveFieldFromXml(x_Xml, fieldInfo.Path);
                    continue;
                }
                string value = RestClientBase.GetFieldValueFromXml(x_Xml, fieldInfo.Path);
                // The value is read before the source field is removed, so moving a field needs
                // both steps in this order.
                x_Xml = RestClientBase.InjectIntoTargetField(x_Xml, fieldInfo.NewPath, value);
                x_Xml = RestClientBase.RemoveFieldFromXml(x_Xml, fieldInfo.Path);
            }
            return x_Xml;
        }

        /// <summary>
        /// Returns false as soon as one rule for the object has Delete set, otherwise true, so
        /// objects without such a rule are downloaded on every call. In the list built by
        /// FillFieldInfos, only the PrestaObjectNames.@default entry sets Delete.
        /// </summary>
        private bool MustDownloadObject(string x_ObjectName)
        {
            foreach (var fieldInfo in _PrestaFieldInfos)
            {
                if (fieldInfo.ObjectName != x_ObjectName)
                {
                    continue;
                }
                if (fieldInfo.Delete == true)
                {
                    return false;
                }
            }
            return true;
        }

        private void FillFieldInfos()
        {
            // Rebuilt from scratch on each call; the order of the Add calls is the order in which
            // ConvertXml applies the rules.
            _PrestaFieldInfos = new List<PrestaFieldInfo>();
            _PrestaFieldInfos.Add(new PrestaFieldInfo(PrestaObjectNames.address, PrestaFields.madeIn_country, ""));
            _PrestaFieldInfos.Add(new PrestaFieldInfo(PrestaObjectNames.address, PrestaFields.country, ""));
            _PrestaFieldInfos.Add(new PrestaFieldInfo(PrestaObjectNames.product, PrestaFields.associationsImages, "")); //usually all images ids/(and names) are in this node also, but there are not delivered when loading the product data with ws_key
            _PrestaFieldInfos.Add(new PrestaFieldInfo(PrestaObjectNames.product, PrestaFields.manufacturerName, ""));
            _PrestaFieldInfos.Add(new PrestaFieldInfo(PrestaObjectNames.@default, PrestaFields.idLangDeutsch, "", true)); // usually you can parse the language-id in the xml with this name. But it seems that this value is invalid. In another xml from the same shop the same field has the correct language id. I think this is a bug of the prestashop lib
            _PrestaFieldInfos.Add(new PrestaFieldInfo(PrestaObjectNames.product, PrestaFields.productFeature, ""));
            _PrestaFieldInfos.Add(new PrestaFieldInfo(PrestaObjectNames.product, PrestaFields.stockAvailable, ""));
            _PrestaFieldInfos.Add(new PrestaFieldInfo(PrestaObjectNames.product, PrestaFields.category, ""));
            _PrestaFieldInfos.Add(new PrestaFieldInfo(PrestaObjectNames.productFeatureValue, PrestaFields.content, ""));
        }

        /// <summary>
        /// One rewrite rule: the object it applies to, the source field path, the target path, and
        /// whether the field is only removed.
        /// </summary>
        public class PrestaFieldInfo
        {
            private string _ObjectName;
            private string _Path;
            private string _NewPath;
            private bool _Delete;

            public PrestaFieldInfo(string x_ObjectName, string x_Path, string x_NewPath, bool x_Delete = false)
            {
                ObjectName = x_ObjectName;
                Path = x_Path;
                NewPath = x_NewPath;
                Delete = x_Delete;
            }

            public string ObjectName { get => _ObjectName; set => _ObjectName = value; }
            public string Path { get => _Path; set => _Path = value; }
            public string NewPath { get => _NewPath; set => _NewPath = value; }
            public bool Delete { get => _Delete; set => _Delete = value; }
        }
    }
}
