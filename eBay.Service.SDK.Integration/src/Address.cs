using eBay.Service.Core.Soap;

namespace eBay.Service.SDK.Integration
{
	/// <summary>
	/// One address of an eBay user as stored.
	/// </summary>
	public class Address : IAddress
	{
		public int DBID { get; set; } = -1;
		public int EnvironmentDBID { get; set; } = -1;
		public int eBayUserDBID { get; set; } = -1;
		public int SiteID { get; set; } = -1;
		public AddressType AddressTypeInfo { get; set; }
	}
}
