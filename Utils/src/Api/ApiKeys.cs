namespace Utils.Api
{
    /// <summary>
    /// Licence keys of the third-party libraries Utils uses.
    /// </summary>
    public static class ApiKeys
    {
        /// <summary>
        /// The Xceed zip and compression stand-in (stubs/Xceed) takes no licence key, so there is
        /// none to set.
        /// </summary>
        public static void SetXceedApiKeys()
        {
        }
    }
}
