using System.Collections.Generic;
using System.Linq;

namespace ElviZa.DAL.TypeClasses
{
	public partial class ItemVariationSpec
	{
		/// <summary>The names of the spec's values (the Shopware mapping sends them as the option list).</summary>
		[System.Xml.Serialization.XmlIgnore]
		public List<string> TypedList
		{
			get { return Values.Select(v => v.ValueName).ToList(); }
		}
	}
}
