using System.Collections.Generic;
using ElviZa.Config.Data;
using Utils.DataManipulation;

namespace ElviZa.Config
{
    /// <summary>
    /// The custom captions, stored as XML text in the settings, and the cache of their resolved
    /// captions by key.
    /// </summary>
    public static partial class ConfigManager
    {
        private const string CustomCaptionsKey = "CustomCaptions";
        private static readonly Dictionary<string, string> _CaptionCache = new Dictionary<string, string>();

        public static void SaveCustomCaptions(List<CustomCaptionData> x_Captions)
        {
            Settings.Instance.SetValue(CustomCaptionsKey, Serializer.Serialize(x_Captions));
        }

        /// <summary>
        /// The stored captions; an empty list when none are stored.
        /// </summary>
        public static List<CustomCaptionData> GetCustomCaptions()
        {
            return Serializer.Deserialize<List<CustomCaptionData>>(Settings.Instance.GetValue(CustomCaptionsKey) as string)
                ?? new List<CustomCaptionData>();
        }

        public static void UpdateCaptionCache(List<CustomCaptionData> x_Captions)
        {
            lock (_CaptionCache)
            {
                _CaptionCache.Clear();
                foreach (CustomCaptionData caption in x_Captions)
                    _CaptionCache[caption.Key] = caption.CaptionResolved;
            }
        }
    }
}
