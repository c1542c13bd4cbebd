/*
 * ItemTypes skips 3 and 4 and adds aliases, such as Chinese for Auction; EscrowEnum numbers its
 * three choices implicitly from 0.
 */
namespace eBay.SDK.Model.Item
{
	#region Enums

	public enum ItemTypes
	{
		Unknown = 0,
		Auction = 1,
		DutchAuction = 2,
		LiveAuction = 5,
		Ad = 6,
		StoresFixedPrice = 7,
		PersonalOffer = 8,
		BinOnly = 9,
		Chinese = Auction,
		FixedPriceItem = BinOnly,
		FixedPriceStoreFixedPrice = StoresFixedPrice,
		SecondChanceOffer = PersonalOffer,
	}

	public enum EscrowEnum
	{
		NoEscrow,
		EscrowPaidByBuyer,
		EscrowPaidBySeller,
	}

	#endregion
}
