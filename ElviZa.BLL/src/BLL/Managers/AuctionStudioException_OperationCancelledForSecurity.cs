namespace ElviZa.BLL
{
	/// <summary>
	/// An operation was refused because it would leave data inconsistent (a foreign stock saved
	/// without its supplier, for example); the message tells the user why.
	/// </summary>
	public class AuctionStudioException_OperationCancelledForSecurity : AuctionStudioException
	{
		public AuctionStudioException_OperationCancelledForSecurity(string message)
			: base(message)
		{ }
	}
}
