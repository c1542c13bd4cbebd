namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Names of the older customer model that ElviZa's customer import (Helpers/Import/CustomerImporter) writes on an address.
	/// The house number, the address verification state and the customer type have no column in this table (the street
	/// line holds the house number): they are kept in memory only (not stored).
	/// </summary>
	public partial class AddressEntity
	{
		public string HouseNr { get; set; }

		public int? AddressVerificationState { get; set; }

		public int Customertype { get; set; }
	}
}
