using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;

// The photo list view as ElviZa's PictureListPane calls it: a list view of Photo items shown as thumbnails (each item's
// tile image), which reports dropped files, dragged items, label edits and an edited caption.
namespace Utils.Controls.PhotoListViewCtrl
{
	public delegate void FilesDroppedEventHandler(object sender, FilesDroppedEventArgs e);
	public delegate void ItemEnteredEditModeEventHandler(object sender, ItemEnteredEditModeEventArgs e);
	public delegate void ItemExitingEditModeEventHandler(object sender, ItemExitingEditModeEventArgs e);

	/// <summary>Files were dropped on the list: the dropped file paths.</summary>
	public class FilesDroppedEventArgs : EventArgs
	{
		public FilesDroppedEventArgs(string[] x_Data) { Data = x_Data; }
		public string[] Data { get; }
	}

	/// <summary>An item's caption went into edit mode.</summary>
	public class ItemEnteredEditModeEventArgs : EventArgs { }

	/// <summary>An item's caption leaves edit mode.</summary>
	public class ItemExitingEditModeEventArgs : EventArgs { }

	/// <summary>What a photo list shows; the values are flags.</summary>
	[Flags]
	public enum PhotosMode : uint
	{
		ProductPhotoUsageDisplay = 1,
		AllPhotos = 2
	}

	/// <summary>The photo items of a PhotoListView.</summary>
	public class PhotoListViewItems : IEnumerable<Photo>
	{
		private readonly PhotoListView _View;
		internal PhotoListViewItems(PhotoListView x_View) { _View = x_View; }
		public int Count { get { return _View.BaseItems.Count; } }
		public Photo this[int index] { get { return (Photo)_View.BaseItems[index]; } }
		public Photo Add(Photo x_Photo) { _View.BaseItems.Add(x_Photo); _View.SetThumbnail(x_Photo); return x_Photo; }
		public void Remove(Photo x_Photo) { _View.BaseItems.Remove(x_Photo); }
		public void Clear() { _View.BaseItems.Clear(); _View.LargeImageList.Images.Clear(); }
		public IEnumerator<Photo> GetEnumerator() { return _View.BaseItems.OfType<Photo>().GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>The selected photo items of a PhotoListView.</summary>
	public class PhotoListViewSelectedItems : IEnumerable<Photo>
	{
		private readonly PhotoListView _View;
		internal PhotoListViewSelectedItems(PhotoListView x_View) { _View = x_View; }
		public int Count { get { return _View.BaseSelectedItems.Count; } }
		public Photo this[int index] { get { return (Photo)_View.BaseSelectedItems[index]; } }
		public IEnumerator<Photo> GetEnumerator() { return _View.BaseSelectedItems.OfType<Photo>().GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>Settings of the list: its tile settings.</summary>
	public class PhotoListViewSettings
	{
		internal PhotoListViewSettings(PhotoListView x_View) { TileSettings = new PhotoListViewTileSettings(x_View); }
		public PhotoListViewTileSettings TileSettings { get; }
	}

	/// <summary>The list's tiles: the size its thumbnails are shown in.</summary>
	public class PhotoListViewTileSettings
	{
		private readonly PhotoListView _View;
		internal PhotoListViewTileSettings(PhotoListView x_View) { _View = x_View; }

		/// <summary>The thumbnail size; the shown thumbnails are made again in the new size.</summary>
		public Size ImageSize
		{
			get { return _View.LargeImageList.ImageSize; }
			set
			{
				_View.LargeImageList.ImageSize = value;
				foreach (Photo photo in _View.Items)
					_View.SetThumbnail(photo);
			}
		}
	}

	/// <summary>
	/// A list view of photos shown as thumbnails: each item's tile image, in the tile size, kept in the list's large
	/// image list under the item.
	/// </summary>
	public class PhotoListView : UltraListView
	{
		public event FilesDroppedEventHandler FilesDropped;
		public event EventHandler FilesDragged;
		public event PhotoMetadataChangedEventHandler PhotoMetadataChanged;
		public event ItemEnteredEditModeEventHandler ItemEnteredEditMode;
		public event ItemExitingEditModeEventHandler ItemExitingEditMode;

		public PhotoListView()
		{
			Items = new PhotoListViewItems(this);
			SelectedItems = new PhotoListViewSelectedItems(this);
			Settings = new PhotoListViewSettings(this);
			LargeImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(ThumbnailSize.Large, ThumbnailSize.Large) };
			View = UltraListViewStyle.Thumbnails;
			HideSelection = false;
			AllowDrop = true;
		}

		public new PhotoListViewItems Items { get; }
		public new PhotoListViewSelectedItems SelectedItems { get; }
		public PhotoListViewSettings Settings { get; }

		internal ListView.ListViewItemCollection BaseItems { get { return ((ListView)this).Items; } }
		internal ListView.SelectedListViewItemCollection BaseSelectedItems { get { return ((ListView)this).SelectedItems; } }

		/// <summary>
		/// Puts the photo's tile image, scaled into the tile size, into the large image list under the photo; a photo
		/// without one shows no image.
		/// </summary>
		internal void SetThumbnail(Photo x_Photo)
		{
			string key = ThumbnailKey(x_Photo);
			if (LargeImageList.Images.ContainsKey(key))
				LargeImageList.Images.RemoveByKey(key);

			Image image = x_Photo.Settings.TileSettings.ImageBackground;
			if (image == null)
			{
				x_Photo.ImageKey = string.Empty;
				return;
			}

			Size size = LargeImageList.ImageSize;
			Bitmap tile = new Bitmap(size.Width, size.Height);
			using (Graphics g = Graphics.FromImage(tile))
			{
				float scale = Math.Min(1F, Math.Min((float)size.Width / image.Width, (float)size.Height / image.Height));
				int w = (int)(image.Width * scale), h = (int)(image.Height * scale);
				g.DrawImage(image, (size.Width - w) / 2, (size.Height - h) / 2, w, h);
			}
			LargeImageList.Images.Add(key, tile);
			x_Photo.ImageKey = key;
		}

		private static string ThumbnailKey(Photo x_Photo)
		{
			return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(x_Photo).ToString();
		}

		protected override void OnDragEnter(DragEventArgs e)
		{
			base.OnDragEnter(e);
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
		}

		protected override void OnDragDrop(DragEventArgs e)
		{
			base.OnDragDrop(e);
			string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
			if (files != null)
				FilesDropped?.Invoke(this, new FilesDroppedEventArgs(files));
		}

		protected override void OnItemDrag(ItemDragEventArgs e)
		{
			base.OnItemDrag(e);
			FilesDragged?.Invoke(this, EventArgs.Empty);
		}

		protected override void OnBeforeLabelEdit(LabelEditEventArgs e)
		{
			base.OnBeforeLabelEdit(e);
			ItemEnteredEditMode?.Invoke(this, new ItemEnteredEditModeEventArgs());
		}

		/// <summary>
		/// An accepted caption is the item's text before the caption change is reported.
		/// </summary>
		protected override void OnAfterLabelEdit(LabelEditEventArgs e)
		{
			base.OnAfterLabelEdit(e);
			ItemExitingEditMode?.Invoke(this, new ItemExitingEditModeEventArgs());
			if (e.Label != null && !e.CancelEdit)
			{
				Photo photo = Items[e.Item];
				e.CancelEdit = true;
				photo.Text = e.Label;
				PhotoMetadataChanged?.Invoke(this, new PhotoMetadataChangedEventArgs(photo));
			}
		}
	}
}
