/*
 * Options of the sales by DBUser report: which value is compared and the period step, with None at
 * 0 in both enums.
 */
namespace ElviZa.Config.Data
{
    public enum ReportSalesByDBUserComparedValueType
    {
        None = 0,
        Price = 1,
        Quantity = 2,
        PriceInklShippingAndAdjustment = 3
    }

    public enum ReportSalesByDBUserStepType
    {
        None = 0,
        Month = 1,
        Week = 2,
        Day = 3,
        Quarter = 4
    }
}
