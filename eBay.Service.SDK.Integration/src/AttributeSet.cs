using eBay.Service.Core.Soap;

namespace eBay.Service.SDK.Integration
{
	/// <summary>
	/// The attribute sets of one item as stored.
	/// </summary>
	public class AttributeSet : IAttributeSet
	{
		public int EnvironmentDBID { get; set; } = -1;
		public int SiteID { get; set; } = -1;
		public AttributeSetTypeCollection AttributeSetCollection { get; set; }
		public int ItemDBID { get; set; } = -1;
		public bool InDatabase { get; set; }
		public string ItemID { get; set; }
	}
}
