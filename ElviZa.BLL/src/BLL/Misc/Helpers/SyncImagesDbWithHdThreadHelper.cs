/*
 * Brings catalog image files on disk in line with the image records in the database, using several
 * worker threads. Start launches workers on DoWork. Each worker takes the last record from the
 * shared collection under lock(this) and resolves its file path, either from an existing file with
 * the same hash or from a path it builds. Missing or empty files are rewritten from the stored
 * bytes, existing files are adjusted to a minimum size, and the record is saved. ErrorCount,
 * ItemsProcessed and SkippedImages collect the outcome. WaitForFinsih polls until every worker is
 * done.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using ElviZa.BLL.Managers;
using ElviZa.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using Utils;
using Utils.DataTypes;
using Utils.Sys;
using static Utils.Misc;
using ElviZa.DAL.DatabaseSpecific;

namespace ElviZa.BLL.Misc.Helpers
{
    /// <summary>
    /// Workers take images from a shared collection, bring each one's file on disk in line with the
    /// database copy and adjust it to the minimum size.
    /// </summary>
    public class SyncImagesDbWithHdThreadHelper
    {
        #region Members
        /// <summary>
        /// Shrinks as workers take records from its end, each removal made under lock(this).
        /// </summary>
        IEntityCollection2  _ImagesForSaveing;
        ExcludeIncludeFieldsList    _ExcludeFieldList;
        
        List<ThreadHelper>  _ThreadHelperList;

        CancelableObject    _CancelableObject;

        /// <summary>
        /// Backing delegate for FileProcessingProgress; the custom add and remove accessors combine
        /// handlers into it.
        /// </summary>
        EventHandler<ImageManager.FileProcessingProgressEventArgs> FileProcessingProgressEventHandlerDelegate;

        /// <summary>
        /// Not locked when incremented. One image can add more than once; a recreated file with a
        /// hash mismatch adds two.
        /// </summary>
        public int      ErrorCount { get; set; }
		public int      ItemsCountOverall { get; set; }
		/// <summary>
		/// Counts null-data skips, recreated missing files and images saved at the end. Images
		/// handled by the last-chance write-back are not counted.
		/// </summary>
		public int      ItemsProcessed { get; set; }
		public string   LocalBasePath { get; set; }

        public List<string> SkippedImages { get; set; }

        public bool     Cancel
        {
            get {
                // Read before each image a worker takes.
                return _CancelableObject.Cancel;
            }
            set {
                lock(_CancelableObject)
                {
                    // Unlike the import helper, the separator is always added, even to an empty
                    // reason.
                    _CancelableObject.CancellationReason += ", " + value;
                }
            }
        }

        #endregion // Members

        #region construction

        /// <summary>
        /// The overall count is taken once, from the collection's size at construction.
        /// </summary>
        public SyncImagesDbWithHdThreadHelper(string x_LocalBasePath, IEntityCollection2 x_ImagesForSaving, ExcludeIncludeFieldsList x_NotLoadedFields, CancelableObject x_CancelObject)
		{
			LocalBasePath			= x_LocalBasePath;
		    _ImagesForSaveing       = x_ImagesForSaving;
            _ExcludeFieldList       = x_NotLoadedFields;
            _CancelableObject       = x_CancelObject;
            _ThreadHelperList       = new List<ThreadHelper>();
            ErrorCount              = 0;
		    ItemsCountOverall       = _ImagesForSaveing.Count;
		    ItemsProcessed          = 0;
            SkippedImages           = new List<string>();
        }
        #endregion // construction

        #region Events
        public event EventHandler<ImageManager.FileProcessingProgressEventArgs> FileProcessingProgress
        {
            add
            {
                FileProcessingProgressEventHandlerDelegate += value;
            }
            remove
            {
                FileProcessingProgressEventHandlerDelegate -= value;
            }
        }

        /// <summary>
        /// The delegate is copied to a local first, so a handler removed between the null check and
        /// the call cannot make the call fail.
        /// </summary>
        protected virtual void OnFileProcessingProgress(ImageManager.FileProcessingProgressEventArgs e)
        {
            EventHandler<ImageManager.FileProcessingProgressEventArgs> handler = FileProcessingProgressEventHandlerDelegate;
            if (handler != null)
                handler(this, e);
        }
        #endregion // Events

        #region Public method
        /// <summary>
        /// Starts exactly x_ThreadCount workers. With 0 or less none start, and WaitForFinsih then
        /// returns at once.
        /// </summary>
        public void Start(int x_ThreadCount)
        {
            lock (this)
            {
                // Create and start worker threads
                while (x_ThreadCount > 0)
                {
                    ThreadHelper th = new ThreadHelper(new ThreadHelper.DoWorker(DoWork));
                    th.UserObject = string.Format("getimages_thread_{0}", x_ThreadCount);

                    _ThreadHelperList.Add(th);
                    th.Start();
                    --x_ThreadCount;
                }
            }
        }

        /// <summary>
        /// With no workers the loop never runs. Otherwise it sleeps once more after the last check
        /// before returning.
        /// </summary>
        public void WaitForFinsih(int x_ms)
        {
            int count = 0;
            while (count < _ThreadHelperList.Count)
            {
                count = 0;
                foreach (ThreadHelper th in _ThreadHelperList)
                {
                    if (th.IsDone)
                        count++;
                }

                Thread.Sleep(x_ms);
            }
        }

        private void RemoveFinishedThreads()
        {
            List<ThreadHelper> doneThreads = new List<ThreadHelper>();
            foreach (ThreadHelper th in _ThreadHelperList)
            {
                if (th.IsDone)
                    doneThreads.Add(th);
            }

            foreach (ThreadHelper th in doneThreads)
                _ThreadHelperList.Remove(th);
        }

        #endregion // Public method

        #region Private methods
        /// <summary>
        /// Each worker makes its own ImageManager and reads the minimum size and the move target
        /// once.
        /// </summary>
        private void DoWork()
        {
            ImageManager im = new ImageManager();

            // The minimum size depends on the current database profile and language.
            Size mimSize = ImageResolutions.GetMinimumImageSize(MyHelper.GetAppDBProfileName(), MyHelper.GetAppDBLanguage());
            string originalFilesMovedTo = AppHelper.GetImageMoveChosenAdjustedFilesTo();

            // Images are taken from the end of the collection and removed under the lock; the
            // count is rechecked inside. A cancel stops the worker before its next image.
            while (_ImagesForSaveing.Count > 0 && !Cancel)
            {
                ApImagesEntity image;
                lock (this)
                {
                    if (_ImagesForSaveing.Count == 0)
                        break;

                    // Taking the last element means the collection is worked from back to front.
                    image = (ApImagesEntity) _ImagesForSaveing[_ImagesForSaveing.Count - 1];
                    _ImagesForSaveing.RemoveRoutedToParent(image);
                }

                // Holds the database bytes after they are written to a file and cleared from the
                // record, for the last-chance check below.
                byte[] images = null;

                // When no path exists and a built path is used, nothing writes that file before
                // the adjustment step. The step then finds it missing, records an EMERGENCY entry
                // and saves the built path. The built path needs a hash of at least 31 characters.
                if (string.IsNullOrEmpty(image.RelativePath))
                {
                    // An image without a path takes the first existing file with the same MD5
                    // hash, if there is one.
                    if (ElviZa.BLL.Helper.FileHashDictionary.Instance.ContainsKey(image.Hash) && File.Exists(ElviZa.BLL.Helper.FileHashDictionary.Instance.GetByHash(image.Hash).FirstOrDefault() ?? ""))
                    {
                        // The matching path is used exactly as the hash index returns it.
                        image.RelativePath = ElviZa.BLL.Helper.FileHashDictionary.Instance.GetByHash(image.Hash).FirstOrDefault();
                    }
                    else if(image.ImageData == null)
                    {
                        lock(this)
                            SkippedImages.Add(string.Format("{0} consists of 'null' value and is missing in catalog!", image.Filename));

                        ++ErrorCount;
                        ++ItemsProcessed;
                        continue;
                    }
                    else
                    {
                        // Otherwise the path is built from the hash: first character, next 30
                        // characters, then the full hash plus .jpg, under a test404 folder.
                        image.RelativePath = LocalBasePath + "\\catalog\\test404/" + Path.Combine(image.Hash.Substring(0, 1), image.Hash.Substring(1, 30), image.Hash + ".jpg");
                    }
                }
                else if (!File.Exists(image.RelativePath) || new FileInfo(image.RelativePath).Length == 0)
                {
                    if (ElviZa.BLL.Helper.FileHashDictionary.Instance.ContainsKey(image.Hash) && File.Exists(ElviZa.BLL.Helper.FileHashDictionary.Instance.GetByHash(image.Hash).FirstOrDefault() ?? ""))
                    {
                        image.RelativePath = ElviZa.BLL.Helper.FileHashDictionary.Instance.GetByHash(image.Hash).FirstOrDefault();
                    }
                    else
                    {
                        lock(this)
                            SkippedImages.Add(string.Format("{0} was missing at '{1}' - recreating file from database.", image.ApImageId, image.RelativePath));
                        
                        // Counted as processed and as an error before the rewrite is even tried.
                        ++ErrorCount;
                        ++ItemsProcessed;


                        try
                        {
                            // The file name becomes the path's stem plus ".jpg", whatever the
                            // path's own extension is.
                            image.Filename = Path.GetFileNameWithoutExtension(image.RelativePath) + ".jpg";

                            // A missing or empty file is rewritten from the database bytes and its
                            // MD5 is checked; the record is saved only when the hash matches.
                            using (FileStream fs = new FileStream(image.RelativePath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                            {
                                // OpenOrCreate keeps any old content, so the file is truncated
                                // before the stored bytes are written.
                                fs.SetLength(0);
                                fs.Write(image.ImageData, 0, image.ImageData.Length);
                                fs.Close();
                            }

                            images = image.ImageData;
                            // The bytes move to the local images and the record's copy is cleared.
                            image.ImageData = null;

                            using (StreamWriter sw = new StreamWriter(image.RelativePath + ".log.txt", true))
                            {
                                sw.WriteLine("Image file '{0}' recreated on '{1}'", image.Filename, DateTime.Now);
                            }
                        }
                        catch (Exception)
                        {
                            // expected behavior every known exception may happen here. due to data inconsistencies or user error
                            // with the links to imagefilenames
                        }

                        // The hash is computed even if the rewrite threw; a mismatch only adds a
                        // skip entry and leaves the record unsaved.
                        var md5 = Utils.DataManipulation.Hash.ComputeMD5FileHash(image.RelativePath);
                        if (md5 != image.Hash)
                        {
                            ++ErrorCount;
                            lock (this)
                                SkippedImages.Add(string.Format("Download or creation of image {0}: {1} failed, due to md5 hash mismatch", image.ApImageId, image.RelativePath));
                        }
                        else
                        {
                            image.Save();
                        }
                        // Recreated files skip the size adjustment and the final save for this
                        // pass.
                        continue;
                    }
                }

                string dummy = "";
                Size adjustedsize;
                // The checks short-circuit: the in-use test runs only on existing files, the
                // adjustment only on files not in use, and dummy is set only once the in-use test
                // has run.
                if (File.Exists(image.RelativePath) && im.IsFileInUse(image.RelativePath, out dummy) == false && im.ImageAdjustToMinimumSize(image.RelativePath, mimSize, originalFilesMovedTo, out adjustedsize))
                {
                    // Saved when the image has no related stock item, or its adjusted width
                    // changed and is over 150 pixels.
                    if (image.LastRelatedStockItemID == null || (adjustedsize.Width != (image.ExtraInfoDisplayWidth ?? 0) && adjustedsize.Width > 150))
                    {
                        // For example, a stock-related image with width 800 adjusted to 640 is
                        // saved. Adjusted to 800 it is reported as already adjusted, and a null
                        // width counts as 0, so 120 is reported too.
                        if(new FileInfo(image.RelativePath).Extension.Contains("png"))
                        {
                            // A png is replaced by a jpg of the same name, which is deleted first
                            // and then rewritten from the database bytes.
                            image.RelativePath = Path.ChangeExtension(image.RelativePath, null) + ".jpg";
                            // Only the jpg of the same name is deleted; the png itself stays on
                            // disk.
                            new FileInfo(image.RelativePath).Delete();
                        }

                        if (!File.Exists(image.RelativePath) || new FileInfo(image.RelativePath).Length == 0)
                        {
                            // Null stored data counts as empty, so nothing is written and only the
                            // changed path and name are saved.
                            var bytes = image.ImageData ?? new byte[0];

                            image.Filename = Path.GetFileNameWithoutExtension(image.RelativePath) + ".jpg";

                            if (bytes.Length > 0)
                            {
                                using (FileStream fs = new FileStream(image.RelativePath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                                {
                                    fs.SetLength(0);
                                    fs.Write(bytes, 0, bytes.Length);
                                    fs.Close();
                                }

                                images = image.ImageData;
                                image.ImageData = null;

                                using (StreamWriter sw = new StreamWriter(image.RelativePath + ".log.txt", true))
                                {
                                    sw.WriteLine("Image file '{0}' recreated on '{1}'", image.Filename, DateTime.Now);
                                }
                            }
                        }

                        // don't forget to save the new paths
                        image.Save();
                    }
                    else
                    {
                        // Counted as an error and left unsaved.
                        ++ErrorCount;
                        lock (this)
                            SkippedImages.Add(string.Format("Price image {0}: {1} had already been adjusted", image.ApImageId, image.RelativePath));
                    }
                }   
                else
                {
                    // A non-empty dummy names the process holding the file; such images are
                    // skipped.
                    if(string.IsNullOrEmpty(dummy) == false)
                    {
                        ++ErrorCount;
                        lock (this)
                            SkippedImages.Add(string.Format("Can't handle {0} YET! File {1} is in use by {2}, will create deadlock!", image.ApImageId, image.RelativePath, dummy));
                    }
                    else
                    {
                        // Reached when the file is missing or the adjustment returned false with
                        // no process named. An existing file is overwritten with the stored bytes,
                        // if there are any.
                        ++ErrorCount;

                        if (File.Exists(image.RelativePath))
                        {
                            // Without stored bytes the file is left as it is, but the record is
                            // still saved.
                            var bytes = image.ImageData;

                            image.Filename = Path.GetFileNameWithoutExtension(image.RelativePath) + ".jpg";

                            if (bytes != null && bytes.Length > 0)
                            {
                                using (FileStream fs = new FileStream(image.RelativePath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                                {
                                    fs.SetLength(0);
                                    fs.Write(bytes, 0, bytes.Length);
                                    fs.Close();
                                }

                                images = image.ImageData;
                                image.ImageData = null;

                                using (StreamWriter sw = new StreamWriter(image.RelativePath + ".log.txt", true))
                                {
                                    sw.WriteLine("Image file '{0}' recreated on '{1}'", image.Filename, DateTime.Now);
                                }
                            }
                            
                            // don't forget to save the new paths
                            image.Save();
                        }
                        else
                        {
                            lock (this)
                                SkippedImages.Add(string.Format("Can't handle {0} EMERGENCY! File {1} is MISSING, re-creation failed!", image.ApImageId, image.RelativePath));
                        }
                    }
                }


                // Last chance: database bytes taken earlier are written back when the file is
                // still missing.
                if ((string.IsNullOrEmpty(image.RelativePath) || File.Exists(image.RelativePath) == false) && images != null && images.Length > 0)
                {
                    // Writes the bytes taken earlier back to the record's path, then clears the
                    // record's copy and saves the record.
                    var bytes = images ?? image.ImageData;

                    if (bytes != null)
                    {
                        using (FileStream fs = new FileStream(image.RelativePath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                        {
                            fs.SetLength(0);
                            fs.Write(bytes, 0, bytes.Length);
                            fs.Close();
                        }

                        image.ImageData = null;

                        using (StreamWriter sw = new StreamWriter(image.RelativePath + ".log.txt", true))
                        {
                            sw.WriteLine("Image file '{0}' recreated on '{1}'", image.Filename, DateTime.Now);
                        }


                        // don't forget to save the new paths
                        image.Save();                        
                    }
                    else if(image.RelativePath.Contains("test404") == false)
                    {
                        lock (this)
                            SkippedImages.Add(string.Format("Can't recover image {0} - '{1}' from db", image.ApImageId, image.RelativePath));
                    }

                    // Skips the final save and the ItemsProcessed count for this image.
                    continue;
                }

                // Every image that reaches this point is saved and counted under lock(this).
                image.Save();
                lock (this)
                    ++ItemsProcessed;
            }
        }

        #endregion
    }
}
