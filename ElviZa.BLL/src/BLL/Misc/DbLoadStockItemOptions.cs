using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.Misc
{
	/// <summary>
	/// Load options for stock items in one group, optionally with their variations.
	/// </summary>
	public class DbLoadStockItemOptions : DbLoadOptions
	{

		#region public members
		
		#region -> constructors
		/// <summary>
		/// This constructor leaves IncludeVariations false, unlike the others, which set it true.
		/// </summary>
		public DbLoadStockItemOptions()
			: base()
		{
		}

		public DbLoadStockItemOptions(BLL.Data.DataClasses.SearchResultFilterData x_Filter, BLL.Data.DataClasses.CustomFilterData x_CustomFilter, int x_GroupDBID, ElviZa.Config.GroupTypeCode x_GroupType)
			: base(x_Filter, x_CustomFilter)
		{
			_GroupDBID = x_GroupDBID;
			_GroupType = x_GroupType;
			this.IncludeVariations = true;
		}

		public DbLoadStockItemOptions(
			BLL.Data.DataClasses.SearchResultFilterData x_Filter, 
			BLL.Data.DataClasses.CustomFilterData x_CustomFilter, 
			int x_GroupDBID, 
			ElviZa.Config.GroupTypeCode x_GroupType,
			ExcludeIncludeFieldsList x_ExlcudeIncludeFileList)
			: base(x_Filter, x_CustomFilter)
		{
			_GroupDBID = x_GroupDBID;
			_GroupType = x_GroupType;
			// A null list replaces whatever the base had.
			this.ExcludeIncludeFields = x_ExlcudeIncludeFileList;
			this.IncludeVariations = true;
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

		public bool IncludeVariations
		{
			get
			{
				return _IncludeVariations;
			}
			set
			{
				_IncludeVariations = value;
			}
		}
		#endregion

		#endregion

		#region private members

		ElviZa.Config.GroupTypeCode _GroupType;
		int _GroupDBID;

		private bool _IncludeVariations;
		#endregion
	}
}
