using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Media.Imaging;
using System.Text;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinListView;
using log4net;
using ElviZa.BLL.Managers;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.Config;
using ElviZa.Connectors;
using Utils.Controls;
using Utils.Controls.PhotoListViewCtrl;
using Utils.Imaging;
using PhotoListItem = Utils.Controls.PhotoListViewCtrl.Photo;

namespace ElviZa.Controls.Panes
{
	/// <summary>
	/// Pane that lists the pictures of a folder and shows the selected picture.
	/// </summary>
	public partial class PictureListPane : System.Windows.Forms.UserControl
	{
        #region Win32 class
        private class Win32
        {
            [DllImport("User32")]
            public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        }
        #endregion

        #region Constants class

        private class Consts
        {
            public Consts() { }
        }
        #endregion

        #region Delegates
        public delegate void FilesDroppedEventHandler(object sender,FilesDroppedEventArgs e); 
		public event FilesDroppedEventHandler FilesDropped;
		FilesDroppedEventHandler FilesDroppedEventHandlerDelegate;

		public delegate void SelectionChangedEventHandler(object sender,EventArgs e); 
		public event SelectionChangedEventHandler SelectionChanged;
		SelectionChangedEventHandler SelectionChangedEventHandlerDelegate;

		public delegate void PhotoMetadataChangedEventHandler(object sender,PhotoMetadataChangedEventArgs e); 
		public event PhotoMetadataChangedEventHandler PhotoMetadataChanged;
		PhotoMetadataChangedEventHandler PhotoMetadataChangedDelegate;

		public delegate void CropDataChangedEventHandler(object sender,CropDataChangedEventArgs e);
		public event CropDataChangedEventHandler CropDataChanged;
		CropDataChangedEventHandler CropDataChangedDelegate;

		public delegate void OpenPhotoEventHandler(object sender,EventArgs e); 
		public event OpenPhotoEventHandler OpenPhoto;
		OpenPhotoEventHandler OpenPhotoDelegate;

		public delegate void PhotosDeletedEventHandler(object sender, EventArgs e);
		public event PhotosDeletedEventHandler PhotosDeleted;
		PhotosDeletedEventHandler PhotosDeletedDelegate;

		public delegate void PhotosMenuClickedEventHandler(object sender, EventArgs e); 
		public event PhotosMenuClickedEventHandler PhotosMenuClicked;
		PhotosMenuClickedEventHandler PhotosMenuClickedEventHandlerDelegate;
		#endregion Delegates

		#region Members
		private ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		
		private bool _inLabelEdit;
		private PhotosMode _mode;
		private int[] _selectedList = new int[0];
		private string	_CurrentFolder;
		private ImageManager _ImageMgr;

        private System.Windows.Forms.Panel pnlContainerPictureList;
        /// <summary>
        /// Represents a Windows list view control that displays a collection of items.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The <see cref="PhotoListView"/> provides icon-type views suitable for thumbnails. Items can
        /// be displayed by: 
        /// <list type="bullet">
        /// <item><description>name followed by an icon or small icon;</description></item>
        /// <item><description>icon followed by name with wordwrap;</description></item>
        /// </list>
        /// </para>
        /// 
        /// <para class="body">
        /// Items can be sorted either alphabetically in ascending or descending order or in a custom
        /// order. Un-needed in-memory icons can be unloaded to conserve memory.
        /// </para> 
        /// 
        /// <para class="body">
        /// The example below illustrates how to add items to the control"/>.
        /// </para>
        /// 
        /// <example>
        /// <code lang="CS">
        /// PhotoListView lvwPictures = new PhotoListView();
        /// lvwPictures.BeginUpdate();
        /// lvwPictures.Items.Clear();
        /// for(int i = 0; i &lt; _photoList.Count; i++)
        /// {
        ///     PhotoListItem item = new PhotoListItem();
        ///     item.TileSettings.Key = "Name";
        ///     item.TileSettings.MaxLines = 3;
        ///     item.TileSettings.MinLines = 1;
        ///     item.TileSettings.SubItemText.Add(path);
        ///     item.Tag = photo;
        ///     lvwPictures.Items.Add(item);
        /// }
        /// lvwPictures.EndUpdate();
        /// </code>
        /// </example>
        /// </remarks>
        
        private PhotoListView lvwPictures;
		private PhotoViewer photoViewer;
		private Label labelPos;
		private ImageList iml16;
		private UltraToolbarsManager tb;
		private UltraToolbarsDockArea _PictureListPane_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _PictureListPane_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _PictureListPane_Toolbars_Dock_Area_Top;
		private UltraToolbarsDockArea _PictureListPane_Toolbars_Dock_Area_Bottom;
        private IContainer components;
		private bool _FullScreen;
		#endregion Members

        #region Constructors
        public PictureListPane()
		{ 
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			// Creates the component container only when InitializeComponent did not create one.
			if (components == null)
			components = new System.ComponentModel.Container();                
			       
			// Each lambda routes the public event to the protected handler of the same name; the
			// delegates are stored so they match for removal.
			FilesDroppedEventHandlerDelegate = new FilesDroppedEventHandler((sender, e) => this.OnFilesDropped(e));
			FilesDropped +=FilesDroppedEventHandlerDelegate;
			
			SelectionChangedEventHandlerDelegate = new SelectionChangedEventHandler((sender, e) => this.OnSelectionChanged(e));
			SelectionChanged +=SelectionChangedEventHandlerDelegate;
			
			PhotoMetadataChangedDelegate = new PhotoMetadataChangedEventHandler((sender, e) => this.OnPhotoMetadataChanged(e));
			PhotoMetadataChanged +=PhotoMetadataChangedDelegate;

			CropDataChangedDelegate = new CropDataChangedEventHandler((sender, e) => this.OnCropDataChanged(e));
			CropDataChanged +=CropDataChangedDelegate;

			OpenPhotoDelegate = new OpenPhotoEventHandler((sender, e) => this.OnOpenPhoto(e));
			OpenPhoto +=OpenPhotoDelegate;

			PhotosDeletedDelegate = new PhotosDeletedEventHandler((sender, e) => this.OnPhotosDeleted(e));
			PhotosDeleted += PhotosDeletedDelegate;

			PhotosMenuClickedEventHandlerDelegate = new PhotosMenuClickedEventHandler((sender, e) => this.OnPhotosMenuClicked(e));
			PhotosMenuClicked += PhotosMenuClickedEventHandlerDelegate;
		}

		/// <summary>
		/// Set handlers and observers on a load event
		/// </summary>
		private void PictureListPane_Load(object sender, System.EventArgs e)
		{   
			if(DesignMode)
				return;

			// Specifies that the control does not resize when an image is loaded. 
			// Only be used for the Crop Picture form
			if (this.FullScreen)
			{
				// Full-fit sizing is used only when FullScreen is already set at load time.
				photoViewer.SizeMode = PhotoSizeMode.FullFit;
			}
		}
        #endregion
   		
		#region Public Methods
		/// <summary>
		/// Sets View details of Ultralist control
		/// </summary>
		/// <param name="x_ViewStyle"></param>
		/// <param name="x_ThumbnailSize"></param>
		public void SetView(Infragistics.Win.UltraWinListView.UltraListViewStyle x_ViewStyle, Size x_ThumbnailSize)
		{
			this.lvwPictures.View = x_ViewStyle;
			this.lvwPictures.Settings.TileSettings.ImageSize = x_ThumbnailSize;
		}

		#region Filters
		/// <summary>
		/// (Not Used in Crop screen)
		/// Sets and gets the filter to be applied to the folder.  
		/// After setting it you must call ShowThumbnails to see any change.
		/// 
		/// <para class="body">
		/// Example:
		/// <code>
		/// //display the absolute path name
		/// PhotoListView photoListView1 = new PhotoListView();   
		/// photoListView1.FilterText = "*.jpg";
		/// photoListView1.ShowThumbnails();   
		/// </code>
		/// </para>
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public string FilterText
		{
			get
			{
				return ImageMgr.ImageFilter;
			}
			set
			{
				ImageMgr.ImageFilter = value;
			}
        }

        #endregion Filters


        /// <summary>
        /// Sets the browser panel mode
        /// </summary>
        [Browsable(false)]
        public PhotosMode Mode
        {
            get
            {
                return _mode;
            }
            set
            {
                _mode = value;
            }
        }

        #region Thumbnails
		/// <summary>
		/// Use the watcher and file system to build the displayable thumbnails list
		/// </summary>
		private void ShowThumbnails()
		{   
		}
		
		/// <summary>
		/// Shows photo
		/// </summary>
		/// <param name="photo"></param>
		private void ShowPhoto(PhotoListItem photo)
		{
			
		}

        public void ShowThumbnailsForFolder(string x_sFolder)
        {
        }
		#endregion Thumbnails

		#region General helper Methods
		/// <summary>
		/// Disposes of the contained resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{  
			if(log.IsInfoEnabled) log.Info("PictureListPane.Dispose()");

			if(disposing)
			{
				// Dispose of all components as per instructions
				// Use in Infragistics online help lvwPictures
				lvwPictures.Dispose();

				this.components.Dispose();
			}

			 base.Dispose(disposing);
		}

		/// <summary>
		/// Sets the new caption
		/// </summary>
		private void UpdateCaption()
		{
        }
		#endregion General helper methods

		#region Observers
		/// <summary>
		/// Internal full screen property to allow for the discard changes dialog box to appear
		/// </summary>
		public bool FullScreen
		{
			set
			{
				// FullScreen is not a stored flag; it is read from and written to the viewer's
				// size mode.
				photoViewer.SizeMode = value ? PhotoSizeMode.FullFit : PhotoSizeMode.Fit;
			}
			get
			{
				return photoViewer.SizeMode == PhotoSizeMode.FullFit;
			}
		}
		
		/// <summary>
		/// Returns the info for the current photo.
		/// </summary>
		[Browsable(false)]
		public PhotoInfo PhotoInfo
		{
			get
			{
				return photoViewer.Info;
			}
		}
		
		/// <summary>
		/// Returns the number of items in the photolist
		/// </summary>
		[Browsable(false)]
		public int Count
		{
			get
			{
				// A list that is not a tab stop reports zero items, so Count is tied to TabStop as
				// well as to the contents.
				return lvwPictures.TabStop? lvwPictures.Items.Count: 0;
            }
        }

        /// <summary>
        /// Returns the currentphoto index
        /// </summary>
        [Browsable(false)]
        public int CurrentPhotoIndex
        {
            get
            {
                for(int i=0; i<lvwPictures.Items.Count; ++i)
                {
                    // Throws if nothing is selected, since SelectedItems[0] is read; returns 0
                    // when the selected item is not found.
                    if(lvwPictures.Items[i] == lvwPictures.SelectedItems[0])
                        return i;
                }
                return 0;
            }
        }

        /// <summary>
        /// Return PhotoViewer object dirty flag value
        /// </summary>
        [Browsable(false)]
        public bool PhotoDirty
        {
            get
            {
                // True when either the photo info or only its name has unsaved changes.
                return photoViewer.InfoEx.Dirty || photoViewer.InfoEx.Name.Dirty;
            }
        }

        /// <summary>
        /// Gets the selected count.
        /// </summary>
        /// <value>The selected count.</value>
        [Browsable(false)]
		public int SelectedCount
		{
			get
			{
				// Follows the same TabStop rule as Count.
				return lvwPictures.TabStop? lvwPictures.SelectedItems.Count: 0;
			}
		}
        #endregion Observers

        #region Photos accessors
        /// <summary>
        /// The Photo file object for the currently selected Photo.  This is the object that holds the 
        /// filename and production details
        /// </summary>
        [Browsable(false)]
		public PhotoListItem SelectedPhoto
		{
			get
			{
				return lvwPictures.SelectedItems.Count > 0
					? (PhotoListItem)lvwPictures.SelectedItems[0]
					: null;
			}
		}

		/// <summary>
		/// Returns the photos that are currently selected
		/// </summary>
		[Browsable(false)]
		public Photos SelectedPhotos
		{
			get
			{
				Photos photos	= new Photos();
				IEnumerator enumerator = lvwPictures.SelectedItems.GetEnumerator();
							
				while(enumerator.MoveNext())
				{
					photos.Add((PhotoListItem)enumerator.Current);	
				}
						
				return photos;
			}
		}
        #endregion Photos accessors

        #region MultiSelect
        /// <summary>
        /// True if multiple selections are allowed
        /// </summary>
        [Browsable(false)]
		public bool MultiSelect
		{
			get
			{
				return lvwPictures.MultiSelect;
			}
			set
			{
				lvwPictures.MultiSelect = value;
			}
		}
        #endregion MultiSelect

        #region Cropping
        /// <summary>
        /// True if in crop mode
        /// </summary>
        [Browsable(false)]
		public bool CropMode
		{
			get 
			{
				return photoViewer.CropMode;
			}
			set 
			{
				photoViewer.CropMode = value;
			}
		}

		/// <summary>
		/// True if cropping is within the 4:3 ration
		/// </summary>
		[Browsable(false)]
		public bool ForceCropAspectRatio4To3
		{
            get
            {
                return photoViewer.ForceCropAspectRatio4To3;
            }
            set
            {
                photoViewer.ForceCropAspectRatio4To3 = value;
            }
        }
		#endregion Cropping

		#region Image handling
		/// <summary>
		/// Returns a bitmap, which is the current photo modified by the 
		/// ActionItems or null
		/// </summary>
		[Browsable(false)]
		public Bitmap ImageWithActions
		{   
			get
			{
				return photoViewer.Image;
			}
		}
		#endregion Image handling

		#region Label edits
		/// <summary>
		/// Returns true if one of the ListView items is in label edit mode.  
		/// 
		/// For some reason, when edit mode occurs, the OnPhotoMetadataChanged event also occurs, 
		/// but only sometimes.  Using this, we throw out those events
		/// </summary>
		[Browsable(false)]
		public bool InLabelEdit
		{
			get
			{
				return _inLabelEdit;
			}
		}
		#endregion Label edits
		
		#region Active and Subscribers Test
		/// <summary>
		/// Test if there are any subscribers to the event
		/// </summary>
		public bool Active
		{
			get
			{
				// Active means at least one handler is attached; the constructor always attaches
				// one, so it is true from then on.
				return SelectionChanged != null;
			}
		}
		#endregion Active and Subscribers Test

		#region Image Manager
		/// <summary>
		/// The image manager.
		/// </summary>
		private ImageManager ImageMgr
		{
			get
			{			
				if(DesignMode)
					return null;
				
				if (_ImageMgr == null)
					_ImageMgr = ImageManager.Instance;

				return _ImageMgr;
			}
		}
		#endregion Image Manager
		#endregion Observers

		#region Outside Actions
		#region Selections
		/// <summary>
		/// Select all photos
		/// </summary> 
		public void SelectAll()
		{
			for(int i = 0; i < lvwPictures.Items.Count; i++)
			{
				lvwPictures.Items[i].Selected = true;
			}	
		}

		/// <summary>
		/// Unselect all photos
		/// </summary>
		public void UnselectAll()
		{
			for(int i = 0; i < lvwPictures.Items.Count; i++)
			{
				lvwPictures.Items[i].Selected = false;
			}	
		}
        #endregion Selections

        #region Photos accessors
       
		/// <summary>
		/// Return view item at index
		/// </summary>
		public PhotoListItem GetPhoto(int index)
		{
			return lvwPictures.Items[index];
		}

		/// <summary>
		/// Return the currently selected photos
		/// </summary>
		public PhotoListItem[] GetSelectedPhotos()
		{
			ArrayList list = new ArrayList();
			for(int i = 0; i < lvwPictures.Items.Count; i++)
			{
				if(lvwPictures.Items[i].Selected)
				{
					list.Add(lvwPictures.Items[i]);
				}
			}

			return (PhotoListItem[])list.ToArray(typeof(PhotoListItem));
        }

        /// <summary>
        /// Gets the selected indices.
        /// </summary>
        /// <returns></returns>
        public int[] GetSelectedIndices()
        {
            ArrayList list = new ArrayList();
            for (int i = 0; i < lvwPictures.Items.Count; i++)
            {
                if (lvwPictures.Items[i].Selected)
                {
                    list.Add(i);
                }
            }

            return (int[])list.ToArray(typeof(int));
        }

		/// <summary>
		/// Selects the photo at an index
		/// </summary>
		/// <param name="index"></param>
		public void SelectPhoto(int index)
		{
			lvwPictures.Items[index].Selected = true;
		}
        #endregion Photos accessors

        #region Thumbnails
        /// <summary>
        ///  (Not Used in Crop screen)
        ///Purges any thumbnails from the view pane
        /// </summary>
        public void ClearThumbnails()
		{
			if(log.IsInfoEnabled) log.Info("PictureListPane.ClearThumbnails()");
           
            // Clear the imagelist out of memory if there is and image there
			if(!ImageMgr.ImageFilenameList.Empty)
			{
				ImageMgr.ImageFilenameList.Reset();
				
				lvwPictures.Update();
				lvwPictures.Refresh();	
			}
	
		}

        public void UpdateThumbnailsForFolder(string folder)
        {
            if (log.IsInfoEnabled) log.Info("Start updating thumbnails");

            // The folder is recorded before the worker starts so the worker's handlers can read
            // it; each call creates a new worker and nothing cancels an earlier one.
            _CurrentFolder = folder;

            BackgroundWorker thumbnailLoadBackgroundWorker = new BackgroundWorker();
            thumbnailLoadBackgroundWorker.WorkerSupportsCancellation = true;
            thumbnailLoadBackgroundWorker.DoWork += new DoWorkEventHandler(tloadbgw_DoWork);
            thumbnailLoadBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(tloadbgw_UpdateCompleted);
            thumbnailLoadBackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Updates the photo metadata.
        /// </summary>
        /// <param name="photo">The photo.</param>
        public void UpdateMetadata(PhotoListItem photo)
        {
        }

        /// <summary>
        /// Used when you double click on a thumbnail to set the open dialog
        /// </summary>
        public void OpenPhotoAtIndex(int index)
        {
            // Remove selection of all but the one we are opening
            for (int i = 0; i < lvwPictures.Items.Count; ++i)
            {
                // Every other item is deselected so exactly one item, the given index, stays
                // selected when the open event fires.
                lvwPictures.Items[i].Selected = (i == index);
            }

            // Raise the open event for this control
            OnOpenPhoto(EventArgs.Empty);
        }
        /// <summary>
        /// Used when you single or multiple selections of thumbnails to set the open dialog
        /// </summary>
        public void OpenSelectedPhoto()
        {
            // Needs at least one selected item.
            OpenPhotoAtIndex(lvwPictures.SelectedItems[0].Index);
        }
        #endregion Thumbnails

        #region Events for use with dialog forms
        /// <summary>
        /// Apply photo action
        /// </summary> 
        /// <param name="actionItem"></param> 
        public bool ApplyPhotoAction(ActionItem actionItem)
		{
			// Thumbnail-context actions go straight to the viewer and skip the list update below.
			if(actionItem.ContextType == ActionContextType.Thumbnail)
				return photoViewer.ApplyCommand(actionItem);

			// This command applies to all the thumbnail images
			if(actionItem.Id == PhotoAction.RotateLeft.Id && photoViewer.PhotoLocked)
				RotateThumbnails(PhotoAction.de_RotateLeft);
			else if(actionItem.Id == PhotoAction.RotateRight.Id && photoViewer.PhotoLocked)
				RotateThumbnails(PhotoAction.de_RotateRight);

            // Clearing the background and tag makes the selected tile rebuild its image; it needs
            // a selection, and SelectedPhoto then loses its tag.
            lvwPictures.SelectedItems[0].Settings.TileSettings.ImageBackground = null;
            lvwPictures.SelectedItems[0].Tag = null;

			SelectedPhoto.ImageLibraryDataRecordKey = ImageMgr.ImageFilenameList.Key;

			lvwPictures.Update();
			lvwPictures.Refresh();

		    photoViewer.ApplyCommand(actionItem);

            return true;
		}

		/// <summary>
		/// Undo the last action performed outsite
		/// </summary>
		public void Undo()
		{
			ActionItem actionItem = photoViewer.Undo();

			// This command applies to all the thumbnail images
			if(actionItem != null)
			{

				if(actionItem.Id == PhotoAction.RotateLeft.Id)
					RotateThumbnails((PhotoAction)actionItem.Tag);
				else if(actionItem.Id == PhotoAction.RotateRight.Id)
					RotateThumbnails((PhotoAction)actionItem.Tag);
			}
		}

		/// <summary>
		/// Save the photo
		/// </summary>
		public void SavePhoto()
		{
			if(photoViewer.PhotoLocked)
			{
				// Save in current folder as the currently selected photos              
				foreach (PhotoListItem item in lvwPictures.SelectedItems) 
				{
					// Every pass saves the loop item.
					PhotoListItem photoListItem = item;

                    photoViewer.ApplyCommand(PhotoAction.AssignWatermark?? PhotoAction.AssignWatermark);
					// Saved as JPEG at the manager's quality whatever the file's extension.
					photoViewer.Image.Save(photoListItem.FilePath, ImageMgr.GetImageCodecInfo("image/jpeg"), ImageMgr.quality);

					photoListItem.Settings.TileSettings.ImageBackground = null;
					UpdatePhoto(photoListItem);

					// we need to refresh the edits back in the database
                    PhotoLibrary entity = ((ArrayList)photoListItem.Tag)[0] as PhotoLibrary;
					photoListItem.Tag = null;

                    // Stamps the library entity with the modified time so the database matches the
                    // saved file.
                    entity.LastModifiedDateTime = FileDateTime.Modified;
                    entity.Save();
                }
			}
			else
			{
				PhotoListItem photoListItem = SelectedPhoto;
                photoViewer.ApplyCommand(PhotoAction.AssignWatermark ?? PhotoAction.AssignWatermark);

                photoViewer.Image.Save(photoListItem.FilePath, ImageMgr.GetImageCodecInfo("image/jpeg"), ImageMgr.quality);
                photoListItem.Settings.TileSettings.ImageBackground = null;
                UpdatePhoto(photoListItem);
                photoListItem.Tag = null;
			}
			
			// In locked mode the edit is discarded after saving so the undo stack does not hold
			// the saved edits.
			if(photoViewer.PhotoLocked)
			{
				// if we don't discard the edit, we get the results of the Undo stack
				photoViewer.DiscardEdit();
			}

			// setting the size of the control to 5 then back to true creates a full refresh
			// of the control and it becomes aware of changes in the main ImageList control
			lvwPictures.Height = 5;
			// Setting the height to 5 and back forces a full relayout so the list shows the
			// changed image list.
			lvwPictures.Height = lvwPictures.Parent.Height;
		}

		/// <summary>
		/// Discard any changes in the photoEdit
		/// </summary>
		public void DiscardChanges()
		{
			photoViewer.DiscardEdit();
		}


		/// <summary>
		/// Clear any selection of crop of the photo
		/// </summary>
		public void ClearCrop()
		{
			photoViewer.ApplyCommand(PhotoAction.ClearCropData);
		}

		/// <summary>
		/// Rename the photo with newline convention; this is a label edit
		/// in the ImageList
		/// </summary>
		public void Rename()
		{
		}
		
		/// <summary>
		/// Deletes selected Photos, removing any references from the ImageRecordCollection
		/// </summary>
		public void Delete()
        {
            DialogResult yesNo = MessageBox.Show(FormMain.Instance,
                "Are you sure you want to delete these photos?",
                "Delete Confirmation",
                MessageBoxButtons.YesNo);

            if (yesNo == DialogResult.Yes)
            {
                // Selected items are copied first because removing items while enumerating
                // SelectedItems would change that collection.
                List<PhotoListItem> photos = new List<PhotoListItem>();
                foreach (PhotoListItem item in this.lvwPictures.SelectedItems)
                {
                    photos.Add(item);
                }
                foreach (PhotoListItem item in photos)
                {
                    lvwPictures.Items.Remove(item);
                }
                // Items leave the list before the files are deleted, so the view updates at once
                // while deletion runs in the background.
                DeletePhotosAsync(photos);
            }
        }
        #endregion Events for use with dialog forms

        #region Support Methods
        private void DisableForm(Form x_Form, bool x_Enabled)
        {
            x_Form.Enabled = x_Enabled;
        }


        private void DeletePhotosAsync(List<PhotoListItem> x_PhotosToDelete)
        {
            BackgroundWorker worker = new BackgroundWorker();

            Form formMain = FindForm();
            // The form is disabled with a wait cursor until the worker finishes; the completion
            // handler re-enables it.
            formMain.Cursor = Cursors.WaitCursor;

            DisableForm(formMain, false);

            worker.DoWork += (object sender, DoWorkEventArgs e) =>
            {
                e.Result = "DeletePhotos";
                List<PhotoListItem> PhotosToDelete = (List<PhotoListItem>)e.Argument;

                // Runs on a worker thread, so DeletePhotos must not touch controls.
                DeletePhotos(PhotosToDelete);
            };

            worker.RunWorkerCompleted += (object sender, RunWorkerCompletedEventArgs e) =>
            {
                DisableForm(formMain, true);
                formMain.Cursor = Cursors.Default;

                if (e.Error != null)
                {
                    log.Error("Deleting photos failed", e.Error);
                    return;
                }

                // The filename list is requeried on completion, after all files and records are
                // gone, and only then is PhotosDeleted raised.
                ImageMgr.ImageFilenameList.RequeryEx();

                if (PhotosDeleted != null)
                {
                    OnPhotosDeleted(EventArgs.Empty);
                }
            };

            worker.RunWorkerAsync(x_PhotosToDelete);
        }

        private void DeletePhotos(List<PhotoListItem> x_PhotosToDelete)
        {
            foreach (PhotoListItem photo in x_PhotosToDelete)
            {
                // remove image from production image matrix
                if (((uint)this.Mode & (uint)PhotosMode.AllPhotos) != 0)
                {
                    if (((DataRecord)photo.Tag)["id"] != null)
                    {
                        ImageMgr.UseProductImage(0, Const.AllPictures, System.Convert.ToInt32(((DataRecord)photo.Tag)["id"]));
                    }
                }

                // remove the image row from the draw table and images table
                // delete the physical image
                log.Info("DELETE image name is: " + photo.FilePath + " in DbObjectType: " + ((PhotosMode)this.Mode).ToString());

                // delete the physical image
                FileInfo fileInfo = new FileInfo(photo.FilePath);
                // FileInfo.Delete does nothing when the file is already missing, so the record
                // removal still runs.
                fileInfo.Delete();

                // remove image from any image matricies
                if (((DataRecord)photo.Tag)["id"] != null)
                {
                    ImageMgr.DeleteImageRecord(((DataRecord)photo.Tag)["id"].ToString());
                }
            }
        }

        /// <summary>
        /// Rotates all the photos in the imagelist
        /// </summary>
        /// <param name="actionItem">The action item.</param>
        private void RotateThumbnails(ActionItem actionItem)
        {
            log.Debug("Rotating ALL Thumnails in the pictures list");

            lvwPictures.BeginUpdate();

			// The viewer's own command for this action id is used for the thumbnails, while the
			// current image gets the passed item.
			ActionItem _internalActionItem = photoViewer.PhotoCommands[actionItem.Id];
			this.photoViewer.ApplyActionToPhoto(photoViewer.Image, actionItem);

			foreach (PhotoListItem item in lvwPictures.Items)
			{
				Photo photo = item.Tag as Photo;

                if(photo != null)
				this.photoViewer.ApplyActionToPhoto(photo.Image, _internalActionItem);
			}

            lvwPictures.EndUpdate();
		}

		#endregion Support Methods

		#region Events
		private void lvwPictures_ItemEnteredEditMode(object sender, ItemEnteredEditModeEventArgs e)
		{
			// Track as this function apparently is called twice for some reason
			_inLabelEdit = true;
		}

		private void lvwPictures_ItemExitingEditMode(object sender, ItemExitingEditModeEventArgs e)
		{
			// Track as this function apparently is called twice for some reason
			_inLabelEdit = false;
		}

		/// <summary>
		/// Observe drops or fires a delegate with parms for data custom parsing by parent
		/// </summary>
		private void lvwPictures_FilesDropped(object sender, FilesDroppedEventArgs e)
		{
			if(FilesDropped != null)
			{
				FilesDroppedEventArgs args = new FilesDroppedEventArgs(e.Data);
				
				OnFilesDropped(args);
			}
		}
		
		/// <summary>
		/// Thumbnails dragged away event
		/// </summary>
		private void lvwPictures_FilesDragged(object sender, EventArgs e)
		{
			// We need do nothing, but it prevents the parent
			// from erroring out until I figure the cause
		}
				
		private void lvwPictures_PhotoMetadataChanged(object sender, PhotoMetadataChangedEventArgs e)
		{
			// Track as this function apparently is called twice for some reason
			if (_inLabelEdit)
			{
				return;
			}

			log.Debug("PictureListPane.PhotoMetadataChanged()");

			if(lvwPictures.SelectedItems.Count > 0)
  			{
  				PhotoListItem photoListItem = (PhotoListItem)lvwPictures.SelectedItems[0];

                DataRecord row = ((DataRecord)photoListItem.Tag);
                if(row != null)
                {
                    // The edited label becomes the record's filename and is copied into the
                    // viewer's name.
                    row["filename"] = photoListItem.Text;

                    photoViewer.InfoEx.Name.Value = ((DataRecord)photoListItem.Tag)["filename"].ToString();
                }
  			}
		}

		/// <summary>
		/// Note: the PhotoListItem ImageSize does not provide the control with the 
		///          changed thumbnail.  This event should be removed from the code
		///          used to bypass the on demand paint control
		/// </summary>
		private void lvwPictures_DoubleClick(object sender, System.EventArgs e)
		{
			log.Debug("PictureListPane.DoubleClick() from PhotoListItem");
            
			// Throw the event down to the parent
			if (lvwPictures.SelectedItems.Count > 0)
			{
				int index = lvwPictures.SelectedItems[0].Index;
				// Remove selection of all but the one we are opening
				for (int i=0; i<lvwPictures.Items.Count; ++i)
				{
					// Every item but the first selected one is deselected before the open event.
					lvwPictures.Items[i].Selected = (i == index);
                    lvwPictures.Items[i].IsDeleted = false;
				}
                // Raise the open event for this control
                OnOpenPhoto(EventArgs.Empty);
			}
		}

		private void lvwPictures_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			log.Debug("BugTestLV - In KeyUp event Handler");

			// Selection changes are checked on key release only when nothing is selected.
			if(lvwPictures.SelectedItems.Count == 0)
			{
				CheckSelectionChange();
			}
			if(e.KeyCode == Keys.Delete)
			{
				Delete();
			}
		}

		private void lvwPictures_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Right mouse button
			log.Debug("BugTestLV - In MouseDown event Handler");
			
			if (e.Button == MouseButtons.Right)
			{
				if(this.Mode == PhotosMode.ProductPhotoUsageDisplay)
				{
					// Menu coordinates are shifted by the control location to map them into pane
					// coordinates; the menu chosen depends on the mode.
					CmdMenuShow(e.X + this.lvwPictures.Location.X, e.Y + this.lvwPictures.Location.Y, "mnuPhotocollectionPanel");
				}
				else
				{
					CmdMenuShow(e.X + this.lvwPictures.Location.X, e.Y + this.lvwPictures.Location.Y, "mnuPicturesPanel");
				}
			}  
		}

		private void photoViewer_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Right mouse button on the photo Viewer
			if (e.Button == MouseButtons.Right)
			{
				if(this.Mode == PhotosMode.ProductPhotoUsageDisplay)
				{
					CmdMenuShow(e.X + this.photoViewer.Location.X , e.Y + this.photoViewer.Location.Y, "mnuPhotocollectionPanel");
				}
				else
				{
					CmdMenuShow(e.X + this.photoViewer.Location.X , e.Y + this.photoViewer.Location.Y, "mnuPicturesPanel");
				}
			}  
		}

		/// <summary>
		/// Manage the on-the-fly changes in the EditImagePane, such as rotations and
		/// flips before we apply a save to the images in the database
		/// </summary>
		private void photoViewer_CropDataChanged(object sender, CropDataChangedEventArgs e)
		{
            // Save edits to the library for persistence and history
            //   -Save should occur when the edit pane is exited (Cancel/Save
            //   -Be aware of any images that because the product images must be saved and updated 
            if (this.lvwPictures.SelectedItems.Count > 0)
            {
                ((ArrayList)((PhotoListItem)lvwPictures.SelectedItems[0]).Tag).Cast<PhotoLibrary>().ToList().ForEach(entity =>
                {
                    if (entity != null)
                    {                        
                        switch (Path.GetExtension(entity.FilePath))
                        {
                            case ".gif":
                                {
                                    using (Image img = Image.FromStream(ImageMgr.GetNewPhotoStream(entity.FilePath)))
                                    {
                                        // The thumbnail box is the thumbnail size in usage mode,
                                        // else the photo size, shrunk to the image on each axis,
                                        // plus 40 pixels. A 100x80 image in a 200x150 box gives
                                        // 140x120.
                                        Size size = this.Mode == PhotosMode.ProductPhotoUsageDisplay ? new Size(Const.THUMBNAIL_WIDTH, Const.THUMBNAIL_HEIGHT) : new Size(Const.PHOTO_WIDTH, Const.PHOTO_HEIGHT);
                                        if (img.Width < size.Width)
                                        {
                                            size.Width = img.Width;
                                        }
                                        if (img.Height < size.Height)
                                        {
                                            size.Height = img.Height;
                                        }
                                       
                                        Image newImage = img.PhotoResize(size.Width + 40, size.Height + 40);
                                        ((PhotoListItem)lvwPictures.SelectedItems[0]).Settings.TileSettings.ImageBackground = newImage;
                                    }

                                   ApplyToDataBase();
                                    break;
                                }

                            case ".tif":
                                {
                                    TiffBitmapDecoder decoder = ImageMgr.GetTiffImage(entity.FilePath);
                                    
                                    if(decoder != null)
                                    {
                                        // Only the first TIFF frame is used for the thumbnail.
                                        BitmapSource bitmapSource = decoder.Frames[0];
                                        Size size = this.Mode == PhotosMode.ProductPhotoUsageDisplay ? new Size(Const.THUMBNAIL_WIDTH, Const.THUMBNAIL_HEIGHT) : new Size(Const.PHOTO_WIDTH, Const.PHOTO_HEIGHT);
                                        if (bitmapSource.Width < size.Width)
                                        {
                                            size.Width = (int)bitmapSource.Width;
                                        }
                                        if (bitmapSource.Height < size.Height)
                                        {
                                            size.Height = (int)bitmapSource.Height;
                                        }

                                        Image newImage = bitmapSource.BitmapSourceToImage().PhotoResize(size.Width + 40, size.Height + 40);
                                        ((PhotoListItem)lvwPictures.SelectedItems[0]).Settings.TileSettings.ImageBackground = newImage;
                                        ApplyToDataBase(true);
                                    }
                                    else
                                    {
                                        // When the TIFF decoder returns null the file is read as
                                        // an ordinary image instead.
                                        using (Image img = Image.FromStream(ImageMgr.GetNewPhotoStream(entity.FilePath)))
                                        {
                                            Size size = this.Mode == PhotosMode.ProductPhotoUsageDisplay ? new Size(Const.THUMBNAIL_WIDTH, Const.THUMBNAIL_HEIGHT) : new Size(Const.PHOTO_WIDTH, Const.PHOTO_HEIGHT);
                                            if (img.Width < size.Width)
                                            {
                                                size.Width = img.Width;
                                            }
                                            if (img.Height < size.Height)
                                            {
                                                size.Height = img.Height;
                                            }
                                            Image newImage = img.PhotoResize(size.Width + 40, size.Height + 40);
                                            ((PhotoListItem)lvwPictures.SelectedItems[0]).Settings.TileSettings.ImageBackground = newImage;
                                        }

                                        ApplyToDataBase();
                                    }

                                    break;
                                }

                            default:
                                {
                                    using (Image img = Image.FromStream(ImageMgr.GetNewPhotoStream(entity.FilePath, false)))
                                    {
                                        if (img != null)
                                        {
                                            Size size = this.Mode == PhotosMode.ProductPhotoUsageDisplay?new Size(Const.THUMBNAIL_WIDTH, Const.THUMBNAIL_HEIGHT): new Size(Const.PHOTO_WIDTH, Const.PHOTO_HEIGHT);
                                            if (img.Width < size.Width)
                                            {
                                                size.Width = img.Width;
                                            }
                                            if (img.Height < size.Height)
                                            {
                                                size.Height = img.Height;
                                            }
                                            Image newImage = img.PhotoResize(size.Width + 40, size.Height + 40);
                                            ((PhotoListItem)lvwPictures.SelectedItems[0]).Settings.TileSettings.ImageBackground = ImageMgr.thumbCreator.CreateThumbnail(newImage); ;
                                        }
                                    }
                                }
                                break;
                        }
                    }
                });

                // The first tag entity decides the follow-up: GIF and TIFF keep the tile, other
                // types drop the tag, clear crop data, and toggle selection to reload the item.
                PhotoLibrary firstEntity = ((ArrayList)((PhotoListItem)lvwPictures.SelectedItems[0]).Tag)[0] as PhotoLibrary;

                switch (Path.GetExtension(firstEntity.FilePath))
                {
                    case ".gif":
                    case ".tif":
                        break;
                    default:
                        var selectedItem = lvwPictures.SelectedItems[0];
                        selectedItem.Tag = null;
                        photoViewer.ApplyCommand(PhotoAction.DeleteCropData);
                        // Deselecting and reselecting raises selection change so the viewer
                        // reloads the photo.
                        selectedItem.Selected = false;
                        selectedItem.Selected = true;
                        break;
                }
            }
		}

		/// <summary>
		/// Check Selection in listview
		/// </summary>
		private void CheckSelectionChange()
		{
			// Capture previous photo list and broadcast that the selection changed
			int[] newList = new int[lvwPictures.SelectedItems.Count];

			for(int i= 0; i < lvwPictures.SelectedItems.Count; i++)
			{
				newList[i] = lvwPictures.SelectedItems[i].Index;
			}

			// We need to check if the selection really did change
			bool noSame = CompareSelections(_selectedList, newList);
			// The stored selection is replaced before the event fires so handlers see the new
			// state.
			_selectedList = newList;

			if(noSame) 
			{
				//  raise the event
				if(SelectionChanged != null)
				{
					OnSelectionChanged(EventArgs.Empty);
				}
			}
        }

        /// <summary>
        /// Compare two selections
        /// </summary>
        /// <param name="oldList">The old list.</param>
        /// <param name="newList">The new list.</param>
        /// <returns><see langword="true"/> if the selection changed; <see langword="false"/> if they are the same. </returns>
        private bool CompareSelections( int[] oldList, int[] newList)
        {
            int matches = 0;

            // Compares position by position up to the shorter length; equal only if every position
            // matched and both lengths agree. Old {1,2} and new {1,2,3} give 2 matches, so it
            // reports a change.
            for(int i = 0; i< Math.Min(newList.Length, oldList.Length); ++i)    // Make sure number of items checked are not greater than the array with the lowest value
            {
               if(newList[i] == oldList[i])
                   matches++;
            }

            if (matches == oldList.Length && matches == newList.Length)
                return false; 
            else
			    return true;
		}
		
		/// <summary>
		/// Event handler for the tool click event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tb_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch(e.Tool.Key)
			{
				case UIManager.RotateLeftKey:
					this.CmdRotateLeft();
					break;

				case UIManager.RotateRightKey:
					this.CmdRotateRight();
					break;

				case UIManager.ResetKey:
					photoViewer.ApplyCommand(PhotoAction.ResetData);
					break;

				case UIManager.ClearCropKey:
					photoViewer.ApplyCommand(UIManager.ClearCropKey);
					break;

				case UIManager.UndoKey:
					Undo();
					break;

				case UIManager.SaveKey:
                    SavePhoto();
					break;

				case UIManager.ChangeButtonKey:
					break;

				case "cmdExitEditMode":
					DiscardChanges();
					// Raising selection change after discarding makes listeners reload the
					// unchanged photo.
					OnSelectionChanged(EventArgs.Empty);	// Force a refresh
					break;
			}

            // The viewer repaints after every tool click, including unknown keys.
            photoViewer.Invalidate();
		}

		/// <summary>
		/// Rotate left
		/// </summary>
		private void CmdRotateLeft()
		{
			photoViewer.ApplyCommand(PhotoAction.RotateLeft);
		}

		/// <summary>
		/// Rotate right
		/// </summary>
		private void CmdRotateRight()
		{
            photoViewer.ApplyCommand(PhotoAction.RotateRight);            
		}

        /// <summary>
        /// Clone Photo
        /// </summary>
        private void CmdClonePhoto()
        {
            if(lvwPictures.SelectedItems.Count <= 0)
                return;

            PhotoLibrary photoLibrary = ((PhotoLibrary)((ArrayList)lvwPictures.SelectedItems[0].Tag)[0]).Clone();

            // The clone gets an empty serial number and a "Copy" file path, then joins the same
            // item's entity list.
            photoLibrary.SerialNumber = string.Empty;
            photoLibrary.FilePath = GetFilepathWithPrefix((((PhotoListItem)lvwPictures.SelectedItems[0]).FilePath).ToLower(), "Copy").ToLower();
            photoLibrary.CreationDateTime = FileDateTime.Created;
            photoLibrary.LastModifiedDateTime = FileDateTime.Modified;
            ((ArrayList)lvwPictures.SelectedItems[0].Tag).Add(photoLibrary);
        }

        /// <summary>
        /// Gets the filepath with prefix.
        /// </summary>
        /// <param name="x_sFilepath">The x_s filepath.</param>
        /// <param name="x_sPrefix">The x_s prefix.</param>
        /// <returns></returns>
        private string GetFilepathWithPrefix(string x_sFilepath, string x_sPrefix)
        {
            StringBuilder strBuilder = new StringBuilder();

            // Tries "Copy" before the file name first; if that exists, "Copy" after the name but
            // before the extension, without a further existence check. "c:\p\a.jpg" gives
            // "c:\p\copya.jpg" after lower-casing.
            strBuilder.Append(Path.GetDirectoryName(x_sFilepath));
            strBuilder.Append("\\");
            strBuilder.Append(x_sPrefix);
            strBuilder.Append(Path.GetFileName(x_sFilepath));

            if (!File.Exists(strBuilder.ToString()))
                return strBuilder.ToString();

            strBuilder.Clear();

            strBuilder.Append(Path.GetDirectoryName(x_sFilepath));
            strBuilder.Append("\\");
            strBuilder.Append(Path.GetFileNameWithoutExtension(x_sFilepath));
            strBuilder.Append(x_sPrefix);
            strBuilder.Append(Path.GetExtension(x_sFilepath));

            return strBuilder.ToString();
        }

        private void lvwPictures_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) opens the photo the same way as a double-click.
            if (e.KeyChar == 13)
            {
                int index = lvwPictures.SelectedItems.Count > 0 ? lvwPictures.SelectedItems[0].Index : -1;
                // Remove selection of all but the one we are opening
                for (int i = 0; i < lvwPictures.Items.Count; ++i)
                {
                    lvwPictures.Items[i].Selected = (i == index);
                    lvwPictures.Items[i].IsDeleted = false;
                }

                // Raise the open event for this control
                OnOpenPhoto(EventArgs.Empty);
            }
        }

        private void photoViewer_MouseUp(object sender, MouseEventArgs e)
        {
            // Right mouse button on the photo Viewer
            if (e.Button == MouseButtons.Right)
            {
                if (this.Mode == PhotosMode.ProductPhotoUsageDisplay)
                {
                    CmdMenuShow(e.X + this.photoViewer.Location.X, e.Y + this.photoViewer.Location.Y, "mnuPhotocollectionPanel");
                }
                else
                {
                    CmdMenuShow(e.X + this.photoViewer.Location.X, e.Y + this.photoViewer.Location.Y, "mnuPicturesPanel");
                }
            }
        }
        #endregion Events

        #region Image Data methods
        /// <summary>
        /// Updates the photo.
        /// </summary>
        private void UpdatePhoto()
        {
            if (lvwPictures.SelectedItems.Count > 0)
            {
                ((ArrayList)((PhotoListItem)lvwPictures.SelectedItems[0]).Tag).Cast<PhotoLibrary>().ToList().ForEach(entity =>
                {
                    if (entity != null)
                    {
                        // A blank name is filled from the file name without extension; otherwise
                        // the record's filename overrides it.
                        if (string.IsNullOrWhiteSpace(entity.Name))
                        {
                            entity.Name = Path.GetFileNameWithoutExtension(entity.FilePath);
                        }
                        else
                        {
                            entity.Name = ((DataRecord)((PhotoListItem)lvwPictures.SelectedItems[0]).Tag)["filename"].ToString();
                        }
                    }
                });
            }

            ApplyToDataBase();
        }

        /// <summary>
        /// Updates the photo.
        /// </summary>
        /// <param name="x_Photo">The photo.</param>
        private void UpdatePhoto(PhotoListItem x_Photo)
        {

            ((ArrayList)x_Photo.Tag).Cast<PhotoLibrary>().ToList().ForEach(entity =>
            {
                if (entity != null)
                {
                    if (!string.IsNullOrWhiteSpace(entity.FilePath))
                    {
                        // Entities without a file path are not written to disk.
                        ImageMgr.SaveToFolder(entity.FilePath, entity.Image);
                    }
                }
            });

            ApplyToDataBase();
        }
        #endregion Data methods
        #endregion Outside Actions

        #region Themes

        private void PictureListPane_SystemColorsChanged(object sender, System.EventArgs e)
        {
            if (DesignMode)
                return;

            SetThemeColors();
        }

        internal virtual void SetThemeColors()
        {
            // Same rule as the folder pane: only a dark system control color replaces the
            // background.
            if (SystemColors.Control.GetBrightness() < 0.7F)
            {
                this.BackColor = SystemColors.Control;
            }
        }
        #endregion
    }
}
