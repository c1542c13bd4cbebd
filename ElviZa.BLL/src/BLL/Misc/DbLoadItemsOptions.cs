namespace ElviZa.BLL.Misc
{
	/// <summary>
	/// Load options for items restricted to one group.
	/// </summary>
	public class DbLoadItemsOptions : DbLoadOptions
	{

		#region public members
		
		#region -> constructors
		public DbLoadItemsOptions()
			: base()
		{
		}

		public DbLoadItemsOptions(BLL.Data.DataClasses.SearchResultFilterData x_Filter, BLL.Data.DataClasses.CustomFilterData x_CustomFilter, 
			int x_GroupDBID, ElviZa.Config.GroupTypeCode x_GroupType)
			: base(x_Filter, x_CustomFilter)
		{
			// GroupDBID and GroupType stay at their defaults when the base constructor form is
			// used.
			_GroupDBID = x_GroupDBID;
			_GroupType = x_GroupType;
		}
		
		#endregion

		#region -> public properties

		public int GroupDBID
		{
			get
			{
				return _GroupDBID;
			}
			set
			{
				_GroupDBID = value;
			}
		}

		public ElviZa.Config.GroupTypeCode GroupType
		{
			get
			{
				return _GroupType;
			}
			set
			{
				_GroupType = value;
			}
		}	
		#endregion
		
		#endregion

		#region private members

		ElviZa.Config.GroupTypeCode _GroupType;
		int _GroupDBID;

		#endregion
	}
}
