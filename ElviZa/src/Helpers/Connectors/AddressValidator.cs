/*
 * Checks every address in a collection against the first cached shipping connector setting marked
 * for address validation. It returns one result per address in collection order, or an empty list
 * for a null or empty collection.
 */
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.Config;
using ElviZa.BLL.DB;

#pragma warning disable CS0618
namespace ElviZa.Helpers.Connectors
{
	public partial class AddressValidator
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static List<AddressValidationResult> CheckAddressesAreCodeable(IEntityCollection2 x_Addresses)
		{
			var result = new List<AddressValidationResult>();
			if (x_Addresses != null && x_Addresses.Count > 0)
			{
				var orderBest = Plugins.CacheManager.ConnectorSettings.OfType<ShippingConnectorSetting>().Where(s => s.InternalFunction == CObjProp.AddressValidation).FirstOrDefault();
				foreach (var x_Address in x_Addresses)
				{
					// Items that are not AddressEntity are passed on as null by the as cast.
					result.Add(AddressValidator.CheckAddressIsCodeable(orderBest, x_Address as AddressEntity));
				}
			}
			return result;
		}
	}
}
#pragma warning restore
