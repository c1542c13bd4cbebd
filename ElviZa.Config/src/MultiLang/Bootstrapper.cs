namespace MultiLang
{
    /// <summary>
    /// Hands out the strings that StringTable's static constructor asks for by number. The table
    /// behind those numbers is not in the program, so every number gives an empty string.
    /// </summary>
    internal static class Bootstrapper
    {
        internal static string GetString(int x_Id)
        {
            return string.Empty;
        }
    }
}
