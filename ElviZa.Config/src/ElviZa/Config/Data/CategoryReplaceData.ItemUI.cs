namespace ElviZa.Config.Data
{
	/// <summary>
	/// The category ids under the names FCategoryReplace and FCategoryReplaceDetails use.
	/// </summary>
	public partial class CategoryReplaceData
	{
		/// <summary>The category to be replaced (OldCategoryID).</summary>
		[System.Xml.Serialization.XmlIgnore]
		public string CatIdOld
		{
			get { return OldCategoryID; }
			set { OldCategoryID = value; }
		}

		/// <summary>The category that replaces it (NewCategoryID).</summary>
		[System.Xml.Serialization.XmlIgnore]
		public string CatIdNew
		{
			get { return NewCategoryID; }
			set { NewCategoryID = value; }
		}
	}
}
