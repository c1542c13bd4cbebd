namespace ElviZa.Helpers.Synchronizers.Xtc
{
    /// <summary>
    /// Keys of the shop script's reply lines (key=value) that XtcResponse reads. The count and
    /// language keys are the ones the program uses ("products_cnt_total", "lang[77]"), the
    /// result line's own keys are result_code/result_message; the rest are their names in lower case.
    /// </summary>
    public static class XtcResponseKeys
    {
        public const string ERR_CODE = "err_code";
        public const string ERR_MESSAGE = "err_message";
        public const string PRODUCTS_ID = "products_id";
        public const string MODE = "mode";
        public const string ACTION = "action";
        public const string PRODUCTS_TOTAL_COUNT = "products_cnt_total";
        public const string CATEGORIES_TOTAL_COUNT = "categories_cnt_total";
        public const string FILE_NAME = "file_name";
        public const string SCRIPT_VERSION = "script_version";
        public const string PASSWORD_CHALLENGE = "password_challenge";
        public const string LANGUAGE = "lang";
        public const string RESULT = "result";
        public const string CORRELATION_ID = "correlation_id";
        public const string PASSWORD_HASH_TYPE = "password_hash_type";
    }

    /// <summary>
    /// Error codes of the shop script's reply (the err_code line), spelled as their names.
    /// </summary>
    public static class XtcReturnCodes
    {
        public const string OK = "OK";
        public const string UNKNOWN = "UNKNOWN";
        public const string ACCESS_GRANTED = "ACCESS_GRANTED";
        public const string INVALID_passwordchallange = "INVALID_passwordchallange";
    }
}
