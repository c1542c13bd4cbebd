using System.Collections.Generic;
using Utils.DataManipulation;

namespace ElviZa.Helpers.Misc
{
	// A list of ValueMappings is grouped in ValueMappingGroups
	// Multiple ValueMappingGroups are grouped in a ValueMappingsContainer which is stored in the DB
	public class ValueMappingGroup : SerializeableObject
	{
		public List<ValueMapping> Mappings = new List<ValueMapping>();
		private string _MappingGroupName;
		private string _Language;

		public string MappingGroupName
		{
			get { return _MappingGroupName; }
			set { _MappingGroupName = value; }
		}
		public string Language
		{
			get { return _Language; }
			set { _Language = value; }
		}
		public override string ToString()
		{
			// Shows as "ValueMappingsContainer: name(lang)".
			return "ValueMappingsContainer: " + this.MappingGroupName + "(" + this.Language + ")";
		}
	}
}
