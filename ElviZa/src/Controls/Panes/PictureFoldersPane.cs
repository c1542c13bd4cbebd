/*
 * Fills an UltraTree with the visible folders from the shared ImageManager folder list, adds a
 * default root folder row when no user folder matches, and can reselect the folder last stored in
 * the session. Clicks and selection changes call OnFolderChanged, which records the current
 * folder; selection also stores the folder's list index in the session. Toolbar commands create,
 * rename and delete folders, and each path saves through the folder list classes before the tree
 * or the shared list is refreshed. The load handler requeries the shared list before the first
 * build, so the tree always reflects a fresh list.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using log4net;
using ElviZa.BLL;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Connectors;

namespace ElviZa.Controls.Panes
{
	/// <summary>
	/// Folderspane that holds the image folders
	/// </summary>
	public partial class PictureFoldersPane : System.Windows.Forms.UserControl
	{
		#region Members
		private ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		/// <summary>
		/// Set by OnFolderChanged and by the CurrentFolder setter; it stays null until one of them
		/// runs with a value.
		/// </summary>
		private string	_sCurrentFolder;
		/// <summary>
		/// Lazily filled with ImageManager.Instance by the ImageMgr property.
		/// </summary>
		private ImageManager _ImageMgr;

        private UltraTree tvwFolders;
		private UltraToolbarsManager tb;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PictureFoldersPane_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PictureFoldersPane_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PictureFoldersPane_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PictureFoldersPane_Toolbars_Dock_Area_Bottom;
        private IContainer components = null;
		#endregion Members

		#region Public Events handler
		public delegate void FolderChangedEventHandler(object sender, FolderChangedEventArgs e); 
		public event FolderChangedEventHandler FolderChanged;
		/// <summary>
		/// The delegate instance is kept so Dispose can remove exactly this instance; a second,
		/// identical lambda would be a different delegate and the -= would detach nothing.
		/// </summary>
		FolderChangedEventHandler FolderChangedEventHandlerDelegate;

		public delegate void NewFolderCreatedEventHandler(object sender, NewFolderCreatedEventArgs e); 
		public event NewFolderCreatedEventHandler NewFolderCreated;
		NewFolderCreatedEventHandler NewFolderCreatedEventHandlerDelegate;
		#endregion Public Events handler

		#region Constructors
		/// <summary>
		/// Foldertreeview constructor
		/// </summary>
		public PictureFoldersPane()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Each event is subscribed to a lambda that calls the matching virtual On method, so
			// invoking the event runs the pane's own handler as well as any external ones.
			FolderChangedEventHandlerDelegate = new FolderChangedEventHandler((sender, e) => this.OnFolderChanged(e));
			FolderChanged += FolderChangedEventHandlerDelegate;
			NewFolderCreatedEventHandlerDelegate = new NewFolderCreatedEventHandler((sender, e) => this.OnNewFolderCreated(e));
			NewFolderCreated += NewFolderCreatedEventHandlerDelegate;
		}

		/// <summary>
		/// Dispose
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			// Event detach and component disposal run only on the disposing path; otherwise only
			// base.Dispose is called.
			if( disposing )
			{
				FolderChanged -= FolderChangedEventHandlerDelegate;
				NewFolderCreated -= NewFolderCreatedEventHandlerDelegate;

				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}        


        #endregion Constructors

        #region Private Methods
        #endregion Form-specific

        #region Treeview Methods
        /// <summary>
		/// Update the folder treeview
		/// </summary>
		private void UpdateFolderTreeview(bool x_RestoreLastFolder)
		{
            // Both collections are emptied, so every call rebuilds the tree from scratch from the
            // current folder list.
            tvwFolders.SelectedNodes.Clear();
			tvwFolders.Nodes.Clear();

			// A root node is added for each list row with a non-empty folder-name and
			// folder-visible set. The row position i is stored as ListIndex, so later lookups
			// depend on the list order at build time.
			for(int i = 0; i < ImageMgr.ImageFoldersList.Count; i++ )
			{
				// The second test casts folder-visible to bool, so every row with a non-empty name
				// must hold a boxed bool there.
				if(ImageMgr.ImageFoldersList.GetString(i, "folder-name").Length > 0 &&
                    (bool)ImageMgr.ImageFoldersList.GetValue(i, "folder-visible"))
                {
                    UltraTreeNode node = tvwFolders.Nodes.Add();
                    // Node data slots are indexed by EImageFolderList values; the delete, select
                    // and label-edit handlers read them back through the same indexes.
                    node.SetData(i,  (int)EImageFolderList.ListIndex);
                    node.SetData(ImageMgr.ImageFoldersList.GetString(i, "delete-status"), (int)EImageFolderList.DeleteStatus);
                    node.SetData(ImageMgr.ImageFoldersList.GetString(i, "display-name"), (int)EImageFolderList.DisplayName);
                    node.SetData(ImageMgr.ImageFoldersList.GetString(i, "folder-name"), (int)EImageFolderList.FolderName);
                    node.SetData(ImageMgr.ImageFoldersList.GetBool(i, "folder-visible"), (int)EImageFolderList.Visible);
                    // Hands the row position as text to the overload, which fills in records found
                    // below that key.
                    UpdateFolderTreeview(i.ToString(), node);
				}
                
            }

            tvwFolders.Refresh();

			// CheckFolderTreeview does not use its node argument; it inspects the whole folder
			// list and may add default root rows.
			CheckFolderTreeview(null);

			// Restore the last folder user selected
            string lastFolder = SessionInfo.Instance.GetEnvString(EnvLabels.PhotoFolderList);
            // With nothing stored, "0" is used. The stored value is split on the dialog's
            // delimiter and the last segment is the index to select: segments 3 and 7 select the
            // node whose ListIndex is 7.
            if(lastFolder == null) lastFolder = "0";
            string strTemp = lastFolder;
            string[] Ndxs = strTemp.Split(new char[]{ PhotoFoldersDialog.FolderIndexDelimiter});

			// Split always returns at least one element, so only the flag decides whether
			// restoring happens.
			if(Ndxs.Length > 0 && x_RestoreLastFolder)
			{
                foreach (UltraTreeNode node in tvwFolders.Nodes)
                {
                    // int.Parse throws if the last segment is empty or not an integer.
                    int lastFolderIndex = int.Parse(Ndxs[Ndxs.Length - 1]);
                    if (node.GetInt(EImageFolderList.ListIndex) == lastFolderIndex)
                    {
                        // The first node whose ListIndex matches is selected and the loop ends.
                        tvwFolders.Nodes[node.Text].Selected = true;
                        break; 
                    }
                }
			}
		}  

        /// <summary>
        /// Updates the folder treeview.
        /// For each image folder stored in the system, create a corresponding TreeNode
        /// and add it to the treeview for user selection
        /// </summary>
        /// <param name="x_sFolder">The x_s folder.</param>
        /// <param name="x_Node">The x_ node.</param>
        private void UpdateFolderTreeview(string x_sFolder, UltraTreeNode x_Node)
        {
            // FillEx loads the record for the given key. When it fails, the recursion stops;
            // otherwise it repeats with the loaded record's Key, walking down a chain of records.
            ImageFoldersList foldersList = new ImageFoldersList();
            if (foldersList.FillEx(x_sFolder))
            {
                // Each loop pass consumes two tokens. The tested token bumps the previous value
                // into folderKey, and the next token becomes the new parentNodeIndex.
                StringTokenizer tokenizer = new StringTokenizer(x_sFolder, "/");
                string folderKey = "f";

                int parentNodeIndex = int.Parse(tokenizer.nextToken());

                while (tokenizer.nextToken() != null) 
                {
                    ++parentNodeIndex; 
                    folderKey += "/" + parentNodeIndex;
                    parentNodeIndex = int.Parse(tokenizer.nextToken());
                }

                string foldername = folderKey + "/" + parentNodeIndex;

                // The builder receives the tree, the built path and the record's display-name, and
                // creates the node for that path.
                HierarchicalTreeBuilder nodeBuilder = new HierarchicalTreeBuilder(tvwFolders);
                nodeBuilder.CreateHierarchicalNode(foldername, new DataRecordTextMap(foldersList["display-name"]));
                                                                                     
                // The same x_Node is overwritten on every recursion level, so afterwards it
                // carries the values of the deepest record FillEx found.
                x_Node.SetData(foldersList.Key, (int)EImageFolderList.ListIndex);
                x_Node.SetData(foldersList["delete-status"], (int)EImageFolderList.DeleteStatus);
                x_Node.SetData(foldersList["display-name"], (int)EImageFolderList.DisplayName); 
                x_Node.SetData(foldersList["folder-name"], (int)EImageFolderList.FolderName); 
                x_Node.SetData(foldersList["folder-visible"], (int)EImageFolderList.Visible); 

                UpdateFolderTreeview(foldersList.Key.ToString(CultureInfo.InvariantCulture), x_Node);
            }
        }

		/// <summary>
		/// Check folder at startup
		/// </summary>
		/// <param name="x_Node"></param>
		private void CheckFolderTreeview(UltraTreeNode x_Node)
		{ 
			// The BLL needs to look at the system tables to see what store number to base the folders on
			DataTable defaultSiteTable = (DataTable)DataCache.Instance["GetDefaultSiteList-ListSoloSite"];
			
			// Stays empty when the default site table has no rows; otherwise it takes the first
			// column of the first row.
			string defaultSiteValue = string.Empty;
			
			if (defaultSiteTable.Rows.Count > 0)
			{
				DataRow dbRow = defaultSiteTable.Rows[0];
				defaultSiteValue = dbRow[0].ToString();
			}

			//Check if user selected to create folder structure with store number
			bool structureFoldersByStore = SessionInfo.Instance.GetEnvBool(EnvLabels.StructureFoldersByStore);

			// Receives the rows that count as existing user folders; if none are found, default
			// root rows are added below.
			DataRow[] rows;

			//Set folder root	
			string expectedRootFoldername = String.Format(@"{0}\{1}\{2}\", SessionInfo.Instance.CurrentUser, SessionInfo.Instance.CurrentDatabase, Const.PhotoFolder);
									
			//Gets new list of folders
			DataTable currentFolderTable = (DataTable)ImageMgr.ImageFoldersList;

			// By-store mode keeps rows whose folder-name contains the expected root path, compared
			// case-insensitively through upper-invariant text, and whose folder-index text is
			// neither "0" nor "-100".
			if (structureFoldersByStore)
			{
				ArrayList folderRows = new ArrayList();

				foreach (DataRow row in currentFolderTable.Rows)
				{
					string folderName = (string)row["folder-name"];
					// The string cast requires folder-index to hold text in the rows read here.
					string indexToAdd = (string)row["folder-index"];

					if (folderName.ToUpperInvariant().IndexOf(expectedRootFoldername.ToUpperInvariant()) != -1  && indexToAdd != "0" && indexToAdd != "-100")
					{
						folderRows.Add(row);
					}
				}

				// ToArray(typeof(DataRow)) turns the ArrayList into a typed DataRow[].
				Array tempArray = folderRows.ToArray(typeof(DataRow));
				rows = (DataRow[])tempArray;
			}
			else 
			{
				// Setting Sort and RowFilter changes the default view of the shared folder table,
				// and the change stays in effect for other readers of that view. The filter text
				// is then reused with Table.Select.
				DataView folderDataView = currentFolderTable.DefaultView;
				folderDataView.Sort = "folder-index";
				folderDataView.RowFilter = "[folder-index] = -100 OR [folder-index] <> 0";
				rows = ImageMgr.ImageFoldersList.Table.Select(folderDataView.RowFilter);
			}

			// No user folders were found, so default root rows with folder-index -100 and
			// folder-parent-index 0 are created.
			if(rows.Length == 0)
			{
				//User choose the create folder structure with store number
				if (structureFoldersByStore)
				{
					DataRow defaultRow = currentFolderTable.NewRow();
					   
					defaultRow["folder-index"] = -100;
					defaultRow["folder-parent-index"] = 0;
					
					// Drops the trailing backslash, so user\db\photos\ becomes user\db\photos.
					string definitiveRootFolder = expectedRootFoldername.Remove(expectedRootFoldername.Length - 1,1);
					
					// One row is added per default site, with each "%d" in the root path replaced
					// by that site's display-name. A new row is taken after each add because a
					// DataRow can belong to a table only once.
					for (int i = 0; i < defaultSiteTable.Rows.Count; i++)
					{
						//Replace token with store name
						string newFolderName = definitiveRootFolder.Replace("%d", (string)defaultSiteTable.Rows[i]["display-name"]);
						defaultRow["folder-name"] = newFolderName;
						defaultRow["display-name"] = newFolderName;
						defaultRow["create-datetime"] = DateTime.Now;
						defaultRow["change-datetime"] = DateTime.Now;
						defaultRow["delete-status"] = false;
						defaultRow["folder-visible"] = true;
						
						currentFolderTable.Rows.Add(defaultRow);
						
						defaultRow = currentFolderTable.NewRow();
					}
				}
				else  //don't create folder structure with store name
				{
					// Without by-store structure, a single root row named after the root path
					// without its trailing backslash is added.
					DataRow defaultRow = currentFolderTable.NewRow();

					defaultRow["folder-index"] = -100;
					defaultRow["folder-parent-index"] = 0;
					defaultRow["folder-name"] = expectedRootFoldername.Remove(expectedRootFoldername.Length-1,1);
					defaultRow["display-name"] = expectedRootFoldername.Remove(expectedRootFoldername.Length-1,1);
					defaultRow["create-datetime"] = DateTime.Now;
					defaultRow["change-datetime"] = DateTime.Now;
					defaultRow["delete-status"] = false;
					defaultRow["folder-visible"] = true;

					currentFolderTable.Rows.Add(defaultRow);
				}
				
				// A new list is saved through FolderSaveListIO, and the callback requeries the
				// shared folder list.
				ImageFoldersList foldersList = new ImageFoldersList();
				FolderSaveListIO fio = new FolderSaveListIO(foldersList);
				bool retVal = fio.SaveAll(()=> 
				{
					ImageMgr.ImageFoldersList.Requery();
				});
			}
		}          
		#endregion Older read folders

		#region Public Methods
		/// <summary>
		/// treeview event that is trapped in FormFolders.cs.  If we didn't have this event here,
		/// we wouldn't receive the event that double clicking on an image file
		/// occurred.  Events do not bubble up in Windows Forms, hence we must re-throw here
		/// 
		/// Pass in null to the event args to clear it out
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnFolderChanged(PictureFoldersPane.FolderChangedEventArgs e)
		{
			// Null args leave _sCurrentFolder unchanged.
			if(e != null) 
			{
				_sCurrentFolder = e.Folder;
			}
        }

		/// <summary>
		/// Return the currently selected folder
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public string CurrentFolder
		{
			get
			{
				return _sCurrentFolder;
			}
			set
			{
				_sCurrentFolder = value;
			}
		}

		/// <summary>
		/// treeview event that is trapped in FormFolders.cs.  If we didn't have this event here,
		/// we wouldn't receive the event that double clicking on an image file
		/// occurred.  Events do not bubble up in Windows Forms, hence we must re-throw here
		/// 
		/// Pass in null to the event args to clear it out
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnNewFolderCreated(PictureFoldersPane.NewFolderCreatedEventArgs e)
		{
			// Null args do nothing.
			if(e != null) 
			{
				this.tvwFolders.Focus();
				
				ImageFoldersList foldersList = new ImageFoldersList();
				FolderSaveListIO fio = new FolderSaveListIO(foldersList);

				// Stores the new folder path, upper-cased, as the persistent PhotoFolderList
				// value.
				SessionInfo.Instance.SetEnv(e.NewFolder.ToUpperInvariant(),EnvLabels.PhotoFolderList, EnvDestinations.EnvPersistent);

				// Requery, positioning and the tree rebuild happen only when the save succeeds.
				if (fio.SaveAll())
				{
					// The key is read before Requery, then used to reposition the shared list and
					// to find the record's position.
					int key = foldersList.Key;
					ImageMgr.ImageFoldersList.Requery();
					ImageMgr.ImageFoldersList.MoveToKey(key);

					int iFolderNodeIndex = ImageMgr.ImageFoldersList.List.Find("folder-index", key);
					DataRecord Rec = ImageMgr.ImageFoldersList.List[iFolderNodeIndex];

					// Walks the key tokens the same way as the UpdateFolderTreeview overload, two
					// tokens per pass.
					StringTokenizer tokenizer = new StringTokenizer(key.ToString(), "/");
					string folderKey = "f";

					int parentNodeIndex = int.Parse(tokenizer.nextToken());
					while (tokenizer.nextToken() != null) 
					{
						++parentNodeIndex;
						folderKey += "/" + parentNodeIndex;
						parentNodeIndex = int.Parse(tokenizer.nextToken()); // Do this last due to Listing of fields
					}

					// The tree is rebuilt without restoring the stored folder.
					tvwFolders.Nodes.Clear();
					UpdateFolderTreeview(false);
				}
			}
		}
        
		#endregion Public Methods
        
		#region General EventHandling
		/// <summary>
		/// Tell the tree to update if it's visible
		/// </summary>
		private void PictureFoldersPane_Load(object sender, System.EventArgs e)
		{           
			// ImageMgr returns null in design mode, so returning here is what keeps the calls
			// below from running in the designer.
			if(DesignMode)
			{
				return;
			}
            // Filters are loaded and the list is requeried before the build, so the tree reflects
            // the fresh list.
            ImageMgr.LoadFilters();
            ImageMgr.ImageFoldersList.Requery();
            UpdateFolderTreeview(false);
		}
		#endregion General EventHandling

		/// <summary>
		/// No button is tested, so any mouse button release shows the command menu at the pointer.
		/// </summary>
		private void tvwFolders_MouseUp(object sender, MouseEventArgs e)
		{
			CmdMenuShow(e.X, e.Y);  
		}

		private void tb_ToolClick(object sender, ToolClickEventArgs e)
		{
			// Keys must match the toolbar tool keys exactly; any other key shows a message box.
			switch(e.Tool.Key)
			{
				case "cmdCreateNewFolder":
					this.CreateNewFolder();
					break;

				case "cmdRenameCurrenFolder":
					this.RenameActiveFolder();
					break;

				case "cmdDeleteCurrentFolder":
					this.DeleteActiveFolder();
					break;

				default:
					MessageBox.Show("PhotoFolderPanel got the click event, but no functionality implemented");
					break;
			}
		}
		
		private void RenameActiveFolder()
		{
			// Puts the active node into edit mode; the new name is saved in
			// tvwFolders_AfterLabelEdit.
			tvwFolders.ExecuteCommand(UltraTreeCommand.EnterEditMode);
		}

		private void DeleteActiveFolder()
		{
			// The loop walks a copy of the selection, since deleting a node removes it from the
			// selection.
			foreach (UltraTreeNode node in new List<UltraTreeNode>(tvwFolders.SelectedNodes))
			{
                // Index and folder name are read before the node can be removed from the tree.
                int index = node.GetInt(EImageFolderList.ListIndex);
                string folderName = node.GetString(EImageFolderList.FolderName);

				// Each node still selected is handled once; a failing FillEx leaves it as it is.
				if (tvwFolders.SelectedNodes.Contains(node))
				{
					ImageFoldersList foldersList = new ImageFoldersList();
					// A folder whose photo record FillEx cannot load is skipped.
					if(foldersList.FillEx(folderName, FolderType.Photo))
					{
                        // Sums photos in the folder, photos used in subfolders, and page-library
                        // items in the folder and its subfolders. A total of zero or less deletes
                        // without asking.
                        int totalUsedPhotos = 0;
                        totalUsedPhotos += ImageMgr.GetPhotoCountInFoldersEx(folderName, string.Empty);
                        totalUsedPhotos += ImageMgr.UsedObjectInSubFolders(folderName, LibraryTypeEnum.PhotoLibrary);
                        totalUsedPhotos += ImageMgr.GetPageLibraryCountInFolders(folderName, string.Empty);
                        totalUsedPhotos += ImageMgr.UsedPageLibraryInSubFolders(folderName);
                        if (totalUsedPhotos <= 0)							
                        {
                            //Delete images from user folders and image list class
                            ImageMgr.DeletePhotosInFolder(folderName);

                            // After deleting the record, the filter is narrowed so the save covers
                            // that index: index 5 appends " AND folder-index = 5".
                            foldersList.Delete(index);
                            if (!foldersList.Filter.Contains("folder-index"))
                            {
                                foldersList.Filter += " AND folder-index = " + index.ToString(CultureInfo.InvariantCulture);
                            }
                            bool retVal = new FolderSaveListIO(foldersList).SaveAll();
                            tvwFolders.SelectedNodes.Remove(node);
                            tvwFolders.Nodes.Remove(node);
                        }
                        else
                        {
                            // A positive total asks first. Yes deletes the photos, the record and
                            // the node; No only deselects the node.
                            if (MessageBox.Show(FormMain.Instance,
                                "There are " + totalUsedPhotos + @" images in this folder, or its subfolders.  Are you sure you want to delete this folder and ALL of its files and subfolders?",
                                "Delete Folder", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                ImageMgr.DeletePhotosInFolder(folderName);

                                // move up to delete all references in sub folders
                                foldersList.Delete(index);
                                foldersList.Filter += " AND folder-index = " + index.ToString(CultureInfo.InvariantCulture);

                                if (!foldersList.Filter.Contains("folder-index"))
                                {
                                    foldersList.Filter += " AND folder-index = " + index.ToString(CultureInfo.InvariantCulture);
                                }

                                bool retVal = new FolderSaveListIO(foldersList).SaveAll();
                                tvwFolders.SelectedNodes.Remove(node);
                                tvwFolders.Nodes.Remove(node);
                            }
                            else
                            {
                                // A declined node stays in the tree and is just deselected.
                                tvwFolders.SelectedNodes.Remove(node);
                                continue;
                            }
                        }   
					}
				}
			}
		}

		private void CreateNewFolder()
		{
			// Only the first selected node is used because the loop returns after one pass; with
			// no selection nothing is created.
			tvwFolders.Focus();
			foreach (UltraTreeNode node in tvwFolders.SelectedNodes)
			{
				string folderName = node.GetString(EImageFolderList.FolderName);

				ImageFoldersList foldersList = new ImageFoldersList();
				DataRecord rec = new DataRecord();
				rec["create-datetime"] = DateTime.Now;
				rec["change-datetime"] = DateTime.Now;
				// A new folder starts as "Untitled", visible and not deleted, with the selected
				// node's ListIndex as its parent.
				rec["display-name"] = "Untitled";
				rec["delete-status"] = false;
				rec["folder-parent-index"] = node.GetInt(EImageFolderList.ListIndex);
				rec["folder-visible"] = 1;
				// The index returned by Add becomes the last path segment of the new folder.
				int newFolderIndex = foldersList.Add(rec);

				foldersList.Save();
                							
				// A trailing backslash is dropped first, so a\b\ with index 12 gives a\b\12.
				if(folderName.LastIndexOf(@"\") == folderName.Length - 1)
					folderName = folderName.Remove(folderName.Length - 1, 1);

				// The handler is called directly, so subscribers to NewFolderCreated are not
				// invoked here.
				OnNewFolderCreated(new PictureFoldersPane.NewFolderCreatedEventArgs(folderName + @"\" + newFolderIndex.ToString(CultureInfo.InvariantCulture)));

				// Runs after the handler has rebuilt the tree.
				node.Expanded = true;
				return;
			}
		}   
        
		private void tvwFolders_Click(object sender, System.EventArgs e)
		{
			// The folder reported on click is the node's DataKey text, not its FolderName data.
			if(tvwFolders.SelectedNodes.Count > 0)
			{
				UltraTreeNode node = tvwFolders.SelectedNodes[0];

                OnFolderChanged(new PictureFoldersPane.FolderChangedEventArgs(node.DataKey.ToString()));
			}
		}

		private void tvwFolders_AfterLabelEdit(object sender, NodeEventArgs e)
        {
            // The edited text is captured before edit mode is accepted.
            string newValue = e.Node.Text;
            tvwFolders.ExecuteCommand(UltraTreeCommand.ExitEditModeAccept);

            ImageFoldersList folderList = new ImageFoldersList();
            // ListIndex is read with a default of 0 and used as the record key for the rename.
            object key = e.Node.GetInt(EImageFolderList.ListIndex, 0);
            DataRecordKeyedText map = new DataRecordKeyedText(e.Node.DataKey);
            folderList[key].Set(map);
            folderList[key].Set("folder-name", newValue);


            // Only after a successful save is the shared list refreshed, repositioned to the
            // node's ListIndex, and the node's DisplayName data updated.
            if (folderList.Save())
            {
                tvwFolders.ExecuteCommand(UltraTreeCommand.ExitEditModeAccept);
                ImageMgr.ImageFoldersList.Refresh();
                ImageMgr.ImageFoldersList.MoveToKey(System.Convert.ToInt32(e.Node.GetData(EImageFolderList.ListIndex).ToString()));
                e.Node.SetData(newValue, (int)EImageFolderList.DisplayName);
            }
		}
				
		private void tvwFolders_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			if (tvwFolders.SelectedNodes.Count > 0)
			{
				UltraTreeNode node = tvwFolders.SelectedNodes[0];
                // The node's ListIndex is saved as PhotoFolderList, the value the next tree build
                // can restore; the folder is then reported by its FolderName data.
                SessionInfo.Instance.SetEnv(node.GetInt(EImageFolderList.ListIndex).ToString(), EnvLabels.PhotoFolderList, EnvDestinations.EnvPersistent);
                OnFolderChanged(new PictureFoldersPane.FolderChangedEventArgs(node.GetString(EImageFolderList.FolderName)));
			}
		}
  
		#region Bean stuff
		/// <summary>
		/// The image manager
		/// </summary>
		private ImageManager ImageMgr
		{
			get
			{
				// Returns null in design mode, so callers must check DesignMode before use.
				if(DesignMode)
					return null;
				
				if (_ImageMgr == null)
					_ImageMgr = ImageManager.Instance;

				return _ImageMgr;
			}
		}

		#region Folder Changed Event
		/// <summary>
		/// Passes in the folder name of the selected treeview node
		/// </summary>
		public class FolderChangedEventArgs : System.EventArgs 
		{
			/// <summary>
			/// Set once by the constructor.
			/// </summary>
			public readonly string Folder;

			public FolderChangedEventArgs(string strFolder) 
			{
				Folder = strFolder; 
			}
		}
		#endregion
			
		#region New Folder Creation
		/// <summary>
		/// Passes in the new folder name (with the rest of the path)
		/// </summary>
		public class NewFolderCreatedEventArgs : System.EventArgs 
		{
			/// <summary>
			/// Set once by the constructor; CreateNewFolder passes the parent path joined with the
			/// new index.
			/// </summary>
			public readonly string NewFolder;

			public NewFolderCreatedEventArgs(string strNewFolder) 
			{
				NewFolder = strNewFolder; 
			}
		}
		#endregion
		#endregion Bean stuff

		#region Themes
		private void PictureFoldersPane_SystemColorsChanged(object sender, System.EventArgs e)
		{
			if(DesignMode)
				return;

			SetThemeColors();
		}

		internal virtual void SetThemeColors()
		{
			// Only a system control colour with brightness under 0.7 is copied to BackColor;
			// lighter colours leave BackColor as it is.
			if(SystemColors.Control.GetBrightness() < 0.7F)
			{
				this.BackColor = SystemColors.Control;
			}
		}

		#endregion
	}
}
