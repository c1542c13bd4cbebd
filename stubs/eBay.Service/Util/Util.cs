// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using System.Collections.Generic;

namespace eBay.Service.Util
{
    public enum MessageSeverity { Informational, Warning, Error }

    /// <summary>Receives the messages of the calls (the SOAP request and answer, errors).</summary>
    public abstract class ApiLogger
    {
        public abstract void RecordMessage(string Message, MessageSeverity Severity);
    }

    /// <summary>A SOAP envelope kept as objects: the header and the items of its body.</summary>
    public class SOAPContainer
    {
        public object Header { get; set; }
        public SOAPBody Body { get; set; } = new SOAPBody();
    }

    public class SOAPBody
    {
        public List<object> parsingItem { get; set; } = new List<object>();
    }
}
