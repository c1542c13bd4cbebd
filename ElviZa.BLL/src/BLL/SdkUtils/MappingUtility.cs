/*
 * Converts between decimal prices and the SDK's AmountType, and trims whitespace from an entity's
 * string fields.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using eBay.Service.SDK.Integration;
using eBay.Service.SDK;
using eBay.Service.Core.Soap;

namespace ElviZa.BLL.SdkUtils
{
	public class MappingUtility
	{
		public MappingUtility()
		{
		}
		public static AmountType convertDecimalToAmount(Decimal d, string currency)
		{
			AmountType retVal = new AmountType();
			// Rounds to two places with halves going away from zero before converting, so 2.345
			// becomes 2.35.
			retVal.Value = Convert.ToDouble(Decimal.Round(d, 2, MidpointRounding.AwayFromZero));
			// Matches the currency name case-insensitively; a name with no enum member throws
			// ArgumentException.
			retVal.currencyID = (CurrencyCodeType)Enum.Parse(typeof(CurrencyCodeType), currency, true);
			return retVal;
		}

		public static Decimal ConvertAmountToDecimal( AmountType x_Amount)
		{
			// Formatting with "0.00" and parsing back leaves two decimal places, so 12.5 becomes
			// 12.50.
			string sBidAmount = ((Decimal)x_Amount.Value).ToString("0.00");
			return Decimal.Parse(sBidAmount);

		}

		/// <summary>
		/// Go through all entity fields in an Entity and trim whitespace from any string values.
		/// </summary>
		public static void FilterInvalidRequestStrings(IEntity2 x_Entity)
		{
			foreach(IEntityField2 field in x_Entity.Fields)
			{
				if(field.DataType == typeof(string)
					&& field.CurrentValue != null)
				{
					x_Entity.SetNewFieldValue(field.Name, ((string)field.CurrentValue).Trim());
				}
			}
		}
		
	}
}
