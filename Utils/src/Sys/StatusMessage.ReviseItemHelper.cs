namespace Utils.Sys
{
    /// <summary>Weight of a status message under the older message names (ElviZa Helpers/ebay/ReviseItemHelper).</summary>
    public enum MessageSeverity
    {
        info,
        success,
        major,
        error
    }

    /// <summary>Outcome a status message is given afterwards (SetArtificialResult).</summary>
    public enum MessageResult
    {
        success,
        error
    }

    // The older message names ElviZa Helpers/ebay/ReviseItemHelper publishes with: its header text is kept in memory,
    // an error severity makes an error message, an outcome given afterwards is the message's Result.
    public partial class StatusMessage
    {
        private MessageSeverity _Severity;

        public string IdentText { get; set; }

        public MessageSeverity Severity
        {
            get { return _Severity; }
            set
            {
                _Severity = value;
                Status = value == MessageSeverity.error ? StatusMessageType.Error : StatusMessageType.Information;
            }
        }

        public StatusMessage SetArtificialResult(MessageResult x_Result)
        {
            Result = x_Result == MessageResult.error ? StatusPublisherResult.Error : StatusPublisherResult.Ok;
            return this;
        }
    }
}
