/*
 * Describes nodes of a navigation tree: AuctionTreeNodeItem holds a node's keys, caption, image
 * keys, folder kind and an arbitrary payload. NavigationFolder extends it with a view type, a
 * parent/child hierarchy and delegates that build LLBLGen filter buckets. Folders are linked in
 * two ways at once: by string keys, where ParentKey holds a parent's Key, and by object references
 * through Parent and Childs. Of the members here, only CreateChild sets both sides; AddChild and
 * the constructors set just one. Filters are built on demand by calling the stored delegates with
 * the folder itself as argument.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL;

namespace ElviZa.Config
{
	public class AuctionTreeNodeItem
	{
		/// <summary>
		/// Leaves ParentKey, Key and Caption null, so ToString returns null until Caption is
		/// assigned.
		/// </summary>
		public AuctionTreeNodeItem()
			: base()
		{
		}

		/// <summary>
		/// These convenience overloads all chain into the nine-argument constructor and pass null
		/// for AppStyleImageKeyHasItems; this one also sets Expanded to false and FeatureID to 0.
		/// </summary>
		public AuctionTreeNodeItem(string ParentKey, string Key, string Caption, string x_AppStyleImageKey, AuctionFolders Folder, object Ref)
			: this(ParentKey, Key, Caption, x_AppStyleImageKey, null, Folder, Ref, false, 0)
		{
		}

		public AuctionTreeNodeItem(string ParentKey, string Key, string Caption, string x_AppStyleImageKey, AuctionFolders Folder, object Ref, int FeatureID)
			: this(ParentKey, Key, Caption, x_AppStyleImageKey, null, Folder, Ref, false, FeatureID)
		{

		}

		public AuctionTreeNodeItem(string ParentKey, string Key, string Caption, string x_AppStyleImageKey, AuctionFolders Folder, object Ref, bool expanded, int FeatureID)
			: this(ParentKey, Key, Caption, x_AppStyleImageKey, null, Folder, Ref, expanded, FeatureID)
		{

		}

		/// <summary>
		/// This is the only constructor that assigns fields. OverlayAppStyleImageKey and
		/// HideIfEmpty are never set here and keep their field defaults, null and false.
		/// </summary>
		public AuctionTreeNodeItem(string x_ParentKey, string x_Key, string x_Caption,
			string x_AppStyleImageKey, string x_AppStyleImageKeyHasItems,
			AuctionFolders x_Folder, object x_Ref,
			bool x_Expanded, int x_FeatureID)
		{
			this.ParentKey = x_ParentKey;
			this.Key = x_Key;
			this.Caption = x_Caption;
			this.AppStyleImageKey = x_AppStyleImageKey;
			this.AppStyleImageKeyHasItems = x_AppStyleImageKeyHasItems;
			this.Folder = x_Folder;
			this.Ref = x_Ref;
			this.Expanded = x_Expanded;
			this.FeatureID = x_FeatureID;
		}

		/// <summary>
		/// Returns Caption so that controls which show an object through ToString display the
		/// caption; the result is null if Caption was never set.
		/// </summary>
		public override string ToString()
		{
			return this.Caption;
		}

		#region Class Property Declarations
		/// <summary>
		/// The tooltip fields start as empty strings rather than null, so reading them needs no
		/// null check unless a caller assigns null.
		/// </summary>
		private string _NodeToolTipTitle = "";
		public string NodeToolTipTitle
		{
			get { return _NodeToolTipTitle; }
			set { _NodeToolTipTitle = value; }
		}

		private string _NodeToolTipText = "";
		public string NodeToolTipText
		{
			get { return _NodeToolTipText; }
			set { _NodeToolTipText = value; }
		}

		private string _NodeToolTipImageKey = "";
		public string NodeToolTipImageKey
		{
			get { return _NodeToolTipImageKey; }
			set { _NodeToolTipImageKey = value; }
		}

		private int _FolderCount = 0;
		public int FolderCount
		{
			get { return this._FolderCount; }
			set { this._FolderCount = value; }
		}
		#endregion

		#region Class Member Declarations
		/// <summary>
		/// These are public fields, not properties. ParentKey holds the Key of the parent node; the
		/// NavigationFolder overloads that take no parent key pass null, which makes the node
		/// top-level.
		/// </summary>
		public string ParentKey;
		public string Key;
		public string Caption;
		public string AppStyleImageKey = null;
		public string OverlayAppStyleImageKey = null;
		public string AppStyleImageKeyHasItems = null;
		public bool HideIfEmpty = false;
		/// <summary>
		/// NONE is the default here, and every NavigationFolder constructor passes NONE as well.
		/// </summary>
		public AuctionFolders Folder = AuctionFolders.NONE;
		/// <summary>
		/// Opaque payload carried with the node; nothing in this file reads it.
		/// </summary>
		public object Ref = null;
		public bool Expanded = false;
		public int FeatureID = 0;
		#endregion
	}

    public partial class NavigationFolder : AuctionTreeNodeItem
    {
        #region Class Property Declarations
        private DataViewsViewType _ViewType;
        public DataViewsViewType ViewType
        {
            get { return _ViewType; }
            set { _ViewType = value; }
        }
        /// <summary>
        /// Each delegate stays null when none is supplied at construction. CreateFilter and
        /// CreateSearchBaseFilter treat that null differently.
        /// </summary>
        private NavigationFolder.CreateFilterFuncDelegate _CreateFilterFunc = null;
        private NavigationFolder.CreateSearchBaseFilterFuncDelegate _CreateSearchBaseFilterFunc = null;
        /// <summary>
        /// Starts as an empty list so AddChild works at once. The setter replaces the whole list
        /// and does not update the Parent of the items it brings in.
        /// </summary>
        private List<NavigationFolder> _Childs = new List<NavigationFolder>();
        public List<NavigationFolder> Childs
        {
            get { return _Childs; }
            set { _Childs = value; }
        }
        /// <summary>
        /// Null for a root folder; GetRootFolder walks this chain upward.
        /// </summary>
        private NavigationFolder _Parent = null;
        public NavigationFolder Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }
        private bool _UseOwnMdiTab = false;
        public bool UseOwnMdiTab
        {
            get { return _UseOwnMdiTab; }
            set { _UseOwnMdiTab = value; }
        }
        private string _MdiTabCaption = null;
        public string MdiTabCaption
        {
            get { return _MdiTabCaption; }
            set { _MdiTabCaption = value; }
        }
        #endregion

        /// <summary>
        /// Passes an empty string as the icon key and no search-base delegate.
        /// </summary>
        public NavigationFolder(string x_Key,
                                string x_Caption,
                                DataViewsViewType x_ViewType,
                                string x_ParentKey,
                                NavigationFolder.CreateFilterFuncDelegate x_CreateFilterFunc,
                                bool x_UseOwnMdiTab = false,
                                string x_MdiTabCaption = null,
                                int x_FeatureID = 0,
                                object x_Ref = null)
            : this(x_Key, x_Caption, "", x_ViewType, x_ParentKey, x_CreateFilterFunc, null, x_UseOwnMdiTab, x_MdiTabCaption, x_FeatureID, x_Ref)
        {
        }

        /// <summary>
        /// Same as the previous overload, but ParentKey is null, so the folder is top-level by key.
        /// </summary>
        public NavigationFolder(string x_Key,
                                string x_Caption,
                                DataViewsViewType x_ViewType,
                                NavigationFolder.CreateFilterFuncDelegate x_CreateFilterFunc,
                                bool x_UseOwnMdiTab = false,
                                string x_MdiTabCaption = null,
                                int x_FeatureID = 0,
                                object x_Ref = null)
            : this(x_Key,
                    x_Caption,
                    "",
                    x_ViewType,
                    null,
                    x_CreateFilterFunc,
                    null,
                    x_UseOwnMdiTab,
                    x_MdiTabCaption,
                    x_FeatureID,
                    x_Ref)
        {
        }

        /// <summary>
        /// Full constructor that the others chain into. The base part gets Folder NONE, Expanded
        /// false and no has-items icon. Parent is not set here, so a folder built directly has no
        /// parent until one is assigned.
        /// </summary>
        public NavigationFolder(string x_Key,
                                string x_Caption,
                                string x_AppStyleIconKey,
                                DataViewsViewType x_ViewType,
                                string x_ParentKey,
                                NavigationFolder.CreateFilterFuncDelegate x_CreateFilterFunc,
                                NavigationFolder.CreateSearchBaseFilterFuncDelegate x_CreateSearchBaseFilterFunc = null,
                                bool x_UseOwnMdiTab = false,
                                string x_MdiTabCaption = null,
                                int x_FeatureID = 0,
                                object x_Ref = null)
            : base(x_ParentKey, x_Key, x_Caption, x_AppStyleIconKey, null, AuctionFolders.NONE, x_Ref, false, x_FeatureID)
        {
            ViewType = x_ViewType;
            _CreateFilterFunc = x_CreateFilterFunc;
            _CreateSearchBaseFilterFunc = x_CreateSearchBaseFilterFunc;
            _UseOwnMdiTab = x_UseOwnMdiTab;
            _MdiTabCaption = x_MdiTabCaption;
        }

        public NavigationFolder(string x_Key,
                                string x_Caption,
                                string x_AppStyleIconKey,
                                DataViewsViewType x_ViewType,
                                NavigationFolder.CreateFilterFuncDelegate x_CreateFilterFunc,
                                bool x_UseOwnMdiTab = false,
                                string x_MdiTabCaption = null,
                                int FeatureID = 0,
                                object x_Ref = null,
                                string x_AppStyleIconKeyHasItems = null)
            : this(x_Key,
                   x_Caption,
                   x_AppStyleIconKey,
                   x_ViewType,
                   null,
                   x_CreateFilterFunc,
                   null,
                   x_UseOwnMdiTab,
                   x_MdiTabCaption,
                   FeatureID,
                   x_Ref)
        {
            // The chained constructor already set AppStyleImageKeyHasItems to null, so a null
            // argument leaves it unchanged.
            if (x_AppStyleIconKeyHasItems != null)
                base.AppStyleImageKeyHasItems = x_AppStyleIconKeyHasItems;
        }
        /// <summary>
        /// Builds a child whose ParentKey is this folder's Key, links it both ways through Parent
        /// and Childs, and returns it. The child gets no search-base delegate, so its
        /// CreateSearchBaseFilter yields an empty bucket. Two calls with the same key add two
        /// separate children, because nothing checks for duplicates.
        /// </summary>
        public NavigationFolder CreateChild(string x_Key,
                                            string x_Caption,
                                            string x_AppStyleImageKey,
                                            DataViewsViewType x_ViewType,
                                            NavigationFolder.CreateFilterFuncDelegate x_CreateFilterFunc,
                                            bool x_UseOwnMdiTab = false,
                                            string x_MdiTabCaption = null,
                                            int FeatureID = 0,
                                            object x_Ref = null)
        {
            NavigationFolder RetValue = new NavigationFolder(x_Key, x_Caption, x_AppStyleImageKey, x_ViewType,
                                                                this.Key,
                                                                x_CreateFilterFunc,
                                                                null,
                                                                x_UseOwnMdiTab,
                                                                x_MdiTabCaption,
                                                                FeatureID,
                                                                x_Ref);
            RetValue.Parent = this;
            this.AddChild(RetValue);
            return RetValue;
        }

        /// <summary>
        /// Never returns null. Without a delegate the result is an empty RelationPredicateBucket;
        /// otherwise it holds what the delegate returns for this folder and the two search flags.
        /// </summary>
        public RelationPredicateBucket CreateSearchBaseFilter(bool x_SearchInSelectedFolderOnly,
																bool x_ExcludeArchivFromSearch)
        {
            RelationPredicateBucket RetValue = new RelationPredicateBucket();
            if (_CreateSearchBaseFilterFunc != null)
                RetValue.LLBLBridge_AddRange(_CreateSearchBaseFilterFunc(this, x_SearchInSelectedFolderOnly, x_ExcludeArchivFromSearch));
            return RetValue;
        }

        /// <summary>
        /// Unlike CreateSearchBaseFilter, this returns null when no filter delegate was given, so
        /// callers have to tell "no filter" apart from an empty bucket.
        /// </summary>
        public RelationPredicateBucket CreateFilter()
        {
			RelationPredicateBucket predBucket1;
			if (this._CreateFilterFunc != null)
			{
				predBucket1 = new RelationPredicateBucket();
				predBucket1.LLBLBridge_AddRange(this._CreateFilterFunc(this));
			}
			else
			{
				predBucket1 = null;
			}
			return predBucket1;
		}

        /// <summary>
        /// Only removes the folder from this list: the removed folder keeps its Parent and
        /// ParentKey. Removing a folder that is not in the list changes nothing.
        /// </summary>
        public void RemoveChild(NavigationFolder x_NavigationFolder)
        {
            _Childs.Remove(x_NavigationFolder);
        }

        /// <summary>
        /// Appends without setting the child's Parent or ParentKey and without checking for
        /// duplicates, then returns the argument.
        /// </summary>
        public NavigationFolder AddChild(NavigationFolder x_NavigationFolder)
        {
            _Childs.Add(x_NavigationFolder);
            return x_NavigationFolder;
        }

        /// <summary>
        /// Recurses through Parent until it reaches a folder with no parent, and returns this when
        /// Parent is already null. For a folder made by CreateChild on a top-level folder, it
        /// returns that top-level folder. It relies on the Parent chain ending.
        /// </summary>
        public NavigationFolder GetRootFolder()
        {
            if (null != _Parent)
                return _Parent.GetRootFolder();
            return this;
        }
    }
}
