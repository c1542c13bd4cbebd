/*
 * Converts between eBay sites, CurrencyCodeType values, integer currency IDs and CurrencyEnum,
 * with the private CurrencyValueEnum as the bridge: its member names spell currency codes and its
 * numbers are the IDs. An ID is turned into a CurrencyValueEnum name and then matched by name,
 * ignoring case, against CurrencyCodeType; the reverse direction matches names the other way.
 * Failed lookups do not throw but fall back to CustomCode, to 0 or to default(CurrencyEnum). Only
 * GetDefaultCurrencyCodeType throws, for a site it does not list.
 */
using System;
using eBay.Service.Core.Soap;
using eBay.SDK.Model;
using Remotesoft;

namespace ElviZa.BLL.SdkUtils
{
	public class CurrencyUtility
	{
		/// <summary>
		/// Ten sites share EUR, and both Switzerland and FranceAutos give CHF; any site not listed
		/// throws.
		/// </summary>
		public static CurrencyCodeType GetDefaultCurrencyCodeType(SiteCodeType SiteCodeType)
		{
			switch (SiteCodeType)
			{
				case SiteCodeType.US:
					return CurrencyCodeType.USD;
				case SiteCodeType.Canada:
					return CurrencyCodeType.CAD;
				case SiteCodeType.UK:
					return CurrencyCodeType.GBP;
				case SiteCodeType.Australia:
					return CurrencyCodeType.AUD;
				case SiteCodeType.Italy:
				case SiteCodeType.Netherlands:
				case SiteCodeType.France:
				case SiteCodeType.Spain:
				case SiteCodeType.Germany:
				case SiteCodeType.GermanyAutos:
				case SiteCodeType.BelgiumDutch:
				case SiteCodeType.BelgiumFrench:
				case SiteCodeType.Austria:
				case SiteCodeType.Ireland:
					return CurrencyCodeType.EUR;
				case SiteCodeType.Switzerland:
				case SiteCodeType.FranceAutos:
					return CurrencyCodeType.CHF;
				case SiteCodeType.Malaysia:
					return CurrencyCodeType.MYR;
				case SiteCodeType.Philippines:
					return CurrencyCodeType.PHP;
				case SiteCodeType.Singapore:
					return CurrencyCodeType.SGD;
				case SiteCodeType.Poland:
					return CurrencyCodeType.PLN;
				case SiteCodeType.Sweden:
					return CurrencyCodeType.SEK;
				default:
					throw new Exception( string.Format("Unknown country sitecodetype '{0}'",SiteCodeType));
			}
		}

		/// <summary>
		/// The decimal is cast to double, so amounts with more significant digits than a double
		/// holds are rounded.
		/// </summary>
		public static AmountType ConvertToAmountType(decimal x_Amount, CurrencyCodeType x_Currency)
		{
			return new AmountType() { currencyID = x_Currency, Value = (double)x_Amount };
		}

		public static AmountType ConvertToAmountType(double x_Amount, CurrencyCodeType x_Currency)
		{
			return new AmountType() { currencyID = x_Currency, Value = x_Amount };
		}

		/// <summary>
		/// ID 3 is turned into 1 before lookup, so this overload returns USD for 3 and never GBP.
		/// An ID with no CurrencyValueEnum member, such as 4, formats as "4", matches no
		/// CurrencyCodeType name and yields CustomCode.
		/// </summary>
		public static CurrencyCodeType GetCurrencyCodeType(int CurrencyID)
		{
			//Sandbox have currency = 3 (i.e.: Default/SandboxUSD)
			if (3 == CurrencyID)
				CurrencyID = 1;

			return GetCurrencyCodeType(((CurrencyValueEnum)CurrencyID).ToString());
		}

		/// <summary>
		/// Reinterprets the CurrencyEnum's number as a CurrencyValueEnum without the 3-to-1 remap,
		/// so a value of 3 gives GBP here.
		/// </summary>
		public static CurrencyCodeType GetCurrencyCodeType(CurrencyEnum CurrencyIDEnum)
		{
			return GetCurrencyCodeType(((CurrencyValueEnum)(int)CurrencyIDEnum).ToString());
		}
		/// <summary>
		/// Scans every CurrencyCodeType value and compares names ignoring case under the current
		/// culture, so "eur" gives EUR; null or an unknown code gives CustomCode.
		/// </summary>
		public static CurrencyCodeType GetCurrencyCodeType(string currencyCode)
		{
			CurrencyCodeType[] values = (CurrencyCodeType[])Enum.GetValues(typeof(CurrencyCodeType));
			for (int i = 0; i < values.Length; i++)
			{
				if (values[i].ToString().Equals(currencyCode, StringComparison.CurrentCultureIgnoreCase))
				{
					return values[i];
				}
			}

			return CurrencyCodeType.CustomCode;
		}

		/// <summary>
		/// The loop has no break, and when nothing matches the result stays
		/// default(CurrencyValueEnum), which is 0: CHF gives 13, while DKK, which has no
		/// CurrencyValueEnum member, gives 0.
		/// </summary>
		public static int GetCurrencyID(CurrencyCodeType CurrencyCodeType)
		{
			CurrencyValueEnum defaultCurrencyEnum = default(CurrencyValueEnum);
			foreach (var item in Enum.GetValues(typeof(CurrencyValueEnum)))
			{
				if (item.ToString().Equals(CurrencyCodeType.ToString(), StringComparison.CurrentCultureIgnoreCase))

				{
					defaultCurrencyEnum = (CurrencyValueEnum)item;
				}
			}

			return (int)defaultCurrencyEnum;
		}

		/// <summary>
		/// Returns on the first name match; an unknown code such as "DKK" gives
		/// default(CurrencyEnum), the enum's zero value.
		/// </summary>
		public static CurrencyEnum GetCurrencyIdEnum(string CurrencyCode)
		{
			foreach (CurrencyValueEnum item in Enum.GetValues(typeof(CurrencyValueEnum)))
			{
				if (item.ToString().Equals(CurrencyCode, StringComparison.CurrentCultureIgnoreCase))
					return (CurrencyEnum)(int)item;
			}

			return default(CurrencyEnum);
		}

		public static CurrencyEnum GetCurrencyIdEnum(CurrencyCodeType currencyCode)
		{
			return GetCurrencyIdEnum(currencyCode.ToString());
		}

		/// <summary>
		/// Plain cast with no range check, so any int is accepted.
		/// </summary>
		public static CurrencyEnum GetCurrencyIdEnum(int CurrencyID)
		{
			return (CurrencyEnum)CurrencyID;
		}

		public static int GetCurrencyID(CurrencyEnum x_CurrencyIdEnum)
		{
			return (int)x_CurrencyIdEnum;
		}

		#region private

		[Obfuscator(Obfuscate = false)]
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
		private enum CurrencyOldIdValueEnum
		{
			USDollar = 1,
			CanadianDollar = 2,
			UKPoundSterling = 3,
			AustralianDollar = 5,
			Euro = 7,
			SwissFranc = 13,
			Renminbi = 14,
			TaiwaneseDollar = 41
		}

		/// <summary>
		/// Member names must match CurrencyCodeType names, case aside, because every conversion in
		/// this class compares the result of ToString; renaming a member breaks those lookups, and
		/// its number is the integer ID that callers store.
		/// </summary>
		[Obfuscator(Obfuscate = false)]
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
		private enum CurrencyValueEnum
		{
			USD = 1,
			CAD = 2,
			GBP = 3,
			AUD = 5,
			EUR = 7,
			CHF = 13,
			CNY = 14,
			HKD = 39,
			TWD = 41,
			INR = 44,
			PHP = 34,
			SGD = 22,
			MYR = 46
		}

		/// <summary>
		/// Enum alternative : CurrencyCodeType
		/// </summary>
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
		public enum CurrencyCodeType_org
		{
			AFA,
			ALL,
			DZD,
			ADP,
			AOA,
			ARS,
			AMD,
			AWG,
			AZM,
			BSD,
			BHD,
			BDT,
			BBD,
			BYR,
			BZD,
			BMD,
			BTN,
			INR,
			BOV,
			BOB,
			BAM,
			BWP,
			BRL,
			BND,
			BGL,
			BGN,
			BIF,
			KHR,
			CAD,
			CVE,
			KYD,
			XAF,
			CLF,
			CLP,
			CNY,
			COP,
			KMF,
			CDF,
			CRC,
			HRK,
			CUP,
			CYP,
			CZK,
			DKK,
			DJF,
			DOP,
			TPE,
			ECV,
			ECS,
			EGP,
			SVC,
			ERN,
			EEK,
			ETB,
			FKP,
			FJD,
			GMD,
			GEL,
			GHC,
			GIP,
			GTQ,
			GNF,
			GWP,
			GYD,
			HTG,
			HNL,
			HKD,
			HUF,
			ISK,
			IDR,
			IRR,
			IQD,
			ILS,
			JMD,
			JPY,
			JOD,
			KZT,
			KES,
			AUD,
			KPW,
			KRW,
			KWD,
			KGS,
			LAK,
			LVL,
			LBP,
			LSL,
			LRD,
			LYD,
			CHF,
			LTL,
			MOP,
			MKD,
			MGF,
			MWK,
			MYR,
			MVR,
			MTL,
			EUR,
			MRO,
			MUR,
			MXN,
			MXV,
			MDL,
			MNT,
			XCD,
			MZM,
			MMK,
			ZAR,
			NAD,
			NPR,
			ANG,
			XPF,
			NZD,
			NIO,
			NGN,
			NOK,
			OMR,
			PKR,
			PAB,
			PGK,
			PYG,
			PEN,
			PHP,
			PLN,
			USD,
			QAR,
			ROL,
			RUB,
			RUR,
			RWF,
			SHP,
			WST,
			STD,
			SAR,
			SCR,
			SLL,
			SGD,
			SKK,
			SIT,
			SBD,
			SOS,
			LKR,
			SDD,
			SRG,
			SZL,
			SEK,
			SYP,
			TWD,
			TJS,
			TZS,
			THB,
			XOF,
			TOP,
			TTD,
			TND,
			TRL,
			TMM,
			UGX,
			UAH,
			AED,
			GBP,
			USS,
			USN,
			UYU,
			UZS,
			VUV,
			VEB,
			VND,
			MAD,
			YER,
			YUM,
			ZMK,
			ZWD,
			CustomCode
		};
		#endregion
	}
}
