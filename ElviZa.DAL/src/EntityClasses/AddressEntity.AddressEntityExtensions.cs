namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The split address parts that BLL's AddressEntityExtensions reads: unit number, name prefix and street name (the
	/// street number is the HouseNr of AddressEntity.CustImport.cs). This table keeps the street in Street1/Street2 and has
	/// no column for them, so they are kept in memory only (null while unset).
	/// </summary>
	public partial class AddressEntity
	{
		public string UnitNr { get; set; }
		public string Prefix { get; set; }
		public string StreetName { get; set; }
	}
}
