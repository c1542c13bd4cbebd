namespace Utils
{
    public static class IntExtensions
    {
        /// <summary>
        /// True for a value above 0, or 0 too when x_ZeroIsPositive is set.
        /// </summary>
        public static bool IsPositive(this int x_Value, bool x_ZeroIsPositive = false)
        {
            bool result = x_Value > 0 || (x_ZeroIsPositive && x_Value == 0);
            AssertUtil.Assert(result, "Value must be positive: " + x_Value, false);
            return result;
        }
    }
}
