namespace ElviZa.Helpers
{
    /// <summary>
    /// The program-wide values AuktionNGClient names under ElviZa.Helpers.Globals.
    /// </summary>
    public static partial class Globals
    {
        /// <summary>
        /// The address of the order list AuktionNGClient.GetOrders asks; it is not given, so
        /// it is blank like the code's other texts.
        /// </summary>
        public const string AuktionNGSyncOrdersURLCommand = "";
    }
}
