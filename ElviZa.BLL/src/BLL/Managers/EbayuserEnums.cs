using System;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The kind of an eBay user's address (EbayuserAddress.Addresstype). Stored as int.
	/// </summary>
	public enum EbayuserAddressAddresstype
	{
		Billingaddress = 0
	}

	/// <summary>
	/// What a billing address of an eBay user answers to (EbayuserAddress.Structure): an offer, or
	/// a reply. Stored as int.
	/// </summary>
	public enum EbayuserAddressStructure
	{
		Offer = 0,
		Replyable
	}

	/// <summary>
	/// Options a DbUser sets for its eBay users (Dbuser.PreferencesFlags, a set of flags).
	/// </summary>
	[Flags]
	public enum EbayuserOptions
	{
		AutoSendOrderStatus = 1
	}
}
