namespace ElviZa.Helpers.Synchronizers.GambioREST
{
    // What the client knows of the shop's copy of the product; kept in memory.
    public partial class ProductMappingData
    {
        public string ProductID { get; set; }

        public string Sku { get; set; }

        /// <summary>Whether the shop's copy exists: true, false, or null when it could not be asked.</summary>
        public bool? Exists { get; set; }

        public bool IsActive { get; set; }

        public bool WasPublishedOnline { get; set; }

        public bool HasPublishedChanged { get; set; }
    }
}
