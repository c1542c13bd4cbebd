/*
 * Lists weight units with explicit values: Pounds is 1 and Kilograms is 2.
 */
namespace eBay.SDK.Model.Sale
{
    public enum WeightUnits
    {
        Kilograms = 2,
        Pounds = 1,
    }
}
