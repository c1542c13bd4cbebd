/*
 * Carries one error reported for a submitted feed message: ID, code and text.
 */
namespace ElviZa.Helpers.Synchronizers.Amazon
{
	public class AmazonSubmittedFeedError
	{
		public int MessageID { get; set; }
		public string ErrorCode { get; set; }
		public string ErrorMessage { get; set; }
	}
}
