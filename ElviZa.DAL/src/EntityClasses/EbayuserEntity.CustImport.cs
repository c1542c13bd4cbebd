using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Names of the older customer model that ElviZa's customer import (Helpers/Import/CustomerImporter) writes on a contact.
	/// The customer type, discount, PayPal payer data, phone and fax numbers, warning level, delivery rank, risk class,
	/// reminder flag, first trade time and the group-discount switch have no column in this table: they are kept in
	/// memory only (not stored). AddressList is the contact's Addresses.
	/// </summary>
	public partial class EbayuserEntity
	{
		public int Customertype { get; set; }

		public decimal Discount { get; set; }

		public string Paypalpayerid { get; set; }

		public string Paypalpayer { get; set; }

		public string Paypalstatus { get; set; }

		public string Telephonenr { get; set; }

		public string Faxnr { get; set; }

		public int WarningLevel { get; set; }

		public int DeliveryRank { get; set; }

		public int RiskClass { get; set; }

		public bool RemainderNotificationSent { get; set; }

		public System.DateTime FirstTradeTime { get; set; }

		public bool UseCustomerGroupForDiscount { get; set; }

		/// <summary>The contact's addresses; setting it puts the given addresses in their place.</summary>
		public EntityCollection<AddressEntity> AddressList
		{
			get { return Addresses; }
			set
			{
				Addresses.Clear();
				if (value != null)
					Addresses.AddRange(value);
			}
		}
	}
}
