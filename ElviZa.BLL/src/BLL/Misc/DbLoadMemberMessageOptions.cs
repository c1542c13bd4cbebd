using ElviZa.Config;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace ElviZa.BLL.Misc
{
	/// <summary>
	/// Class gives options to load MemberMessage entities
	/// </summary>
	public class DbLoadMemberMessageOptions : DbLoadOptions
	{

		#region public members
		
		#region -> constructors
		/// <summary>
		/// Folder DBID and ebay id stay 0 until set.
		/// </summary>
		public DbLoadMemberMessageOptions()
			: base()
		{
		}

		/// <summary>
		/// Adds nothing to the base constructor; both folder ids start at 0.
		/// </summary>
		public DbLoadMemberMessageOptions(BLL.Data.DataClasses.SearchResultFilterData x_SearchFilter, BLL.Data.DataClasses.CustomFilterData x_CustomFilter) : base(x_SearchFilter, x_CustomFilter)
		{			
		}
		
		#endregion

		#region -> public properties

		/// <summary>
		/// Gets/Sets the message folder's dbid
		/// </summary>
		public int MemberMessageFolderDBID
		{
			get
			{
				return this._MemberMessageFolderDBID;
			}
			set
			{
				this._MemberMessageFolderDBID = value;
			}
		}

		/// <summary>
		/// Gets/Sets the message folder's ebay id
		/// </summary>
		public long MemberMessageFolderEbayID
		{
			get
			{
				return this._MemberMessageFolderEbayID;
			}
			set
			{
				this._MemberMessageFolderEbayID = value;
			}
		}	
		#endregion
		
		#endregion

		#region private members
		
		private int _MemberMessageFolderDBID;

		private long _MemberMessageFolderEbayID;
		
		#endregion
	}
}
