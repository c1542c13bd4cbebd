using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.Misc
{
	/// <summary>
	/// Base class for options to load entities
	/// </summary>
	public partial class DbLoadOptions
	{

		#region public members

		#region -> constructors
		/// <summary>
		/// Leaves both filters null.
		/// </summary>
		public DbLoadOptions()
		{
		}

		public DbLoadOptions(BLL.Data.DataClasses.SearchResultFilterData x_SearchFilter, BLL.Data.DataClasses.CustomFilterData x_CustomFilter)
		{
			_SearchFilter = x_SearchFilter;
			_CustomFilter = x_CustomFilter;
		}

		#endregion

		#region -> public properties

		public BLL.Data.DataClasses.SearchResultFilterData SearchFilter
		{
			get
			{
				return _SearchFilter;
			}
			set
			{
				_SearchFilter = value;
			}
		}

		public BLL.Data.DataClasses.CustomFilterData CustomFilter
		{
			get
			{
				return _CustomFilter;
			}
			set
			{
				_CustomFilter = value;
			}
		}

		public ElviZa.Config.NavigationFolder NavFolder
		{
			get
			{
				return _NavFolder;
			}
			set
			{
				_NavFolder = value;
			}
		}

		/// <summary>
		/// First level of the folder the list is loaded for (orders, stock items, contacts, ...).
		/// </summary>
		public FolderTypes FolderLevel1 { get; set; }

		/// <summary>
		/// Folder inside FolderLevel1 (e.g. Sell_Payed under orders).
		/// </summary>
		public ElviZa.Config.AuctionFolders FolderLevel2 { get; set; }

		/// <summary>
		/// Whether the list is loaded as typed rows or with each entity's details.
		/// </summary>
		public PresentationAs Presentation { get; set; }

		public ElviZa.Config.AuctionFolders AuctionFolder
		{
			get
			{
				return _AuctionFolder;
			}
			set
			{
				_AuctionFolder = value;
			}
		}

		/// <summary>
		/// Always true whatever filter is set.
		/// </summary>
		public bool IsSearchFilterEmpty
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Always null.
		/// </summary>
		public RelationPredicateBucket EntitySearchFilter
		{
			get
			{
				return null;
			}
		}

		public ExcludeIncludeFieldsList ExcludeIncludeFields
		{
			get
			{
				return _ExcludeIncludeFields;
			}
			set
			{
				_ExcludeIncludeFields = value;
			}
		}

		public bool SearchInSelectedFolderOnly
		{
			get
			{
				return _SearchInSelectedFolderOnly;
			}
			set
			{
				_SearchInSelectedFolderOnly = value;
			}
		}

		public bool ExcludeArchivFromSearch
		{
			get
			{
				return _ExcludeArchivFromSearch;
			}
			set
			{
				_ExcludeArchivFromSearch = value;
			}
		}

		#endregion

		#region -> public methods

		/// <summary>
		/// Always returns true and leaves the filter unchanged.
		/// </summary>
		public bool ApplyLoadOptionsToFilter(RelationPredicateBucket filter, bool x_PreferEntitySearchFilter = false)
		{
			return true;
		}

		/// <summary>
		/// Both IsViewFor overloads return true for any argument.
		/// </summary>
		public bool IsViewFor(ElviZa.Config.AuctionFolders x_Folder)
		{
			return true;
		}

		public bool IsViewFor(ElviZa.Config.DataViewsViewType x_ViewType)
		{
			return true;
		}

		/// <summary>
		/// Base version returns null; subclasses may override.
		/// </summary>
		public virtual RelationPredicateBucket GetFilterForNavFolder(bool x_PrefereEntitySearchFilter = false)
		{
			return null;
		}

		#endregion

		#region -> events

		public event EventHandler<EventArgs> FolderChanged
		{
			add
			{
				_FolderChanged += value;
			}
			remove
			{
				_FolderChanged -= value;
			}
		}

		public void OnFolderChanged()
		{
			// The local copy keeps a handler removed on another thread from causing a null call.
			EventHandler<EventArgs> loHandler = _FolderChanged;
			if (loHandler != null)
			{
				loHandler(this, EventArgs.Empty);
			}
		}

		#endregion

		#endregion

		#region private members

		/// <summary>
		/// Protected so subclasses can read it directly.
		/// </summary>
		protected ExcludeIncludeFieldsList _ExcludeIncludeFields;
		private BLL.Data.DataClasses.SearchResultFilterData _SearchFilter;
		private BLL.Data.DataClasses.CustomFilterData _CustomFilter;
		private ElviZa.Config.NavigationFolder _NavFolder;
		private ElviZa.Config.AuctionFolders _AuctionFolder;
		private bool _SearchInSelectedFolderOnly;
		private bool _ExcludeArchivFromSearch;
		private EventHandler<EventArgs> _FolderChanged;

		#endregion
	}
}
