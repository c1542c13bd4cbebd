namespace eBay.Migration;

/// <summary>
/// The weight units of the older eBay SDK that MigrationUtils converts to and from text, by the
/// member names it spells. English and Metric have the values of eBay.SDK.Model.Sale.WeightUnits' Pounds and Kilograms;
/// Arithmetic has no counterpart there (0, which names neither unit).
/// </summary>
public enum WeightUnits
{
    Arithmetic = 0,
    English = 1,
    Metric = 2
}
