namespace ElviZa
{
    /// <summary>
    /// The program's own identity as other systems see it (the shipping classes name the application as the
    /// target platform of a shipment).
    /// </summary>
    internal static class Info
    {
        internal static class AppLink
        {
            /// <summary>
            /// The application's product name.
            /// </summary>
            internal static string Name
            {
                get { return System.Windows.Forms.Application.ProductName; }
            }
        }
    }
}
