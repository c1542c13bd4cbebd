using System;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Summary description for DbResourceItem.
	/// </summary>
	[System.Reflection.Obfuscation(Feature="renaming",Exclude=true,StripAfterObfuscation=true,ApplyToMembers=true)]
	[Remotesoft.ObfuscatorAttribute(Obfuscate=false)]public class DbResourceItem
	{
		private object _Value;
		private string _DisplayName;

		private int _iSortId;
		private int _iSiteId;
		private string _sResourceId;
		private string _sResourceGroup;
		private string _sResourceName;

		public DbResourceItem()
		{
			
		}

		/// <summary>
		/// Stores every argument as given, with no checks; null strings and a null Value are kept.
		/// </summary>
		public DbResourceItem(string x_sResourceGroup,string x_sResourceName,string x_sResourceId,string x_sDisplayName,Object x_Value,int x_iSiteId,int x_iSortId)
		{
			//Arguments 
			_sResourceGroup = x_sResourceGroup;
			_sResourceName = x_sResourceName;
			_sResourceId = x_sResourceId;
			_DisplayName = x_sDisplayName;
			_Value = x_Value;
			_iSiteId = x_iSiteId;
			_iSortId = x_iSortId;

		}



		/// <summary>
		/// Leaves DisplayName, Value, SiteId and SortId at their defaults, so ToString returns an empty
		/// string until DisplayName is assigned.
		/// </summary>
		public DbResourceItem(string x_sResourceGroup, string x_sResourceName, string x_sResourceId) 
		{
			//Arguments 
			_sResourceGroup = x_sResourceGroup;
			_sResourceName = x_sResourceName;
			_sResourceId = x_sResourceId;
		}

		public string ResourceName
		{
			get { return _sResourceName; }
			set { _sResourceName = value; }
		}

		public string ResourceGroup
		{
			get { return _sResourceGroup; }
			set { _sResourceGroup = value; }
		}

		public string ResourceId
		{
			get { return _sResourceId; }
			set { _sResourceId = value; }
		}

		public int SiteId
		{
			get { return _iSiteId; }
			set { _iSiteId =value; }
		}

		public int SortId
		{
			get { return _iSortId; }
			set { _iSortId = value; }
		}

		public override string ToString()
		{
			// Returns an empty string when DisplayName is null; the two shorter
			// constructors leave it unset.
			return this.DisplayName == null ? string.Empty : this.DisplayName;
		}

		#region accessors
		public string DisplayName
		{
			get { return _DisplayName; }
			set { _DisplayName = value; }
		}

		public Object Value
		{
			get { return _Value; }
			set { _Value = value; }
		}

		#endregion
	}
}
