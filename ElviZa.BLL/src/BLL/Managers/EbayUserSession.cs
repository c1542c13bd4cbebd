using System;
using System.Collections.Generic;
using System.Linq;
using eBay.Service.Core.Soap;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The eBay side of a DbUser's session, as EbaySessionManager.GetEbaySession hands it out.
	/// </summary>
	public class EbayUserSession
	{
		public EbayUserSession(int x_DbUserID)
		{
			this.DbUserID = x_DbUserID;
			this.Enums = new EbaySessionEnums();
		}

		public int DbUserID { get; private set; }

		/// <summary>The DbUser itself, where the session was made from it (EbayConfiguration); null otherwise.</summary>
		public ElviZa.BLL.Wrapper.DbUserWrapper DbUser { get; set; }

		public EbaySessionEnums Enums { get; private set; }
	}

	/// <summary>
	/// The values of eBay's code lists that a session offers.
	/// </summary>
	public class EbaySessionEnums
	{
		/// <summary>
		/// The countries eBay knows, without CustomCode (which stands for "no country").
		/// </summary>
		public List<CountryCodeType> GetCountryCodeTypeList()
		{
			return Enum.GetValues(typeof(CountryCodeType)).Cast<CountryCodeType>().Where(c => c != CountryCodeType.CustomCode).ToList();
		}
	}
}
