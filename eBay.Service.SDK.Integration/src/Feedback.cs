using eBay.Service.Core.Soap;

namespace eBay.Service.SDK.Integration
{
	/// <summary>
	/// One feedback stored for a user, with the transaction it belongs to.
	/// </summary>
	public class Feedback : IFeedback
	{
		public int DBID { get; set; } = -1;
		public int EnvironmentDBID { get; set; } = -1;
		public int UserDBID { get; set; } = -1;
		public FeedbackDetailType FeedbackDetailInfo { get; set; }
		public string IsFixedPayOffer { get; set; }
		public FeedbackDbStatus DBFeedbackStatus { get; set; }
		public int TransactionDBID { get; set; } = -1;
	}
}
