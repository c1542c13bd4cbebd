/*
 * Describes one category replacement for an environment and site: the old category ID and
 * description, the date it is removed, and the new category that takes its place, plus a selection
 * flag that is kept out of saved data.
 */
namespace ElviZa.Config.Data
{
	using System;
	

	using eBay.Service.Core.Soap;
	using ElviZa.DAL.EntityClasses;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.HelperClasses;
	using ElviZa.DAL.TypeClasses;

	[Serializable]
	public partial class CategoryReplaceData : Utils.DataManipulation.SerializeableObject
	{
		private int _EnvID;
		private int _SiteID;
		private string _NewCategoryID;
		private string _NewCategoryDescription;
		private string _OldCategoryID;
		private string _OldCategoryDescription;
        /// <summary>
        /// Defaults to DateTime.MinValue until it is set.
        /// </summary>
        private DateTime _OldCategoryRemoveDate;
        /// <summary>
        /// Kept out of binary output here and out of XML by the XmlIgnore on Selected, so selection
        /// is never stored; a new instance starts selected.
        /// </summary>
        [NonSerialized]
		private bool m_Selected = true;

		/// <summary>
		/// Required for serialization
		/// </summary>
		public CategoryReplaceData() {}

		[System.Xml.Serialization.XmlIgnore]
		public bool Selected
		{
			get { return m_Selected; }
			set { m_Selected = value; }
		}

		public int EnvID
		{
			get { return _EnvID; }
			set{ _EnvID = value; }
		}

		public int SiteID
		{
			get { return _SiteID; }
			set{ _SiteID = value; }
		}

		public string NewCategoryID
		{
			get { return _NewCategoryID; }
			set{ _NewCategoryID = value; }
		}

		public string NewCategoryDescription
		{
			get { return _NewCategoryDescription; }
			set{ _NewCategoryDescription = value; }
		}

		public string OldCategoryID
		{
			get { return _OldCategoryID; }
			set{ _OldCategoryID = value; }
		}

		public DateTime OldCategoryRemoveDate
		{
			get { return _OldCategoryRemoveDate; }
			set { _OldCategoryRemoveDate = value; }
		}

		public string OldCategoryDescription
		{
			get { return _OldCategoryDescription; }
			set{ _OldCategoryDescription = value; }
		}
	}
}
