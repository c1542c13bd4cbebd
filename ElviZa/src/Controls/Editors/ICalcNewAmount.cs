/*
 * Contract for computing a new decimal amount from an amount passed in for adjustment.
 */
using ElviZa.DAL.EntityClasses;
using ElviZa.Common;

namespace ElviZa.Controls.Editors
{
    public interface ICalcNewAmount
    {
        decimal CalcNewAmount(decimal x_AmountToAdjust);
    }
}
