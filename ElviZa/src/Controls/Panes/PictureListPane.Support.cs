using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Media.Imaging;
using Infragistics.Win.UltraWinToolbars;
using ElviZa.BLL.Managers;
using Utils.Controls.PhotoListViewCtrl;
using PhotoListItem = Utils.Controls.PhotoListViewCtrl.Photo;

namespace ElviZa.Controls.Panes
{
	/// <summary>
	/// The parts of PictureListPane its code names but does not hold: its controls, the handlers of its thumbnail
	/// worker (the folder's picture files listed through the image manager, each shown with its thumbnail), its On*
	/// handlers, its context menus and the write-back of the selected picture's library records.
	/// </summary>
	public partial class PictureListPane
	{
		/// <summary>
		/// Lists the folder's picture files (ImageMgr's filter) in the image manager's file list and makes their
		/// thumbnails; runs on the worker's thread, so it touches no control.
		/// </summary>
		private void tloadbgw_DoWork(object sender, DoWorkEventArgs e)
		{
			ImageFilenameList fileList = ImageMgr.ImageFilenameList;
			fileList.Folder = _CurrentFolder;
			fileList.Filter = FilterText;
			fileList.RequeryEx();

			List<Tuple<int, string, Image>> thumbnails = new List<Tuple<int, string, Image>>();
			foreach (KeyValuePair<int, string> file in fileList.Files)
			{
				using (Image img = Image.FromStream(ImageMgr.GetNewPhotoStream(file.Value)))
				{
					thumbnails.Add(Tuple.Create(file.Key, file.Value, ImageMgr.thumbCreator.CreateThumbnail(img)));
				}
			}
			e.Result = thumbnails;
		}

		/// <summary>
		/// Shows the listed files: one item per file, its name without extension as text, its key and name in a
		/// DataRecord as tag ("id", "filename") and its thumbnail as tile image.
		/// </summary>
		private void tloadbgw_UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				log.Error("PictureListPane: the thumbnails of " + _CurrentFolder + " could not be read", e.Error);
				return;
			}

			lvwPictures.BeginUpdate();
			lvwPictures.Items.Clear();
			foreach (Tuple<int, string, Image> thumbnail in (List<Tuple<int, string, Image>>)e.Result)
			{
				PhotoListItem item = new PhotoListItem();
				item.FilePath = thumbnail.Item2;
				item.Text = Path.GetFileNameWithoutExtension(thumbnail.Item2);
				DataRecord record = new DataRecord();
				record["id"] = thumbnail.Item1;
				record["filename"] = item.Text;
				item.Tag = record;
				item.Settings.TileSettings.ImageBackground = thumbnail.Item3;
				lvwPictures.Items.Add(item);
			}
			lvwPictures.EndUpdate();

			_selectedList = new int[0];
			UpdateCaption();
		}

		/// <summary>
		/// Writes the library records of the selected picture (its tag's PhotoLibrary entries); x_RefreshList repaints
		/// the list afterwards.
		/// </summary>
		private void ApplyToDataBase(bool x_RefreshList = false)
		{
			if (lvwPictures.SelectedItems.Count > 0)
			{
				ArrayList entities = lvwPictures.SelectedItems[0].Tag as ArrayList;
				if (entities != null)
				{
					foreach (PhotoLibrary entity in entities.OfType<PhotoLibrary>())
						entity.Save();
				}
			}

			if (x_RefreshList)
				lvwPictures.Refresh();
		}

		/// <summary>
		/// Shows the toolbar manager's popup menu of that key at the point (pane coordinates).
		/// </summary>
		private void CmdMenuShow(int x_X, int x_Y, string x_MenuKey)
		{
			tb.ShowPopup(x_MenuKey, PointToScreen(new Point(x_X, x_Y)));
		}

		#region The pane's own handlers of its events (the constructor routes each event to its handler)
		protected virtual void OnFilesDropped(FilesDroppedEventArgs e)
		{
		}

		/// <summary>The selected photo is shown and the caption updated.</summary>
		protected virtual void OnSelectionChanged(EventArgs e)
		{
			ShowPhoto(SelectedPhoto);
			UpdateCaption();
		}

		protected virtual void OnPhotoMetadataChanged(PhotoMetadataChangedEventArgs e)
		{
		}

		protected virtual void OnCropDataChanged(CropDataChangedEventArgs e)
		{
		}

		protected virtual void OnOpenPhoto(EventArgs e)
		{
		}

		/// <summary>The caption is updated to the remaining photos.</summary>
		protected virtual void OnPhotosDeleted(EventArgs e)
		{
			UpdateCaption();
		}

		protected virtual void OnPhotosMenuClicked(EventArgs e)
		{
		}
		#endregion

		#region InitializeComponent
		/// <summary>
		/// The list fills the pane, the viewer stands on its right, the position label below; the toolbar manager
		/// docks in the pane and holds no tools.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.iml16 = new System.Windows.Forms.ImageList(this.components);
			this.tb = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._PictureListPane_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._PictureListPane_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._PictureListPane_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._PictureListPane_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.pnlContainerPictureList = new System.Windows.Forms.Panel();
			this.lvwPictures = new PhotoListView();
			this.photoViewer = new PhotoViewer();
			this.labelPos = new System.Windows.Forms.Label();
			this.pnlContainerPictureList.SuspendLayout();
			this.SuspendLayout();
			//
			// iml16
			//
			this.iml16.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.iml16.ImageSize = new System.Drawing.Size(16, 16);
			//
			// tb
			//
			this.tb.DockWithinContainer = this;
			this.tb.ImageListSmall = this.iml16;
			this.tb.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tb_ToolClick);
			//
			// dock areas
			//
			this._PictureListPane_Toolbars_Dock_Area_Left.Name = "_PictureListPane_Toolbars_Dock_Area_Left";
			this._PictureListPane_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._PictureListPane_Toolbars_Dock_Area_Left.ToolbarsManager = this.tb;
			this._PictureListPane_Toolbars_Dock_Area_Right.Name = "_PictureListPane_Toolbars_Dock_Area_Right";
			this._PictureListPane_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._PictureListPane_Toolbars_Dock_Area_Right.ToolbarsManager = this.tb;
			this._PictureListPane_Toolbars_Dock_Area_Top.Name = "_PictureListPane_Toolbars_Dock_Area_Top";
			this._PictureListPane_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._PictureListPane_Toolbars_Dock_Area_Top.ToolbarsManager = this.tb;
			this._PictureListPane_Toolbars_Dock_Area_Bottom.Name = "_PictureListPane_Toolbars_Dock_Area_Bottom";
			this._PictureListPane_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._PictureListPane_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tb;
			//
			// lvwPictures
			//
			this.lvwPictures.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvwPictures.Name = "lvwPictures";
			this.lvwPictures.DoubleClick += new System.EventHandler(this.lvwPictures_DoubleClick);
			this.lvwPictures.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lvwPictures_KeyUp);
			this.lvwPictures.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvwPictures_KeyPress);
			this.lvwPictures.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvwPictures_MouseUp);
			this.lvwPictures.FilesDropped += this.lvwPictures_FilesDropped;
			this.lvwPictures.FilesDragged += this.lvwPictures_FilesDragged;
			this.lvwPictures.PhotoMetadataChanged += this.lvwPictures_PhotoMetadataChanged;
			this.lvwPictures.ItemEnteredEditMode += this.lvwPictures_ItemEnteredEditMode;
			this.lvwPictures.ItemExitingEditMode += this.lvwPictures_ItemExitingEditMode;
			//
			// photoViewer
			//
			this.photoViewer.Dock = System.Windows.Forms.DockStyle.Right;
			this.photoViewer.Name = "photoViewer";
			this.photoViewer.Width = 320;
			this.photoViewer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.photoViewer_MouseUp);
			this.photoViewer.CropDataChanged += this.photoViewer_CropDataChanged;
			//
			// labelPos
			//
			this.labelPos.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.labelPos.Name = "labelPos";
			this.labelPos.Height = 18;
			//
			// pnlContainerPictureList
			//
			this.pnlContainerPictureList.Controls.Add(this.lvwPictures);
			this.pnlContainerPictureList.Controls.Add(this.photoViewer);
			this.pnlContainerPictureList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlContainerPictureList.Name = "pnlContainerPictureList";
			//
			// PictureListPane
			//
			this.Controls.Add(this.pnlContainerPictureList);
			this.Controls.Add(this.labelPos);
			this.Controls.Add(this._PictureListPane_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._PictureListPane_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._PictureListPane_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._PictureListPane_Toolbars_Dock_Area_Bottom);
			this.Name = "PictureListPane";
			this.Size = new System.Drawing.Size(640, 400);
			this.Load += new System.EventHandler(this.PictureListPane_Load);
			this.SystemColorsChanged += new System.EventHandler(this.PictureListPane_SystemColorsChanged);
			this.pnlContainerPictureList.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>The open main window, owner of the pane's questions.</summary>
		private static class FormMain
		{
			public static Form Instance { get { return AppEngine.GetMainForm(); } }
		}

		/// <summary>The keys of the pane's toolbar commands.</summary>
		private static class UIManager
		{
			public const string RotateLeftKey = "cmdRotateLeft";
			public const string RotateRightKey = "cmdRotateRight";
			public const string ResetKey = "cmdReset";
			public const string ClearCropKey = "cmdClearCrop";
			public const string UndoKey = "cmdUndo";
			public const string SaveKey = "cmdSave";
			public const string ChangeButtonKey = "cmdChangeButton";
		}

		/// <summary>
		/// The sizes the thumbnails of edited pictures are made in (the list's thumbnail size; 4:3 for a picture), and the
		/// picture set a picture's use in all pictures is recorded under.
		/// </summary>
		private static class Const
		{
			public const int THUMBNAIL_WIDTH = ThumbnailSize.Large;
			public const int THUMBNAIL_HEIGHT = ThumbnailSize.Large;
			public const int PHOTO_WIDTH = 640;
			public const int PHOTO_HEIGHT = 480;
			public const int AllPictures = 0;
		}

		/// <summary>The time stamps a saved or copied picture file's record gets: now.</summary>
		private static class FileDateTime
		{
			public static DateTime Created { get { return DateTime.Now; } }
			public static DateTime Modified { get { return DateTime.Now; } }
		}
	}

	/// <summary>
	/// A picture library record: the picture file, its name, serial number and time stamps. No table of this DAL holds
	/// the picture library, so Save keeps the record as it is, in memory.
	/// </summary>
	public class PhotoLibrary
	{
		public string SerialNumber { get; set; }
		public string FilePath { get; set; }
		public string Name { get; set; }
		public DateTime CreationDateTime { get; set; }
		public DateTime LastModifiedDateTime { get; set; }
		public Image Image { get; set; }

		public PhotoLibrary Clone()
		{
			return (PhotoLibrary)MemberwiseClone();
		}

		public void Save()
		{
		}
	}

	/// <summary>The image manager calls of PictureListPane that need WPF's imaging.</summary>
	internal static class PictureListPaneImageManagerExtensions
	{
		/// <summary>The TIFF decoder of the file; null when the file is no TIFF it can read.</summary>
		public static TiffBitmapDecoder GetTiffImage(this ImageManager x_Mgr, string x_FilePath)
		{
			try
			{
				return new TiffBitmapDecoder(new Uri(Path.GetFullPath(x_FilePath)), BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
			}
			catch (Exception)
			{
				return null;
			}
		}
	}
}
