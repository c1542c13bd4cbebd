using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using ElviZa.Virtuemart_Categories;
using ElviZa.Virtuemart_Orders;
using ElviZa.Virtuemart_Products;
using ElviZa.Virtuemart_Users;
using System.Collections.Generic;
using System.Linq;
using eBay.Service.Core.Soap;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.EntityClasses;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Virtuemart
{
	/// <summary>
	/// Contains Helper methods for Virtuemart stuff
	/// </summary>
	public static partial class VirtuemartHelper
	{
		/// <summary>
		/// Create VirtuemmartMappingInfoBase 
		/// </summary>
		public class VirtuemmartMappingInfoBase
		{
			#region Member fields

			/// <summary>
			/// Filled only from calcs whose parsed Calc_Value is above zero, so zero or negative
			/// rates are never in either lookup.
			/// </summary>
			private Dictionary<string, double> _ShopVatPercentByTaxID;
			/// <summary>
			/// Reverse of _ShopVatPercentByTaxID; the key is the parsed double, so a lookup must
			/// match the percent exactly, e.g. 19.0 finds 19 but 19.000001 does not.
			/// </summary>
			private Dictionary<double, string> _ShopTaxIDByVatPercent;

			private Dictionary<string, string> _ShopCountriesByID;

			#endregion

			/// <summary>
			/// Loads the Virtuemart mapping infos from the given virtuemart client
			/// </summary>
			/// <param name="x_Client"></param>
			/// <param name="x_Sph"></param>
			/// <returns></returns>
			public virtual bool Load(VirtuemartClient x_Client, StatusPublisherHelper x_Sph)
			{
				// Load replaces every dictionary, so calling it again drops whatever an earlier
				// load held.
				List<Discount> l_Calcs = x_Client.GetTaxAndDiscountRates();

				// Both tax maps start empty so the lookup methods still work when the client
				// returns no calcs.
				_ShopVatPercentByTaxID = new Dictionary<string, double>();
				_ShopTaxIDByVatPercent = new Dictionary<double, string>();

				if (l_Calcs != null)
				{
					// double.Parse uses the current culture, so a value like "19.0" may parse
					// differently or throw on a machine with a comma decimal separator; a
					// non-numeric calc_value throws here.
					_ShopVatPercentByTaxID = l_Calcs.Where(c => double.Parse(c.calc_value) > 0).ToDictionary(c => c.discount_id, c => double.Parse(c.calc_value));
					// ToDictionary throws if two calcs share the same positive percent, e.g. two
					// rates both at 19, so Load fails rather than picking one.
					_ShopTaxIDByVatPercent = l_Calcs.Where(c => double.Parse(c.calc_value) > 0).ToDictionary(c => double.Parse(c.calc_value), c => c.discount_id);
				}

				List<Country> l_Countries = x_Client.GetCountriesList();
				// Unlike the calcs, the country list is not null-checked; a null result throws
				// here, and a duplicate country ID throws from ToDictionary.
				_ShopCountriesByID = l_Countries.ToDictionary(c => c.country_id, c => c.country_name);

				// Always true once the lists are read; failures surface as exceptions, not as a
				// false result.
				return true;
			}

			/// <summary>
			/// Checks if the given tax/discount ID exists
			/// </summary>
			/// <param name="x_TaxDiscountID"></param>
			/// <returns></returns>
			public bool TaxDiscountExists(string x_TaxDiscountID)
			{
				return _ShopVatPercentByTaxID.ContainsKey(x_TaxDiscountID);
			}

			/// <summary>
			/// Checks if the given VAT percent exists
			/// </summary>
			/// <param name="x_VatPercent"></param>
			/// <returns></returns>
			public bool VatPercentExists(double x_VatPercent)
			{
				return _ShopTaxIDByVatPercent.ContainsKey(x_VatPercent);
			}

			/// <summary>
			/// Returns the tax and discount id corresponding to the given VAT percent
			/// </summary>
			/// <param name="x_VatPercent"></param>
			/// <returns></returns>
			public string GetTaxDiscountID(double x_VatPercent)
			{
				string l_ID;
				// On a miss TryGetValue leaves l_ID null, so callers get null for an unknown
				// percent.
				_ShopTaxIDByVatPercent.TryGetValue(x_VatPercent, out l_ID);
				
				return l_ID;
			}

			/// <summary>
			/// Returns the VAT value corresponding to the given tax/discount ID
			/// </summary>
			/// <param name="x_TaxDiscountID"></param>
			/// <returns></returns>
			public double GetVatPercent(string x_TaxDiscountID)
			{
				double l_Percent;
				// On a miss the result is 0, which cannot be told apart from a real rate through
				// this method; check TaxDiscountExists first.
				_ShopVatPercentByTaxID.TryGetValue(x_TaxDiscountID, out l_Percent);

				return l_Percent;
			}

			/// <summary>
			/// Checks if the given country id exists in the shop
			/// </summary>
			/// <param name="x_CountryID"></param>
			/// <returns></returns>
			public bool CountryExists(string x_CountryID)
			{
				return _ShopCountriesByID.ContainsKey(x_CountryID);
			}

			/// <summary>
			/// Returns the country name corresponding to the given country ID
			/// </summary>
			/// <param name="x_CountryID"></param>
			/// <returns></returns>
			public string GetCountryCode(string x_CountryID)
			{
				string l_Code;
				// Returns the Country_Name value despite the method name; null when the ID is
				// unknown.
				_ShopCountriesByID.TryGetValue(x_CountryID, out l_Code);

				return l_Code;
			}
		 }
		
		/// <summary>
		/// Mapping-Info class which contains all possibly required Virtuemart infos for order synchronization
		/// </summary>
		public class VirtuemartOrderMappingInfo : VirtuemmartMappingInfoBase
		{
			#region Member fields

			/// <summary>
			/// Maps currency ID to the three-letter code, the reverse direction of the product
			/// mapping's currency lookup.
			/// </summary>
			private Dictionary<string, string> _ShopCurrenciesByID;

			private Dictionary<string, string> _ShopStatesByID;



			#endregion

			/// <summary>
			/// Loads all data for the mapping from the given client
			/// </summary>
			/// <param name="x_Client"></param>
			/// <param name="x_Sph"></param>
			/// <returns></returns>
			public bool Load(VirtuemartClient x_Client, StatusPublisherHelper x_Sph)
			{
				// This Load hides the base Load rather than overriding it, so a call through a
				// base-typed reference skips currencies and states.
				if (!base.Load(x_Client, x_Sph))
					return false;

				// Lists are not null-checked; a null list or a duplicate ID throws from
				// ToDictionary.
				_ShopCurrenciesByID = x_Client.GetCurrenciesList().ToDictionary(c => c.currency_id, c => c.currency_code_3);

				_ShopStatesByID = x_Client.GetStatesList().ToDictionary(c => c.state_id, c => c.state_name);
	
				return true;
			}

			/// <summary>
			/// Checks if the given currency ID exists in the shop
			/// </summary>
			/// <param name="x_CurrencyID"></param>
			/// <returns></returns>
			public bool CurrencyExists(string x_CurrencyID)
			{
				return _ShopCurrenciesByID.ContainsKey(x_CurrencyID);
			}

			/// <summary>
			/// Returns the currency code corresponding to the given currency ID
			/// </summary>
			/// <param name="x_CurrencyID"></param>
			/// <returns></returns>
			public string GetCurrencyCode(string x_CurrencyID)
			{
				string l_Code;
				_ShopCurrenciesByID.TryGetValue(x_CurrencyID, out l_Code);


				return l_Code;
			}

			/// <summary>
			/// Checks if the given state ID exists in the shop
			/// </summary>
			/// <param name="x_StateID"></param>
			/// <returns></returns>
			public bool StateExists(string x_StateID)
			{
				return _ShopStatesByID.ContainsKey(x_StateID);
			}

			/// <summary>
			/// Returns the state name corresponding to the given state ID
			/// </summary>
			/// <param name="x_StateID"></param>
			/// <returns></returns>
			public string GetStateName(string x_StateID)
			{
				string l_Name;
				_ShopStatesByID.TryGetValue(x_StateID, out l_Name);

				return l_Name;
			}
		}

		/// <summary>
		/// Mapping-Info class which contains all possibly required Virtuemart infos for product synchronization
		/// </summary>
		public class VirtuemartProductMappingInfo : VirtuemmartMappingInfoBase
		{
			#region Member fields

			private Dictionary<string, string> _ShopCurrencyIDByCurrencyCode;

			private Dictionary<string, string> _ShopMediaIDByImageHash;

			#endregion

			/// <summary>
			/// Loads all data for the mapping from the given client
			/// </summary>
			/// <param name="x_Client"></param>
			/// <param name="x_Sph"></param>
			/// <returns></returns>
			public bool Load(VirtuemartClient x_Client, List<UploadItemCommandData> x_UploadDatas, StatusPublisherHelper x_Sph)
			{
				if (!base.Load(x_Client, x_Sph))
					return false;

				// Status text is only published when running on the main controller thread.
				if (System.Threading.Thread.CurrentThread.Name == Controller.ThreadMain)
					x_Sph.UpdateStatus("Loading Virtuemart shop config...");

				// Keyed by currency_code_3 so eBay CurrencyCodeType names such as "EUR" can be
				// looked up through ToString().
				_ShopCurrencyIDByCurrencyCode = x_Client.GetCurrenciesList().ToDictionary(c => c.currency_code_3, c => c.currency_id);

				// get Media that already exists in Virtuemart
				Dictionary<string, string> l_ShopMediaIDByImageHash = new Dictionary<string, string>();

				// With no configured shop image file name, no media are read and the hash lookup
				// stays empty, so every image counts as new.
				string l_ImageFileNameInShop = VirtuemartUploadModifiedItemsCommand.GetImageFileNameInShop();

				if (l_ImageFileNameInShop != null)
				{
					// read all media

					l_ShopMediaIDByImageHash = x_Client.GetMediaIDsByImageHash(l_ImageFileNameInShop);
				}

				_ShopMediaIDByImageHash = l_ShopMediaIDByImageHash;

				return true;
			}

			#region CurrencyCode

			/// <summary>
			/// Checks if the given currency code exists in the shop
			/// </summary>
			/// <param name="x_CurrencyCode"></param>
			/// <returns></returns>
			public bool CurrencyExists(CurrencyCodeType x_CurrencyCode)
			{
				// Relies on the enum name matching the shop's three-letter code exactly, including
				// case.
				return _ShopCurrencyIDByCurrencyCode.ContainsKey(x_CurrencyCode.ToString());
			}

			/// <summary>
			/// Returns the currency ID corresponding to the given currency code
			/// </summary>
			/// <param name="x_CurrencyCode"></param>
			/// <returns></returns>
			public string GetCurrencyID(CurrencyCodeType x_CurrencyCode)
			{
				string l_ID;
				_ShopCurrencyIDByCurrencyCode.TryGetValue(x_CurrencyCode.ToString(), out l_ID);

				return l_ID;
			}

			#endregion

			#region Media

			/// <summary>
			/// Returns an existing media id stored with the given imagehash (or null)
			/// </summary>
			/// <param name="x_ImageHash"></param>
			/// <returns></returns>
			public string GetExistingMediaID(string x_ImageHash)
			{
				string l_MediaID = null;

				_ShopMediaIDByImageHash.TryGetValue(x_ImageHash, out l_MediaID);

				return l_MediaID;
			}

			/// <summary>
			/// Adds a newly created media id to the existing media ids by image hash collection
			/// </summary>
			/// <param name="x_ImageHash"></param>
			/// <param name="x_MediaID"></param>
			public void AddExistingMediaID(string x_ImageHash, string x_MediaID)
			{
				// The first media ID stored for a hash wins; later IDs for the same hash are
				// ignored rather than throwing.
				if (!_ShopMediaIDByImageHash.ContainsKey(x_ImageHash))
					_ShopMediaIDByImageHash.Add(x_ImageHash, x_MediaID);
			}


			#endregion
		}
	}
}
