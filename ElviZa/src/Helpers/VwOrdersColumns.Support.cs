namespace ElviZa.Helpers
{
    /// <summary>
    /// VwOrdersColumns' names used elsewhere: the order column DefaultHiddenColumns hides (its value its name),
    /// and the runtime-licence check of its static constructor.
    /// </summary>
    partial class VwOrdersColumns
    {
        public const string Iok = "Iok";

        /// <summary>
        /// The program has no licence beyond the runtime one: the check stays closed, so the names the static
        /// constructor would read from the field indexes stay unset, as under a runtime licence.
        /// </summary>
        private static class ApplicationController
        {
            public static bool IsRuntimeLicense
            {
                get { return true; }
            }
        }
    }
}
