/*
 * Carries a code, message and correlation ID for one processing result.
 */
namespace ElviZa.Helpers.Synchronizers.Xtc
{
	public class XtcProcessingResult
	{

		public string Code { get; set; }
		public string Message { get; set; }
		public string CorrelationID { get; set; }
	}
}
