/*
 * Two roles, ToBuyer (0) and ToSeller (1); every other member is an alias for one of these.
 */
namespace eBay.SDK.Model.Feedback
{
	#region Enums

	public enum FeedbackRoleEnum
	{
		ToBuyer,
		ToSeller,
		ForBuyer = ToBuyer,
		Recipient = ToSeller,
		Commentor = ToBuyer,
		Buyer = ToBuyer,
		Seller = ToSeller,
	}

	#endregion
}
