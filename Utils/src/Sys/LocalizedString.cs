namespace Utils.Sys
{
    /// <summary>
    /// Text of the current language for a key. Utils holds no translations, so a key is its own
    /// text.
    /// </summary>
    public static class LocalizedString
    {
        public static T GetText<T>(string x_Key)
        {
            return (T)(object)x_Key;
        }
    }
}
