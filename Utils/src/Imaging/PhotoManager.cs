/*
 * Lists the photos in a folder with their size and EXIF date taken, keeps a thumbnail folder in
 * step with that folder on a named background worker, and raises static events about photos being
 * loaded, modified, deleted, renamed and imported. GetPhotos can queue a thumbnail refresh before
 * listing. The refresh first deletes thumbnails that have no matching photo, then creates missing
 * thumbnails and rebuilds any older than their photo. Shared state sits in static fields:
 * progress, busy and drag flags, the action list, slider values and settings, whose thumbnail
 * width and height set the thumbnail size. Every event is raised with a null sender.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using Utils.Config;

namespace Utils.Imaging
{
	public sealed class PhotoManager
	{
		private static Utils.Controls.PhotoListViewCtrl.Progress _progress = new Utils.Controls.PhotoListViewCtrl.Progress();
		private static bool _busy = false;
		private static bool _performingDrag;
		private static ActionList _actionList = new ActionList();
		/// <summary>
		/// A mutable struct held in a static field, so SetSliderValues changes it in place. The
		/// SliderValues property returns a copy, so members cannot be set through that property.
		/// </summary>
		private static SliderValues _sliderValues;
		private static Settings _Settings = new Settings();

		#region Private Fields
		/// <summary>
		/// Every thumbnail refresh goes through this one named helper, via UpdateThumbnailsAsync.
		/// </summary>
		private static Sys.ThreadHelper _ThreadHelperUpdateThumbnails = new Sys.ThreadHelper("Thumbnail Worker");
		#endregion
				
		#region Public Properties
		public static string FileDialogImageFilter { get { return Utils.FileTypes.ImageFilter(); } }
		public static Utils.Controls.PhotoListViewCtrl.Progress Progress { get { return _progress; } }
		public static bool Busy { get { return _busy; } set { _busy = value; } }
		public static bool PerformingDrag { get { return _performingDrag; } set { _performingDrag = value; } }
		public static ActionList ActionList { get { return _actionList; } }
		public static Utils.Config.Settings Settings { get { return _Settings; } set { _Settings = value; } }
		public static SliderValues SliderValues { get { return _sliderValues; } }
		#endregion

		#region Data Objects
		public static string[] PhotoFormats = new string[] 
		{
			".bmp",
			".jpg",
			".jpeg",
			".gif",
			".png",
			".tif",
			".tiff"
		};
		#endregion
		
		#region Constructor/Destructor
		/// <summary>
		/// The constructor is private because every member is static and no instance is needed.
		/// </summary>
		private PhotoManager()
		{
		}

		static PhotoManager()
		{
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Set the 4 slider values
		/// </summary>
		/// <param name="contrast">Contrast Value</param>
		/// <param name="brightness">Brightness Value</param>
		/// <param name="gamma">Gamma Value</param>
		/// <param name="saturation">Saturation Value</param>
		public static void SetSliderValues(int contrast, int brightness, int gamma, int saturation)
		{
			_sliderValues.Contrast = contrast;
			_sliderValues.Brightness = brightness;
			_sliderValues.Gamma = gamma;
			_sliderValues.Saturation = saturation;
		}

		/// <summary>
		/// Validate the PhotoDate format
		/// </summary>
		/// <param name="value">The date to check</param>
		/// <returns>True if the date is valid, otherwise false</returns>
		public static bool ValidateDate(string value)
		{
			// Accepts any text DateTime.TryParse understands under the current culture. Null or
			// empty input gives false.
			return DateTime.TryParse(value, out _);
		}

		/// <summary>
		/// Helper method to combine a relative URL with a base URL
		/// </summary>
		/// <param name="baseUrl">The Base URL</param>
		/// <param name="relativeUrl">The Relative URL</param>
		/// <returns>Returns a combined URL</returns>
		public static string CombineUrl(string baseUrl, string relativeUrl)
		{
			// The prefix check is case-sensitive, so only lowercase schemes count as a full URL.
			if(relativeUrl.StartsWith("http://") || relativeUrl.StartsWith("https://"))
				return relativeUrl; // its already a full url, so just return

			if(baseUrl.EndsWith("/") || relativeUrl.StartsWith("/"))
				return baseUrl + relativeUrl; // one of the urls contains the separator

			// For example, "photos" and "a.jpg" give "photos/a.jpg".
			return baseUrl + "/" + relativeUrl; // the urls are not joined by the separator
		}

		/// <summary>
		/// Logs an error message together with its exception
		/// </summary>
		public static void DisplayError(string message, Exception ex)
		{
			// Nothing is logged when ex is null, so the message alone is dropped.
			if(ex != null)
			{
				Logging.Log.Msg(message, ex);
			}
		}
		#endregion
			
        #region Public Static Methods
		/// <summary>
		/// Returns an array of photos from a folder
		/// </summary>
		public static Utils.Controls.PhotoListViewCtrl.Photo[] GetPhotos(string x_sFolder, string x_sThumbnailFolder, bool x_bUpdate)
		{
			try
			{
				var rValue = new Utils.Controls.PhotoListViewCtrl.Photo[0];

				// The result is an empty array when the folder is missing, when it holds no photo
				// files, or when any exception is thrown.
				if(System.IO.Directory.Exists(x_sFolder))
				{
					if(x_bUpdate)
					{
						if(!System.IO.Directory.Exists(x_sThumbnailFolder))
							System.IO.Directory.CreateDirectory(x_sThumbnailFolder);

						// The refresh is queued before the listing is built, with the largest wait
						// value passed to the worker.
						UpdateThumbnailsAsync(x_sFolder, x_sThumbnailFolder, Int32.MaxValue);
					}

					var sWorkingPhotoFiles = GetPhotoFiles(x_sFolder, FileTypes.PhotoFiles());

					if(sWorkingPhotoFiles != null && sWorkingPhotoFiles.Length > 0)
					{
						var oPhotos = new Utils.Controls.PhotoListViewCtrl.Photo[sWorkingPhotoFiles.Length];
			
						for(var i = 0; i < oPhotos.Length; i ++)
						{
							// Index is the position in the file list. The thumbnail uses the
							// photo's own file name inside the thumbnail folder, the same naming
							// UpdateThumbnails writes.
							var oPhoto = new Utils.Controls.PhotoListViewCtrl.Photo
							{
								Index = i,
								Path = x_sFolder,
								Filename = Path.GetFileName(sWorkingPhotoFiles[i]),
								ThumbnailPath = Path.Combine(x_sThumbnailFolder, Path.GetFileName(sWorkingPhotoFiles[i]))
							};

							// If the size or the EXIF date cannot be read, that slot stays null,
							// so the returned array can contain null entries.
							try
							{
								var oFileInfo = new System.IO.FileInfo(oPhoto.PhotoFilePath);
								oPhoto.Size = oFileInfo.Length;
								oPhoto.DateTaken = Files.EXIF.DateTaken(oPhoto.PhotoFilePath);
								oPhotos[i] = oPhoto;
							}
							catch
							{
							}
						}

						if(oPhotos.Length > 0)
							rValue = oPhotos;
					}
				}

				return rValue;
			}
			catch(Exception ex)
			{
				Logging.Log.Msg(ex);
				return new Utils.Controls.PhotoListViewCtrl.Photo[0];
			}
		}

		/// <summary>
		/// Returns all the files of certain extensions from a folder
		/// </summary>
		public static string[] GetPhotoFiles(string x_sFolder, string[] x_FileTypes)
		{
			try
			{
				// On any exception the error is logged and an empty array is returned, so callers
				// get no null from the catch path.
				return Files.FileSystem.GetFilesByExtension(x_sFolder,x_FileTypes);
			}
			catch(Exception ex)
			{
				Logging.Log.Msg("Utils.Imaging.PhotoManager",ex);
				return new string[0];
			}
		}

		/// <summary>
		/// Adds an item to the thumbnail update queue
		/// </summary>
		public static void UpdateThumbnailsAsync(string x_sPath, string x_sThumbnailPath, int? x_WaitMsForResult)
		{
			// A null wait is treated as Int32.MaxValue. The lambda captures both paths for the
			// worker.
			_ThreadHelperUpdateThumbnails.Invoke(() => { UpdateThumbnails(x_sPath, x_sThumbnailPath); }, (x_WaitMsForResult.HasValue ? x_WaitMsForResult.Value : Int32.MaxValue));
		}

		/// <summary>
		/// Updates the thumbnails in this folder
		/// </summary>
		private static void UpdateThumbnails(string x_sPath, string x_sThumbnailPath)
		{
			// Stale thumbnails are removed first, so the loop below only deals with photos that
			// still exist.
			DeleteUnusedThumbnails(x_sPath,x_sThumbnailPath);

			// The smaller side is used for both resize bounds. For example, width 160 and height
			// 120 give 120.
			int iDimension = _Settings.ThumbnailHeight > _Settings.ThumbnailWidth ? _Settings.ThumbnailWidth : _Settings.ThumbnailHeight;
			
			var oFiles = GetPhotoFiles(x_sPath, FileTypes.PhotoFiles());

			for (var iIndex = 0; iIndex < oFiles.Length; iIndex++)
			{
				var sThumbnailFile = System.IO.Path.Combine(x_sThumbnailPath, System.IO.Path.GetFileName(oFiles[iIndex]));

				if(!System.IO.File.Exists(sThumbnailFile))
				{
					CreateThumbnail(oFiles[iIndex], sThumbnailFile, iDimension);
				}
				else if(iIndex < oFiles.Length)
				{
					// Both times are read in UTC, so the comparison does not depend on local time
					// zone settings.
					var thumbnailTime = System.IO.File.GetLastWriteTimeUtc(sThumbnailFile);
					var photoTime = System.IO.File.GetLastWriteTimeUtc(oFiles[iIndex]);

					// A thumbnail older than its photo is deleted and rebuilt here.
					if(photoTime > thumbnailTime)
					{
						System.IO.File.Delete(sThumbnailFile);
						CreateThumbnail(oFiles[iIndex], sThumbnailFile, iDimension);
					}
				}
			}
		}

		/// <summary>
		/// Loads the photo, applies its orientation, resizes it and saves the result at the
		/// thumbnail path. Errors are logged and leave no new thumbnail, so a missing file is tried
		/// again on the next refresh.
		/// </summary>
		private static void CreateThumbnail(string x_sPhotoFile, string x_sThumbnailFile, int x_iDimension)
		{
			try
			{
				using(var source = System.Drawing.Image.FromFile(x_sPhotoFile))
				{
					System.Drawing.Image oriented = null, image = null;
					try
					{
						oriented = Imaging.Actions.Orientate(source);
						image = Imaging.ImageManager.Resize(oriented, x_iDimension, x_iDimension);
						image.Save(x_sThumbnailFile);
					}
					finally
					{
						// Orientate or Resize may hand back the very instance they received, so
						// identity checks keep the source (disposed by the using block) and shared
						// images from being disposed twice.
						if(image != null && image != oriented && image != source) image.Dispose();
						if(oriented != null && oriented != source) oriented.Dispose();
					}
				}
			}
			catch (Exception ex) { Logging.Log.Msg(ex); }
		}

		/// <summary>
		/// Deletes each thumbnail whose file name has no photo of the same name in the photo
		/// folder. Matching ignores case.
		/// </summary>
		private static void DeleteUnusedThumbnails(string x_sPath, string x_sThumbnailPath)
		{
			var iIndex = 0;

			var sPhotos = GetPhotoFiles(x_sPath, FileTypes.PhotoFiles());
			var sThumbnails = GetPhotoFiles(x_sThumbnailPath, FileTypes.PhotoFiles());

			var iCount = 0;
			// Sized to the thumbnail count as an upper bound. Only the first iCount entries are
			// filled.
			var oDelete = new string[sThumbnails.Length];

			while(iIndex < sThumbnails.Length)
			{
				// BinarySearch needs sPhotos sorted in an order consistent with OrdinalIgnoreCase.
				// The key rebuilds the photo path from the folder and the thumbnail name, so it
				// only matches paths listed in that same form.
				if(Array.BinarySearch(sPhotos, System.IO.Path.Combine(x_sPath, System.IO.Path.GetFileName(sThumbnails[iIndex])), StringComparer.OrdinalIgnoreCase) < 0)
					oDelete[iCount++] = sThumbnails[iIndex];

				iIndex ++;
			}

			// Deletion waits until the scan is done. A file that cannot be deleted is skipped
			// silently.
			for(iIndex = 0; iIndex < iCount; iIndex ++)
			{
				try
				{
					System.IO.File.Delete(oDelete[iIndex]);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Delete a file from the filesystem with error handling
		/// </summary>
		/// <param name="path">Full Path</param>
		public static bool DeleteFile(string path)
		{
			try
			{
				// File.Delete does not throw for a file that does not exist, so that case also
				// returns true.
				System.IO.File.Delete(path);
				return true;
			}
			catch(Exception ex)
			{
				// Failure is logged through DisplayError and reported as false instead of
				// throwing.
				DisplayError("Delete File Error\n" + ex.Message, ex);
				return false;
			}
		}
		#endregion

		#region Events and Delegates
		public class NewPhotoLoadedEventArgs : EventArgs
		{
			public readonly System.Drawing.Size Size;
			public readonly string Path;
			public NewPhotoLoadedEventArgs(System.Drawing.Size size, string strPath)
			{
				this.Size = size;
				this.Path = strPath;
			}
		}
		public static event NewPhotoLoadedEventHandler NewPhotoLoaded;
		public delegate void NewPhotoLoadedEventHandler(object Sender, NewPhotoLoadedEventArgs e);
		/// <summary>
		/// Raised with a null sender because the class is static. Nothing happens when no handler
		/// is attached.
		/// </summary>
		public static void OnNewPhotoLoaded(NewPhotoLoadedEventArgs e)
		{
			if(NewPhotoLoaded != null)
			{
				NewPhotoLoaded(null, e);
			}
		}


		public class PhotoEventArgs : EventArgs
		{
			public readonly string Path;
			public PhotoEventArgs(string strPath)
			{
				this.Path = strPath;
			}
		}
		public static event PhotoModifiedEventHandler PhotoModified;
		public delegate void PhotoModifiedEventHandler(object Sender, PhotoEventArgs e);
		public static void OnPhotoModified(PhotoEventArgs e)
		{
			if(PhotoModified != null)
			{
				PhotoModified(null, e);
			}
		}


		public class PhotoCancelEventArgs : EventArgs
		{
			public readonly string Path;
			/// <summary>
			/// Writable so that BeforePhotoDelete handlers can set it. The raiser can read it from
			/// e after OnBeforePhotoDelete returns.
			/// </summary>
			public bool Cancel;
			public PhotoCancelEventArgs(string strPath)
			{
				this.Path = strPath;
			}
		}
		public static event BeforePhotoDeleteEventHandler BeforePhotoDelete;
		public delegate void BeforePhotoDeleteEventHandler(object Sender, PhotoCancelEventArgs e);
		public static void OnBeforePhotoDelete(PhotoCancelEventArgs e)
		{
			if(BeforePhotoDelete != null)
			{
				BeforePhotoDelete(null, e);
			}
		}
		public static event AfterPhotoDeleteEventHandler AfterPhotoDelete;
		public delegate void AfterPhotoDeleteEventHandler(object Sender, PhotoEventArgs e);
		public static void OnAfterPhotoDelete(PhotoEventArgs e)
		{
			if(AfterPhotoDelete != null)
			{
				AfterPhotoDelete(null, e);
			}
		}


		public class BeforePhotoRenameEventArgs : EventArgs
		{
			public readonly string Path;
			/// <summary>
			/// NewFilename is writable by handlers, while Cancel is fixed when the args are
			/// constructed.
			/// </summary>
			public string NewFilename;
			public readonly bool Cancel;
			public BeforePhotoRenameEventArgs(string strPath, string sNewFilename, bool booCancel)
			{
				this.Path = strPath;
				this.NewFilename = sNewFilename;
				this.Cancel = booCancel;
			}
		}
		public static event BeforePhotoRenameEventHandler BeforePhotoRename;
		public delegate void BeforePhotoRenameEventHandler(object Sender, BeforePhotoRenameEventArgs e);
		public static void OnBeforePhotoRename(BeforePhotoRenameEventArgs e)
		{
			if(BeforePhotoRename != null)
			{
				BeforePhotoRename(null, e);
			}
		}
		public class AfterPhotoRenameEventArgs : EventArgs
		{
			public readonly string Path;
			public readonly string NewFilename;
			public AfterPhotoRenameEventArgs(string strPath, string strNewFilename)
			{
				this.Path = strPath;
				this.NewFilename = strNewFilename;
			}
		}
		public static event AfterPhotoRenameEventHandler AfterPhotoRename;
		public delegate void AfterPhotoRenameEventHandler(object Sender, AfterPhotoRenameEventArgs e);
		public static void OnAfterPhotoRename(AfterPhotoRenameEventArgs e)
		{
			if(AfterPhotoRename != null)
			{
				AfterPhotoRename(null, e);
			}
		}

		public static event ImportImagesEventHandler ImportImages;
		public delegate void ImportImagesEventHandler(object Sender, EventArgs e);
		public static void OnImportImages(EventArgs e)
		{
			if(ImportImages != null)
			{
				ImportImages(null, e);
			}
		}
		#endregion
	}

	/// <summary>
	/// A value type, so each assignment or property read yields an independent copy of all four
	/// values.
	/// </summary>
	public struct SliderValues
	{
		private int _contrast;
		private int _brightness;
		private int _gamma;
		private int _saturation;

		public int Contrast { get { return _contrast; } set { _contrast = value; } }
		public int Brightness { get { return _brightness; } set { _brightness = value; } }
		public int Gamma { get { return _gamma; } set { _gamma = value; } }
		public int Saturation { get { return _saturation; } set { _saturation = value; } }
	}
}
