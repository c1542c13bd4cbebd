// Stand-ins for the two classes of the vendor's exchange server that GarmenixLoadTest calls (the server's log
// and its controller). The server is not part of the program and is not rebuilt: only the members called, doing nothing.
using System;
using System.Collections.Specialized;

namespace ElviZa.Web
{
    /// <summary>The exchange server's timing log: nothing is written here.</summary>
    internal static class GarmenixXchangeLog
    {
        public static void CreateEntry(TimeSpan x_Duration, string x_Thread, string x_Text, object x_Data)
        {
        }
    }

    /// <summary>The exchange server's controller: the server is not here, so a call answers nothing (null).</summary>
    internal class ControllerServices
    {
        public string SlowSoapCalls(NameValueCollection x_Posts, byte[] x_Data, int x_Mode)
        {
            return null;
        }
    }
}
