using System.Collections.Generic;
using ElviZa.Config;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The DHL GKV address check (ShippingConnectorDhlGkv.CheckAddressesAreCodeable in the program), which
	/// the program hands to OrderManager.ShippingConnectorDHlGkvCheckAddressesAreCodeable.
	/// </summary>
	public delegate List<AddressValidationResult> ShippingConnectorDHlGkvCheckAddressesAreCodeableDelegate(IEntityCollection2 x_Addresses);
}
