namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The variation's values the Shopware mapping (ElviZa) sends with each variant: this table has no column for
	/// them, so they are kept in memory and nothing sets them.
	/// </summary>
	public partial class ItemVariationEntity
	{
		public virtual string EAN { get; set; }

		public virtual string UPC { get; set; }

		public virtual string Description { get; set; }

		public virtual double? PackageWeight { get; set; }

		/// <summary>The shop's ID of the variant.</summary>
		public virtual string ShopwareVariationID { get; set; }
	}
}
