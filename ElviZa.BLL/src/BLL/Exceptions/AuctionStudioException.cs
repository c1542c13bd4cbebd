using System;
using System.Collections.Generic;

namespace ElviZa.BLL
{
    /// <summary>
    /// An error of the business layer whose message is meant for the user; LogMessage carries what is written to the log.
    /// </summary>
    public class AuctionStudioException : ApplicationException
    {
        public AuctionStudioException(string message)
            : base(message)
        { }

        public LogEntry LogMessage { get; set; }
    }

    /// <summary>
    /// A stock or stock location that was looked up by name or key is not known.
    /// </summary>
    public class AuctionStudioException_NoStock : AuctionStudioException
    {
        public AuctionStudioException_NoStock(string message, string x_Name)
            : base(message)
        {
            Name = x_Name;
        }

        /// <summary>The name or key that was not found.</summary>
        public string Name { get; }
    }

    /// <summary>
    /// A log message with its severity and the named values it refers to.
    /// </summary>
    public class LogEntry
    {
        public class Parameter
        {
            public string Name;
            public string Caption;
            public bool Visible;
            public object Value;
        }

        public LogEntry(LogMessageType x_Type, string x_Message)
            : this(x_Type, x_Message, null)
        { }

        public LogEntry(LogMessageType x_Type, string x_Message, string x_Detail)
        {
            Type = x_Type;
            Message = x_Message;
            Detail = x_Detail;
        }

        public LogMessageType Type { get; }
        public string Message { get; }
        public string Detail { get; }
        public List<Parameter> Parameters { get; } = new List<Parameter>();

        public Parameter createParameter(string x_Name, string x_Caption, bool x_Visible, object x_Value)
        {
            var i_Parameter = new Parameter { Name = x_Name, Caption = x_Caption, Visible = x_Visible, Value = x_Value };
            Parameters.Add(i_Parameter);
            return i_Parameter;
        }
    }
}
