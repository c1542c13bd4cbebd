// Used by ElviZa Controls/Editors/ShippingConnectorDhlReturnReceiverIdEditor.
using System;
using System.Globalization;
using eBay.Service.Core.Soap;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Country names of the eBay country codes.
	/// </summary>
	public static class CountryManager
	{
		/// <summary>
		/// The country's name in the user's language; a code no region knows (e.g. CustomCode): the code itself.
		/// </summary>
		public static string GetCountryName(CountryCodeType x_Code)
		{
			try
			{
				return new RegionInfo(x_Code.ToString()).DisplayName;
			}
			catch (ArgumentException)
			{
				return x_Code.ToString();
			}
		}
	}
}
