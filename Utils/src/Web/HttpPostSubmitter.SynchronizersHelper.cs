namespace Utils.Web
{
    // The characters a request must not hold and their replacements, as ElviZa SynchronizersHelper sets them on the
    // submitters; kept on the submitter, which does not apply them.
    public partial class HttpPostSubmitter
    {
        public string[] ReplaceChars { get; set; }
        public string[] InvalidChars { get; set; }
    }

    public partial class HttpPostRawSubmitter
    {
        public string[] ReplaceChars { get; set; }
        public string[] InvalidChars { get; set; }
    }
}
