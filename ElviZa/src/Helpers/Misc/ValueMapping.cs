using Utils.DataManipulation;

namespace ElviZa.Helpers.Misc
{
	// A list of ValueMappings is grouped in ValueMappingGroups
	// Multiple ValueMappingGroups are grouped in a ValueMappingsContainer which is stored in the DB
	public class ValueMapping : SerializeableObject
	{
		private string _ID;
		private string _Name;
		private string _Url;

		public string ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		public string Url
		{
			get { return _Url; }
			set { _Url = value; }
		}
		public override string ToString()
		{
			// Shows as "ID-Name", with ", Url" only when Url has text, e.g. "12-Flame, x.png".
			return this.ID + "-" + this.Name + (string.IsNullOrWhiteSpace(this.Url) ? string.Empty : ", " + this.Url);
		}

	}
}
