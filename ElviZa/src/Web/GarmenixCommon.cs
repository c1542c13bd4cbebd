using System.Collections.Generic;
using System.IO;
using System.Net;

namespace ElviZa.Web
{
    /// <summary>
    /// The message texts and helpers GarmenixMgr names as Common.Exception, Common.Misc, FraNetUtils and Reporting in
    /// its generation (GarmenixMgr.cs names this class Common). The texts are resource lookups in the form of
    /// Properties/Resources.Designer.cs; the program has no .resx for them, so they come out empty.
    /// </summary>
    internal static class GarmenixCommon
    {
        internal static class Exception
        {
            private static string Get(string x_Name)
            {
                return ElviZa.Properties.Resources.ResourceManager?.GetString(x_Name, ElviZa.Properties.Resources.Culture) ?? string.Empty;
            }

            internal static string UsernameIsEmpty => Get(nameof(UsernameIsEmpty));
            internal static string AuctionStudioConnectWebMethodFailed => Get(nameof(AuctionStudioConnectWebMethodFailed));
            internal static string ApiCouldNotBePerformedEbayServerReturnedAnError => Get(nameof(ApiCouldNotBePerformedEbayServerReturnedAnError));
            internal static string UnspecifiedError => Get(nameof(UnspecifiedError));
            internal static string WarningNetworkIsDownOrNoDataServerResponse => Get(nameof(WarningNetworkIsDownOrNoDataServerResponse));
            internal static string WarningAppServerUrlNotReachable => Get(nameof(WarningAppServerUrlNotReachable));
            internal static string WarningAppServerCommunicationObjectFaultedException => Get(nameof(WarningAppServerCommunicationObjectFaultedException));
            internal static string WarningAppSoftwareProgrammingException => Get(nameof(WarningAppSoftwareProgrammingException));
            internal static string WarningAppServerSoftwareSecurityViolation => Get(nameof(WarningAppServerSoftwareSecurityViolation));
            internal static string WarningAppServerXmlExceptionNotReadable => Get(nameof(WarningAppServerXmlExceptionNotReadable));
            internal static string WarningAppServerNoBodyException => Get(nameof(WarningAppServerNoBodyException));
            internal static string WarningAppServerSerializationException => Get(nameof(WarningAppServerSerializationException));
            internal static string WarningAppServerExceptionUnknownErrorCode => Get(nameof(WarningAppServerExceptionUnknownErrorCode));
            internal static string WarningTryRestartSaneWaySaneWorldMoment => Get(nameof(WarningTryRestartSaneWaySaneWorldMoment));
            internal static string WarningWorkaroundTryRestartOutlookViaAuctionStudioApi => Get(nameof(WarningWorkaroundTryRestartOutlookViaAuctionStudioApi));
        }

        internal static class Misc
        {
            /// <summary>
            /// x_Text with x_Para appended as a new paragraph.
            /// </summary>
            internal static string ParaAdd(string x_Text, string x_Para)
            {
                return string.IsNullOrEmpty(x_Text) ? x_Para : x_Text.TrimEnd('\n') + "\n\n" + x_Para;
            }
        }

        /// <summary>
        /// Exceptions GarmenixMgr reports go to the log.
        /// </summary>
        internal static class Reporting
        {
            private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(GarmenixMgr));

            internal static void OnExceptionError(System.Exception x_Ex, bool x_Show = true)
            {
                log.Error(x_Ex);
            }

            internal static void OnExceptionWarning(System.Exception x_Ex)
            {
                log.Warn(x_Ex);
            }
        }

        internal static class FraNetUtils
        {
            internal enum ConnectState
            {
                InspectionSuccessful,
                UnexpectedResponse,
                ConnectFailed
            }

            /// <summary>
            /// Reads x_Url within x_TimeoutMs. The answer comes back with InspectionSuccessful when it equals
            /// x_ExpectedResult (ignoring case and surrounding blanks), else with UnexpectedResponse; a failed
            /// request gives ConnectFailed and its message.
            /// </summary>
            internal static KeyValuePair<ConnectState, string>? InspectUrl(string x_Url, string x_ExpectedResult, int x_TimeoutMs)
            {
                try
                {
                    var request = WebRequest.Create(x_Url);
                    request.Timeout = x_TimeoutMs;
                    using (var response = request.GetResponse())
                    using (var reader = new StreamReader(response.GetResponseStream()))
                    {
                        var sAnswer = reader.ReadToEnd().Trim();
                        var state = string.Equals(sAnswer, x_ExpectedResult, System.StringComparison.OrdinalIgnoreCase) ? ConnectState.InspectionSuccessful : ConnectState.UnexpectedResponse;
                        return new KeyValuePair<ConnectState, string>(state, sAnswer);
                    }
                }
                catch (System.Exception ex)
                {
                    return new KeyValuePair<ConnectState, string>(ConnectState.ConnectFailed, ex.Message);
                }
            }
        }
    }
}
