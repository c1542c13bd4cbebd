namespace ElviZa.BLL.SdkUtils
{
    /// <summary>
    /// Language codes (ISO 639-1, Chinese with its script) that SiteUtility.GetLanguageCode gives for an eBay site.
    /// </summary>
    public static class LanguageCodes
    {
        public const string Unknown = "";
        public const string English = "en";
        public const string German = "de";
        public const string Dutch = "nl";
        public const string French = "fr";
        public const string Italian = "it";
        public const string Spanish = "es";
        public const string Swedish = "sv";
        public const string Korean = "ko";
        public const string Malay = "ms";
        public const string Chinese_SimpleHan = "zh-Hans";
        public const string Chinese_Traditional = "zh-Hant";
    }
}
