/*
 * Static helpers translate between integers, strings and the SDK's site, weight-unit and currency
 * enums. Each method is a standalone mapping with no shared state, so they can be called in any
 * order. Site IDs are plain casts. Weight units and currencies go through switch statements that
 * fall back to a fixed value for anything unmatched, so a conversion followed by its reverse can
 * change the value.
 */
using eBay.Service;
using eBay.Service.Core;
using eBay.Service.Core.Soap;
using eBay.Service.Util;
using eBay.SDK.Model;
using eBay.SDK.Model.Sale;

namespace eBay.Migration;

public class MigrationUtils
{
    public MigrationUtils()
    {
    }

    // Converts an int to its corresponding SiteIdEnum
    public static SiteIdEnum ConvertToSiteIdEnum(int x_SiteId)
    {
        // Plain cast with no range check: any int, such as -1 or 9999, yields a SiteIdEnum value
        // even if no member is defined for it.
        return (SiteIdEnum)x_SiteId;
    }

    // Converts a SiteIdEnum to its corresponding int
    public static int ConvertSiteIdEnumToInt(SiteIdEnum x_SiteIdEnum)
    {
        // Returns the underlying number, so ConvertToSiteIdEnum(ConvertSiteIdEnumToInt(s)) gives
        // back s.
        return (int)x_SiteIdEnum;
    }

    // Converts a given string to WeightUnit
    public static WeightUnits ConvertStringToWeightUnit(string x_sWeightUnit)
    {
        WeightUnits sResult = WeightUnits.English;// Set English as the default value

        // Matching is exact and case-sensitive, so "metric", an empty string or null hit no case
        // and leave the English default.
        switch (x_sWeightUnit)
        {
            case "Arithmetic":
                sResult = WeightUnits.Arithmetic;
                break;

            case "English":
                sResult = WeightUnits.English;
                break;

            case "Metric":
                sResult = WeightUnits.Metric;
                break;
        }

        return sResult;
    }

    /// <summary>
    /// Each case returns the enum member's own name, so the output parses back through
    /// ConvertStringToWeightUnit; a value that matches none of the three cases keeps "English".
    /// </summary>
    public static string ConvertWeightUnitToString(WeightUnits x_WeightUnit)
    {
        string sResult = "English";          // Set English as the default value

        switch (x_WeightUnit)
        {
            case WeightUnits.Arithmetic:
                sResult = WeightUnits.Arithmetic.ToString();
                break;

            case WeightUnits.English:
                sResult = WeightUnits.English.ToString();
                break;

            case WeightUnits.Metric:
                sResult = WeightUnits.Metric.ToString();
                break;
        }

        return sResult;
    }

    public static CurrencyEnum ConvertCurrencyCodeTypeToCurrencyEnum(CurrencyCodeType x_CurrencyCodeType)
    {
        CurrencyEnum sResult = CurrencyEnum.Default;// Set Default as the default value

        // Only AUD, CAD, EUR, GBP and USD have counterparts; every other CurrencyCodeType falls to
        // CurrencyEnum.Default.
        switch (x_CurrencyCodeType)
        {
            case CurrencyCodeType.AUD:
                sResult = CurrencyEnum.AUD;
                break;

            case CurrencyCodeType.CAD:
                sResult = CurrencyEnum.CAD;
                break;

            case CurrencyCodeType.EUR:
                sResult = CurrencyEnum.EUR;
                break;

            case CurrencyCodeType.GBP:
                sResult = CurrencyEnum.GBP;
                break;

            case CurrencyCodeType.USD:
                sResult = CurrencyEnum.USD;
                break;

            default:
                sResult = CurrencyEnum.Default;// Set Default as the default value
                break;
        }

        return sResult;
    }

    // Converts a CurrencyEnum to corresponding CurrencyCodeType
    public static CurrencyCodeType ConvertCurrencyEnumToCurrencyCodeType(CurrencyEnum x_CurrencyId)
    {
        CurrencyCodeType sResult = CurrencyCodeType.Custom;// Set Custom as the default value

        // Reverses the mapping above for the same five currencies. Default and anything else
        // become Custom, so an unlisted code sent through both methods comes back as Custom rather
        // than as itself.
        switch (x_CurrencyId)
        {
            case CurrencyEnum.AUD:
                sResult = CurrencyCodeType.AUD;
                break;

            case CurrencyEnum.CAD:
                sResult = CurrencyCodeType.CAD;
                break;

            case CurrencyEnum.EUR:
                sResult = CurrencyCodeType.EUR;
                break;

            case CurrencyEnum.GBP:
                sResult = CurrencyCodeType.GBP;
                break;

            case CurrencyEnum.USD:
                sResult = CurrencyCodeType.USD;
                break;

            default:
                sResult = CurrencyCodeType.Custom; //  Set Custom as the default value
                break;
        }

        return sResult;
    }
}
