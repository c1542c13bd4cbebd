namespace ElviZa.Helpers.Synchronizers.Presta
{
    /// <summary>
    /// Literal values written into the shop's XML. False is written as the program writes a false
    /// value to this shop ("&lt;my_order_id&gt;false&lt;/my_order_id&gt;" in PrestaSynchronizer).
    /// </summary>
    public static class PrestaStrings
    {
        public const string False = "false";

        // The display parameters PrestaClient appends to a request URL: wire text that is
        // not given, so blank.
        public const string PrestaJsonDisplay = "";
        public const string DisplayParameter = "";
    }

    /// <summary>
    /// Field texts looked up in a product's XML. active is the active element that
    /// PrestaHelper.MapProductToInactivate replaces by the same element holding False: it holds true.
    /// </summary>
    public static class PrestaFields
    {
        public const string active = "<active xlink:href=\"null\">true</active>";

        // The paths PrestaCache removes from a downloaded object: they are given only as these
        // names, so each is its name.
        public const string madeIn_country = nameof(madeIn_country);
        public const string country = nameof(country);
        public const string associationsImages = nameof(associationsImages);
        public const string manufacturerName = nameof(manufacturerName);
        public const string idLangDeutsch = nameof(idLangDeutsch);
        public const string productFeature = nameof(productFeature);
        public const string stockAvailable = nameof(stockAvailable);
        public const string category = nameof(category);
        public const string content = nameof(content);
    }

    /// <summary>
    /// Object names as PrestaHelper.GetObjectNameFromUrl reads them from a URL and as an element is
    /// named: they are given only as these names, so each is its name.
    /// </summary>
    public static class PrestaObjectNames
    {
        public const string address = nameof(address);
        public const string product = nameof(product);
        public const string @default = nameof(@default);
        public const string productFeatureValue = nameof(productFeatureValue);
        public const string language = nameof(language);
    }
}
