/*
 * Two Binding subclasses for currency fields, one keyed by CurrencyEnum and one by
 * CurrencyCodeType. Each class's static constructor first calls Utils.SystemProtection().Core()
 * and then assigns _Culture from CurrencyHelper for "de". Both steps run once per class, before
 * the class is first used.
 */
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using System.Reflection;
using eBay.Service.Util;
using eBay.SDK.Model;
using Remotesoft;

namespace eBay.SDK.Tool
{
	[Remotesoft.ObfuscatorAttribute(Obfuscate = false), System.Reflection.Obfuscation(Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
    public sealed partial class CurrencyBinding : Binding
    {
		public CurrencyEnum CurrencyId
		{
			get { return (CurrencyEnum)0; }
		}

		/// <summary>
		/// The protection call comes first, before the culture is created for all instances of this
		/// class.
		/// </summary>
		static CurrencyBinding()
		{
			new Utils.SystemProtection().Core();
    		_Culture = CurrencyHelper.CreateCultureInfo("de");
        }

		/// <summary>
		/// The signature matches ConvertEventHandler, so the method can be attached to a Binding's
		/// Format or Parse event.
		/// </summary>
		private static void DecimalToCurrencyString(object sender, ConvertEventArgs cevent) { }

		private static void CurrencyStringToDecimal(object sender, ConvertEventArgs cevent) { }

		private static string CleanNumericString(string x_sNumber, string x_sDecimalChar) {
			return null;
        }
	}

    public sealed partial class CurrencyCodeTypeBinding : Binding
    {
		public CurrencyCodeType CurrencyCode
		{
			get { return (CurrencyCodeType)0; }
		}

		/// <summary>
		/// Runs the same two steps in the same order as in CurrencyBinding, but separately for this
		/// class.
		/// </summary>
		static CurrencyCodeTypeBinding()
        {
			new Utils.SystemProtection().Core();
    		_Culture = CurrencyHelper.CreateCultureInfo("de");
        }

		private static void DecimalToCurrencyString(object sender, ConvertEventArgs cevent) { }

		private static void CurrencyStringToDecimal(object sender, ConvertEventArgs cevent) { }

		private static string CleanNumericString(string x_sNumber, string x_sDecimalChar) {
			return null;
        }
	}
}
