using System;
using eBay.Service.Core.Soap;
using TypeClasses = ElviZa.DAL.TypeClasses;
using eBay.SDK.Model;

namespace ElviZa.DAL
{
	/// <summary>
	/// Convert
	/// </summary>
	public class Convert
	{
		//==================================================================
		/// <summary>
		/// Convert
		/// </summary>
		public Convert()
		{
			
		}


		//================================================================
		/// <summary>
		/// Convert from database value to SiteCode.
		/// </summary>
		public static SiteCodeType ConvertDbIntToSiteCode(int value)
		{
			// The mapping itself lives in SiteUtility; this class only gives the data layer one
			// place to call it, so stored site numbers must stay in step with that table.
			return  Utility.SiteUtility.GetSiteCodeType(value);
		}


		//================================================================
		/// <summary>
		/// Convert from SiteCode to database value.
		/// </summary>
		public static int ConvertSiteCodeToDbInt(SiteCodeType x_SiteCode)
		{
			return Utility.SiteUtility.GetSiteID(x_SiteCode);
		}


		//================================================================
		/// <summary>
		/// Convert from database value to SiteID.
		/// </summary>
		public static SiteIdEnum ConvertDbIntToSiteIdEnum(int value)
		{
			return  Utility.SiteUtility.GetSiteIdEnum(value);
		}


		//================================================================
		/// <summary>
		/// Convert from SiteID to database value.
		/// </summary>
		public static int ConvertSiteIdEnumToDbInt(SiteIdEnum x_SiteId)
		{
			return Utility.SiteUtility.GetSiteID(x_SiteId);
		}


		//================================================================
		/// <summary>
		/// Convert from database value to CurrencyCode.
		/// </summary>
		public static CurrencyCodeType ConvertDbIntToCurrencyCode(int value)
		{
			return  Utility.CurrencyUtility.GetCurrencyCodeType(value);
		}


		//================================================================
		/// <summary>
		/// Convert from CurrencyCode to database value.
		/// </summary>
		public static int ConvertCurrencyCodeToDbInt(CurrencyCodeType x_CurrencyCode)
		{
			return Utility.CurrencyUtility.GetCurrencyID(x_CurrencyCode);
		}




		//================================================================
		/// <summary>
		/// Simple encryption/decryption.
		/// </summary>
		internal static string Encode(string x_Content)
		{			
			try
			{
			// Null and empty input both give an empty string without calling the crypto routine.
			if(x_Content==null||x_Content.Length<=0)
				return "";

			// Every stored value uses the same fixed password, so changing it makes all existing
			// encoded text unreadable.
			return Utility.Crypto.Encrypt(x_Content, "ENCRYPTION_PASSWORD_PLACEHOLDER");

			}
			catch(Exception e)
			{
				// Any failure is traced and swallowed; callers get an empty string and cannot tell
				// it apart from empty input.
				System.Diagnostics.Trace.WriteLine(e.ToString());
				return "";
			}
		}

		//================================================================
		/// <summary>
		/// Simple encryption/decryption.
		/// </summary>
		internal static string Decode(string x_Input, bool x_bOnErrorReturnEmptyString)
		{			
			try
			{
			// Null and empty input give an empty string whatever the flag says.
			if(x_Input==null || x_Input.Length <= 0)
				return "";

			return Utility.Crypto.Decrypt(x_Input, "ENCRYPTION_PASSWORD_PLACEHOLDER");

			}
			catch(Exception e)
			{
				System.Diagnostics.Trace.WriteLine(e.ToString());
				// On a failed decrypt the caller chooses: an empty string, or the input returned
				// unchanged, which lets values that were never encoded still read back.
				if(x_bOnErrorReturnEmptyString)
					return "";
				else
					return x_Input;
			}
		}		
	}
}
