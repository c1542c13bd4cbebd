namespace ElviZa.Config
{
    /// <summary>
    /// Authentication method used for a database user's marketplace access.
    /// </summary>
    public enum DbUserAuthType
    {
        AuthNAuth = 0,
        OAuth = 1,
        /// <summary>
        /// Names the business layer uses; values follow on from the ones above.
        /// </summary>
        Expired = 2
    }
}
