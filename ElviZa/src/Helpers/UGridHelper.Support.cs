using System.Data;
using Utils;

namespace ElviZa.Helpers
{
	/// <summary>
	/// The older generation's code types and helpers UGridHelper fills its value lists from (only the members it
	/// names; their values follow the order it names them, from 0). The captions of the stock item types, the currency
	/// images and the application channel are not defined: none.
	/// </summary>
	partial class UGridHelper
	{
		private enum DurationCodeType { Days1, Days2, Days3, Days4, Days5, Days6, Days7, Days8, Days9, Days10, Days30, Days60, Days90, GTC, Custom }

		private enum DocumentTypeCodeType { Invoice, Retoure, DeliveryNote, OrderReply, OrderConfirmation, SalesOrder, Quote, CreditMemo, OrderSlip, Cancel }

		private enum SiteCodeType { Australia, CanadaFrench, France, Germany, HongKong, Italy, Spain, UnitedKingdom, US_IT }

		private enum ListingTypeCodeType { CustomCode, AdFormat, StoresFixedPrice, FixedPriceItem, LeadGeneration, PersonalOffer, Chinese, ClassifiedAd, Dutch }

		private enum PayPalTransactionTypes { Payment, Chargeback, ChargebackReversal, DonationTransaction, DuttyTransaction, ProcessorReversal, ProcessorTransfer, CreditBonusTransaction }

		private enum DbUserMoralityCodeType { BadPayer, Reminded, Undetermined, Prepayment, OpenInvoice, SlowPayer, DebtorFreightForwarder, GoodPayer }

		private enum PaymentTypesCodes { Cash, BankWire, PayPal, Check, CreditCard, DirectDebit, Other }

		private enum TransactionSourceTypeCodeType { System, Users, eBay, Amazon, Phone, FastSale }

		private enum StockItemRelationTypeCodeType { normal, Bundle, deprecated, dotonlypossible }

		private enum StockItemTypeCodeType { EigenProdukt, CashReceipt, FastSale }

		private enum DocShippingPriorityClassCodeType { Standard, Priority }

		private static class StockItemTypeDescriptions
		{
			public const string EigenProdukt = null;
			public const string CashReceipt = null;
			public const string FastSale = null;
		}

		private static class ConversionPools
		{
			/// <summary>The countries of Utils' CountryCodeHelper in a "CountryCodes" table: Code (two letters) and Description (the same code); the two arguments are not read.</summary>
			public static DataSet CreateCountryCodesAndValues(object x_DataSet, string x_Filter)
			{
				return CreateCountryCodes(false);
			}

			/// <summary>As CreateCountryCodesAndValues, with the country's name as Description.</summary>
			public static DataSet CreateCountryCodeNamesAndValues(object x_DataSet, string x_Filter)
			{
				return CreateCountryCodes(true);
			}

			private static DataSet CreateCountryCodes(bool x_Names)
			{
				var table = new DataTable("CountryCodes");
				table.Columns.Add("Code", typeof(string));
				table.Columns.Add("Description", typeof(string));
				foreach (var country in CountryCodeHelper.Current.GetSortedCountryInfos(x_Names ? CountryCodeHelper.CountryInfoSortField.Name : CountryCodeHelper.CountryInfoSortField.Code2Letter))
					table.Rows.Add(country.Code2Letter, x_Names ? country.Name : country.Code2Letter);
				var dataSet = new DataSet();
				dataSet.Tables.Add(table);
				return dataSet;
			}
		}

		private static class DbItemClasses
		{
			/// <summary>There is no stock-type value list: nothing is set.</summary>
			public static void SetValueListForStockType(Infragistics.Win.UltraWinGrid.UltraGridLayout x_Layout, Infragistics.Win.UltraWinGrid.UltraGridBand x_Band, string x_ColumnName)
			{
			}
		}

		private class CurrencyConverter
		{
			public static CurrencyConverter GetInstance()
			{
				return new CurrencyConverter();
			}

			public CurrencyImages CurrenySetting { get; } = new CurrencyImages();

			public class CurrencyImages
			{
				/// <summary>The currency's image: none.</summary>
				public object GetValue(string x_Currency)
				{
					return null;
				}
			}
		}

		private class AppConfiguration
		{
			public static AppConfiguration Current { get; } = new AppConfiguration();

			public string Channel { get; set; } = "";
		}
	}
}
