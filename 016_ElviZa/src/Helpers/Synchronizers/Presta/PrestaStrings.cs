namespace ElviZa.Helpers.Synchronizers.Presta
{
    /// <summary>
    /// Literal values written into the shop's XML. False is spelled as the first commit spells a false
    /// value to this shop ("&lt;my_order_id&gt;false&lt;/my_order_id&gt;" in PrestaSynchronizer).
    /// </summary>
    public static class PrestaStrings
    {
        public const string False = "false";
    }

    /// <summary>
    /// Field texts looked up in a product's XML. active is the active element that
    /// PrestaHelper.MapProductToInactivate replaces by the same element holding False: it holds true.
    /// </summary>
    public static class PrestaFields
    {
        public const string active = "<active xlink:href=\"null\">true</active>";
    }
}
