/*
 * Maps an eBay site, given as a numeric site ID, a country code string or a SiteCodeType, to a
 * CountryCodeType, and sorts country codes into regions. The numeric and SiteCodeType mappings
 * list a fixed set of sites and throw a plain Exception for any other. The string overload defers
 * entirely to Enum.Parse. The region checks are plain switches that return false for any code they
 * do not list, so they never throw.
 */
using System;
using eBay.Service.Core.Soap;

namespace ElviZa.BLL.SdkUtils
{
	public class CountryUtility
	{
		/// <summary>
		/// Several numeric IDs can share a country: 23 and 123 both give BE, and 193 and 203 both
		/// give CH.
		/// </summary>
		public static CountryCodeType GetCountryCode(int x_SiteID)
		{
			switch (x_SiteID)
			{
				//US
				case 0:
					return CountryCodeType.US; 

				//Canada
				case 2:
					return CountryCodeType.CA;

				//UK
				case 3:
					return CountryCodeType.GB;
				
				//Australia
				case 15:
					return CountryCodeType.AU;
				
				//Germany
				case 77:
					return CountryCodeType.DE;

				//France
				case 71:
					return CountryCodeType.FR;

				//Belgium - French version
				case 23:
				//Belgium - Dutch version
				case 123:
					return CountryCodeType.BE;

				//Austria
				case 16:
					return CountryCodeType.AT;

				//Italy
				case 101:
					return CountryCodeType.IT;

				//Netherlands
				case 146:
					return CountryCodeType.NL;

				//Switzerland - French version
				case 193:
				//Switzerland - German version
				case 203:
					return CountryCodeType.CH;

				//Ireland
				case 205:
					return CountryCodeType.IE;

				//Maloysia
				case 207:
					return CountryCodeType.MY;

				//Philipines
				case 211:
					return CountryCodeType.PH;

				//Poland
				case 212:
					return CountryCodeType.PL;

				//Singapore
				case 216:
					return CountryCodeType.SG;

				//Sweden
				case 218:
					return CountryCodeType.SE;

				//Spain
				case 186:
					return CountryCodeType.ES;

				// An unlisted ID such as 999 throws with the message "Unknown SiteID '999'".
				default:
					throw new Exception(string.Format("Unknown SiteID '{0}'", x_SiteID));
			}
		}

		/// <summary>
		/// Parsing ignores case, so "de" gives DE; Enum.Parse throws ArgumentException for an
		/// unknown name and ArgumentNullException for null, and accepts a numeric string as the
		/// underlying value.
		/// </summary>
		public static CountryCodeType GetCountryCode(string x_CountryCode)
		{
			return ((CountryCodeType) (Enum.Parse(typeof(CountryCodeType), x_CountryCode, true)));
		}

		/// <summary>
		/// Mirrors the numeric overload site by site. FranceAutos and GermanyAutos map to CH here,
		/// and SiteCodeType.Switzerland is not listed, so it reaches the default branch and throws.
		/// </summary>
		public static CountryCodeType GetCountryCode(SiteCodeType SiteCodeType)
		{
			switch (SiteCodeType)
			{
				//US
				case SiteCodeType.US:
					return CountryCodeType.US;

				//Canada
				case SiteCodeType.Canada:
					return CountryCodeType.CA;

				//UK
				case SiteCodeType.UK:
					return CountryCodeType.GB;

				//Australia
				case SiteCodeType.Australia: 
					return CountryCodeType.AU;

				//Germany
				case SiteCodeType.Germany: 
					return CountryCodeType.DE;

				//France
				case SiteCodeType.France: 
					return CountryCodeType.FR;

				//Belgium - French version
				case SiteCodeType.BelgiumFrench: 
				//Belgium - Dutch version
				case SiteCodeType.BelgiumDutch: 
					return CountryCodeType.BE;

				//Austria
				case SiteCodeType.Austria: 
					return CountryCodeType.AT;

				//Italy
				case SiteCodeType.Italy: 
					return CountryCodeType.IT;

				//Netherlands
				case SiteCodeType.Netherlands: 
					return CountryCodeType.NL;

				//Switzerland - French version
				case SiteCodeType.FranceAutos:
				//Switzerland - German version
				case SiteCodeType.GermanyAutos: 
					return CountryCodeType.CH;

				//Ireland
				case SiteCodeType.Ireland: 
					return CountryCodeType.IE;

				//Malaysia
				case SiteCodeType.Malaysia: 
					return CountryCodeType.MY;

				//Philipines
				case SiteCodeType.Philippines: 
					return CountryCodeType.PH;

				//Poland
				case SiteCodeType.Poland: 
					return CountryCodeType.PL;

				//Singapore
				case SiteCodeType.Singapore: 
					return CountryCodeType.SG;

				//Sweden
				case SiteCodeType.Sweden: 
					return CountryCodeType.SE;
				
				case SiteCodeType.Spain:
					return CountryCodeType.ES;

				default:
					throw new Exception(string.Format("Unknown country siteCode '{0}'", SiteCodeType));
			}
		}

		/// <summary>
		/// Numbered variants such as IE2, NO2 and SE2 count the same as their base codes; CH and
		/// the three NO codes are included here but are absent from IsCountryInEU.
		/// </summary>
		public static bool IsCountryInEurope(CountryCodeType x_Country)
		{
			switch (x_Country)
			{
				case CountryCodeType.AT: 
				case CountryCodeType.BE: 
				case CountryCodeType.CH: 
				case CountryCodeType.DE: 
				case CountryCodeType.DK: 
				case CountryCodeType.ES: 
				case CountryCodeType.FR: 
				case CountryCodeType.GB: 
				case CountryCodeType.IE: 
				case CountryCodeType.IE2: 
				case CountryCodeType.IT: 
				case CountryCodeType.NL: 
				case CountryCodeType.NO: 
				case CountryCodeType.NO2: 
				case CountryCodeType.NO3: 
				case CountryCodeType.PL: 
				case CountryCodeType.PL2: 
				case CountryCodeType.SE: 
				case CountryCodeType.SE2: 
					return true;
			}

			return false;
		}

		/// <summary>
		/// Same list as IsCountryInEurope minus CH, NO, NO2 and NO3; GB is included.
		/// </summary>
		public static bool IsCountryInEU(CountryCodeType x_Country)
		{
			switch (x_Country)
			{
				case CountryCodeType.AT:
				case CountryCodeType.BE:
				case CountryCodeType.DE:
				case CountryCodeType.DK:
				case CountryCodeType.ES:
				case CountryCodeType.FR:
				case CountryCodeType.GB:
				case CountryCodeType.IE:
				case CountryCodeType.IE2:
				case CountryCodeType.IT:
				case CountryCodeType.NL:
				case CountryCodeType.PL:
				case CountryCodeType.PL2:
				case CountryCodeType.SE:
				case CountryCodeType.SE2:
					return true;
			}

			return false;
		}

		/// <summary>
		/// Only MY, PH and SG count; every other code, including AU, gives false.
		/// </summary>
		public static bool IsCountryInAsia(CountryCodeType x_Country)
		{
			switch (x_Country)
			{
				case CountryCodeType.MY: 
				case CountryCodeType.PH: 
				case CountryCodeType.SG: 
					return true;
			}

			return false;
		}

		/// <summary>
		/// Only US and CA count, so AU belongs to none of the four regions tested here.
		/// </summary>
		public static bool IsCountryInNorthOrSouthAmerica(CountryCodeType x_Country)
		{
			switch (x_Country)
			{
				case CountryCodeType.US:
				case CountryCodeType.CA:
					return true;
			}

			return false;
		}
	}
}
