namespace ElviZa.Helpers.Synchronizers
{
    /// <summary>
    /// The request kind of RestClientBase; the HTTP verbs go out by their names.
    /// </summary>
    public enum RestClientMethod
    {
        GET,
        POST,
        PUT,
        DELETE,
        FileUpload,
    }

    /// <summary>
    /// How RestClientBase authenticates its requests.
    /// </summary>
    public enum AuthenticationMethod
    {
        None,
        BasicAuthenticationHeader,
    }
}
