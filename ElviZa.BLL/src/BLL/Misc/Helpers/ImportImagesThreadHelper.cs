/*
 * Downloads or copies the pictures of queued items on several worker threads, saves each one as a
 * catalog file, registers it in the database for its item and, for stock items, writes two
 * thumbnails next to it. Items enter as ItemInfo records holding ImageInfo lists, either through a
 * constructor or later through Add and AddRange. Start launches workers running DoWork plus one
 * watcher running ProcessResults. Each worker claims the next item by index from the shared queue
 * under lock(this) and moves it to the imported list when done. The watcher waits until the
 * imported count equals the queue count, waits for the workers to end and then updates every
 * imported stock item's related fields. WaitForFinsih blocks the caller until the workers and the
 * watcher are done.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Collections;
using System.Text.RegularExpressions;
using ElviZa.DAL.TypeClasses;
using eBay.Service.Core.Soap;

using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Drawing;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.BLL.Managers;

using Utils;
using Utils.Sys;
using Utils.Web;
using Utils.DataTypes;
using ElviZa.BLL;

namespace ElviZa.BLL.Misc.Helpers
{
    /// <summary>
    /// Queues items with picture lists, downloads them on worker threads into catalog folders,
    /// registers each file in the database and writes 180 and 355 pixel thumbnails for stock items.
    /// </summary>
    public class ImportImagesThreadHelper
    {
        /// <summary>
        /// Selects the destination folder in GetImageDestinationFolder and whether thumbnails are
        /// written and related fields updated. Unkown is the field's default value, and
        /// GetImageDestinationFolder throws for it.
        /// </summary>
        public enum ItemType
        {
            Unkown,
            StockItem,
            EBayItem,
        }

        /// <summary>
        /// One queued item. It is built by a ConvertToStockItemInfoList overload and then filled in
        /// by a worker with database ids and a failure count.
        /// </summary>
        public class ItemInfo
        {
            public int      ItemDBID;
            public string   ItemID;
            public string   SKU;
            public string   ItemTitle;
            
            /// <summary>
            /// Made unique by PathOrUrl both when the item is converted and again in InitClass.
            /// </summary>
            public List<ImageInfo>  Images;

            /// <summary>
            /// Receives the database id that AddImageFromFile returns for each stored picture. The
            /// Hashtable converter seeds it from the input's existing ids.
            /// </summary>
            public List<int>        ExistingImagesDBIDs;

            /// <summary>
            /// Number of this item's pictures whose processing threw an exception. The item is
            /// still moved to the imported list.
            /// </summary>
            public int      FailedDownloads;

            /// <summary>
            /// Set only by the Hashtable converter. A non-empty VariationValue becomes a filename
            /// suffix when the SKU is used as the filename.
            /// </summary>
            public string   VariationName;
            public string   VariationValue;

            public int ErrorRetries = 0;
            public DateTime LastDownloadTry;
        }

        /// <summary>
        /// One picture source. PathOrUrl is either a URL or a path; the other fields start as null,
        /// false or -1.
        /// </summary>
        public class ImageInfo
        {
            public string   PathOrUrl       = null;
            public string   LocalFile       = null;
            public bool     DeleteLocalFileAfterProcessing = false;
            public int      ImageDBID       = -1;

            public string   Hash            = null;

            /// <summary>
            /// Overwrites all five fields of an existing destination object. DoWork uses it to
            /// build the record stored under the picture's hashes.
            /// </summary>
            public static void Copy(ImageInfo x_Source, ImageInfo x_Dest)
            {
                x_Dest.PathOrUrl = x_Source.PathOrUrl;
                x_Dest.LocalFile = x_Source.LocalFile;
                x_Dest.DeleteLocalFileAfterProcessing = x_Source.DeleteLocalFileAfterProcessing;
                x_Dest.ImageDBID = x_Source.ImageDBID;
                x_Dest.Hash = x_Source.Hash;
            }
        }

        #region Members
        /// <summary>
        /// Shared queue. Items are only appended and never removed, which is what the index-based
        /// claiming in DoWork depends on.
        /// </summary>
        List<ItemInfo>  _ItemsForImporting;
        /// <summary>
        /// Finished items. Comparing its count with the queue count decides both when workers exit
        /// and when the watcher moves on.
        /// </summary>
        List<ItemInfo>  _ItemsImported;

        /// <summary>
        /// Worker threads. The list is locked while WaitForFinsih counts it and while
        /// RemoveFinishedThreads prunes it.
        /// </summary>
        List<ThreadHelper>  _ThreadHelperList;

        /// <summary>
        /// Watcher thread running ProcessResults. WaitForFinsih waits for it after all workers are
        /// done.
        /// </summary>
        ThreadHelper    _ThreadProcessResults;

        StatusPublisherHelper   _StatusPublisherHelper;

        bool                    _KeepExistingImages = false;
        /// <summary>
        /// Keyed by quick file hashes, not by URL. A hit lets DoWork treat an existing local file
        /// as current without making a HEAD request.
        /// </summary>
        Dictionary<string, ImageInfo>    _htImageInfoByUrl;
        /// <summary>
        /// Keyed by the MD5 of the download URL, a dash and the saved file length. Each value holds
        /// only the local path and the hash.
        /// </summary>
        Dictionary<string, ImageInfo>    _htImageInfoByKey;

        EbaySessionManager      _Esm;
        /// <summary>
        /// Last segment of the destination folder path. It starts empty, so files go straight into
        /// the eBay or catalog folder.
        /// </summary>
        string                  _CurrentSubfolder;

        string                  _SubfolderPrefix;

        int                     _ItemsInCurrentSubfolder;

        ItemType                _Itemtype;

        /// <summary>
        /// When true, items with at most one picture and no variation name are saved under their
        /// SKU instead of a name taken from the URL.
        /// </summary>
        bool                    _UseSkuAsFilename;

        /// <summary>
        /// Gates LogToFile. Nothing is added to SkippedImages while it is false.
        /// </summary>
        bool                    _Log;

        /// <summary>
        /// Cancel state shared with the caller. The Cancel property reads it and appends to its
        /// reason.
        /// </summary>
        CancelableObject        _CancelableObject;

        /// <summary>
        /// Number of items claimed but not yet finished. Added to the imported count, it gives the
        /// index of the next free item.
        /// </summary>
        int                     _ItemsInWork;

        List<string>            _UsedTempFiles;

        public int ErrorCount { get; set; }
		/// <summary>
		/// Counts items, not pictures. It starts at the initial queue size, grows with each
		/// AddRange call and is the divisor of the progress percentage.
		/// </summary>
		public int ItemsCountOverall { get; set; }
		/// <summary>
		/// Reset by Start and incremented under lock(this) once per finished item.
		/// </summary>
		public int ItemsProcessed { get; set; }
		public int ImagesSaved { get; set; }
		public int ImagesSkipped { get; set; }
		public int ImagesFailed { get; set; }
		/// <summary>
		/// Root of the eBay and catalog folders, and the prefix CreateUri puts in front of relative
		/// picture paths.
		/// </summary>
		public string LocalBasePath { get; set; }

        /// <summary>
        /// Hashed paths of the files registered in this run. The watcher clears the list once every
        /// item is imported.
        /// </summary>
        public List<string> _LockedFiles;

        /// <summary>
        /// Filled only by LogToFile, and only while _Log is true.
        /// </summary>
        public List<string> SkippedImages { get; set; }
        /// <summary>
        /// One "url: message" entry for each picture that failed, added under a lock on the list.
        /// </summary>
        public List<string> FailedImagesLog { get; set; }

        /// <summary>
        /// Being a set, it lists an item with several failed pictures only once.
        /// </summary>
        public HashSet<string>  ItemIDsWithFailedDownloads { get; set; }

        /// <summary>
        /// Despite its name this is a full Size passed to SaveImage. InitClass sets it to 0 by 0.
        /// </summary>
        public System.Drawing.Size SaveImageMinWidth { get; set; }

        #endregion // Members

        #region construction

        /// <summary>
        /// Takes an already prepared item list and no status publisher, and leaves the item type at
        /// its default.
        /// </summary>
        public ImportImagesThreadHelper(
            string x_LocalBasePath, 
            List<ItemInfo> x_ItemsForImporting,
            EbaySessionManager x_Esm,
            CancelableObject x_CancelObject)
        {
            InitClass(x_LocalBasePath, x_ItemsForImporting, x_Esm, null, x_CancelObject);
        }

        /// <summary>
        /// Converts stock items and their picture path lists into queue items and marks the run as
        /// a stock-item import.
        /// </summary>
        public ImportImagesThreadHelper(
            string x_LocalBasePath, 
            bool x_KeepExistingImages,
            Dictionary<StockItemEntity, List<string>> x_HashTableStockItem_Images, 
            EbaySessionManager x_Esm,
            StatusPublisherHelper x_Shp,
            CancelableObject x_CancelObject)
        {
            InitClass(x_LocalBasePath, ConvertToStockItemInfoList(x_HashTableStockItem_Images), x_Esm, x_Shp, x_CancelObject);

            _KeepExistingImages = x_KeepExistingImages;
            _Itemtype = ItemType.StockItem;
        }

        /// <summary>
        /// Each Hashtable key must be an int database id, and each value an object array in the
        /// layout the Hashtable converter expects.
        /// </summary>
        public ImportImagesThreadHelper(
            string x_LocalBasePath, 
            bool x_KeepExistingImages,
            Hashtable x_HashTableItem_Images, 
            EbaySessionManager x_Esm,
            StatusPublisherHelper x_Shp,
            CancelableObject x_CancelObject)
        {
            InitClass(x_LocalBasePath, ConvertToStockItemInfoList(x_HashTableItem_Images), x_Esm, x_Shp, x_CancelObject);

            _KeepExistingImages = x_KeepExistingImages;
            _Itemtype = ItemType.StockItem;
        }


        /// <summary>
        /// Setup shared by every constructor. It de-duplicates pictures, resets all counters and
        /// collections, and creates the lookup tables and the file list.
        /// </summary>
        private void InitClass(
            string x_LocalBasePath, 
            List<ItemInfo> x_ItemsForImporting,
            EbaySessionManager x_Esm,
            StatusPublisherHelper x_Shp,
            CancelableObject x_CancelObject)
        {
            // A null list becomes an empty one, so ItemsCountOverall starts at 0 and the workers
            // exit at once.
            if(x_ItemsForImporting == null)
                x_ItemsForImporting = new List<ItemInfo>();

            // make sure item's images are unique
            foreach(ItemInfo item in x_ItemsForImporting)
            {
                if(item.Images == null || item.Images.Count == 0)
                    continue;

                // Pictures with the same path or URL are kept only once per item.
                item.Images = item.Images.Distinct(img => img.PathOrUrl).ToList();
            }

            _ItemsForImporting      = x_ItemsForImporting;
		    LocalBasePath           = x_LocalBasePath;
		    _ItemsImported          = new List<ItemInfo>();
		    _ThreadHelperList       = new List<ThreadHelper>();
		    // Counts items, not pictures: for example, 3 items with 5 pictures each give 3.
		    ItemsCountOverall       = _ItemsForImporting.Count();
		    ItemsProcessed          = 0;
		    ImagesSaved             = 0;
		    ImagesSkipped           = 0;
            ImagesFailed            = 0;
            SkippedImages           = new List<string>();            
            FailedImagesLog         = new List<string>();

            ItemIDsWithFailedDownloads  = new HashSet<string>();

            _LockedFiles            = new List<string>();

            _htImageInfoByUrl       = new Dictionary<string, ImageInfo>();
            _htImageInfoByKey       = new Dictionary<string, ImageInfo>();

            _Esm                    = x_Esm;

            _CurrentSubfolder       = "";
            _ItemsInCurrentSubfolder = 0;

            _SubfolderPrefix        = @"\";

            _StatusPublisherHelper  = x_Shp;

            _CancelableObject       = x_CancelObject;

            int minWidth = 0;
            int minHeight = 0;

            // Both minimum dimensions are zero here.
            SaveImageMinWidth       = new System.Drawing.Size(minWidth, minHeight);

            _UsedTempFiles       = new List<string>();

        }
        #endregion // construction

        #region Public method

        /// <summary>
        /// Converts without the lock flag, then appends to the queue under lock(this).
        /// </summary>
        public void AddRange(Dictionary<StockItemEntity, List<string>> x_HashTableStockItem_Images)
        {
            AddRange(x_HashTableStockItem_Images, false);
        }

        /// <summary>
        /// x_OutOfSyncSafe only makes the converter lock its own local result list. Appending to
        /// the shared queue is locked either way.
        /// </summary>
        public void AddRange(Dictionary<StockItemEntity, List<string>> x_HashTableStockItem_Images, bool x_OutOfSyncSafe)
        {
            List<ItemInfo> iteminfos = ConvertToStockItemInfoList(x_HashTableStockItem_Images, x_OutOfSyncSafe);

            // Locked because workers read the queue and its count while items are added.
            lock(this)
            {
                _ItemsForImporting.AddRange(iteminfos);
                ItemsCountOverall += (iteminfos.Count());
            }
        }

        /// <summary>
        /// Wraps the single item in a one-entry dictionary and adds it with the lock flag set.
        /// </summary>
        public void Add(StockItemEntity x_StockItem, List<string> x_Images)
        {
            var dict = new Dictionary<StockItemEntity, List<string>>();
            dict[x_StockItem] = x_Images;

            AddRange(dict, true);
        }

        /// <summary>
        /// Resets ItemsProcessed and the in-work count, starts the workers and then starts the
        /// watcher. For example, x_ThreadCount 3 with a non-empty queue starts workers named
        /// getimages_thread_3, _2 and _1. A value of 0 or less starts no workers, only the watcher.
        /// </summary>
        public void Start(int x_ThreadCount)
        {
            ItemsProcessed = 0;

            // Create and start worker threads
            _ItemsInWork = 0;

            // Stops adding threads once the queue is empty, so at least one worker is always
            // started.
            while(x_ThreadCount > 0)
            {
                ThreadHelper th = new ThreadHelper(new ThreadHelper.DoWorker(DoWork));
                // The number in the name counts down from x_ThreadCount.
                th.UserObject = string.Format("getimages_thread_{0}", x_ThreadCount);

                _ThreadHelperList.Add(th);
                th.Start();

                if (_ItemsForImporting.Count() == 0)
                    break;

                --x_ThreadCount;
            }

            // Create and start thread that is watchoing results from each worker thread
            _ThreadProcessResults = new ThreadHelper(new ThreadHelper.DoWorker(ProcessResults));
            _ThreadProcessResults.UserObject = string.Format("getimages_processresults");
            _ThreadProcessResults.Start();
        }

        /// <summary>
        /// Polls every x_ms until all workers report done, then waits for the watcher thread in 200
        /// ms steps.
        /// </summary>
        public void WaitForFinsih(int x_ms)
        {
            int count = 0;
            // Each pass counts the finished workers under the list lock, because the watcher may
            // remove finished workers from the list at the same time. The list count is read again
            // on each pass, so it follows those removals.
            while (count < _ThreadHelperList.Count)
            {
                count = 0;
                lock (_ThreadHelperList)
                {
                    foreach (ThreadHelper th in _ThreadHelperList)
                    {
                        if(th.IsDone)
                            count++;
                    }
                }

                Thread.Sleep(x_ms);
            }

            // The watcher does the final database updates, so returning before it finishes would
            // leave stock items not yet updated.
            while(_ThreadProcessResults.IsDone == false)
                Thread.Sleep(200);
        }

        /// <summary>
        /// Called only by the watcher. Finished workers are collected first and removed afterwards,
        /// so the list is not changed while it is being enumerated.
        /// </summary>
        private void RemoveFinishedThreads()
        {
            List<ThreadHelper> doneThreads = new List<ThreadHelper>();
            foreach (ThreadHelper th in _ThreadHelperList)
            {
                if (th.IsDone)
                    doneThreads.Add(th);
            }

            lock (_ThreadHelperList)
                foreach (ThreadHelper th in doneThreads)
                    _ThreadHelperList.Remove(th);
        }

        /// <summary>
        /// Tries the numbered picture names 1 to 21 in turn and keeps the last one that downloads;
        /// the first failure stops the search.
        /// </summary>
        private string GetEPSUrlWithHighestResolutionAvaliable(WebClientEx x_Wc, string x_Url)
        {
            x_Url = Regex.Replace(x_Url, @"^(http|https|ftp):\/\/", "");
            string newUrl = "";
            string[] pics = @"$_1.JPG,$_2.JPG,$_3.JPG,$_4.JPG,$_5.JPG,$_6.JPG,$_7.JPG,$_8.JPG,$_9.JPG,$_10.JPG,$_11.JPG,$_12.JPG,$_13.JPG,$_14.JPG,$_15.JPG,$_16.JPG,$_17.JPG,$_18.JPG,$_19.JPG,$_20.JPG,$_21.JPG".Split(',');
            foreach (string s in pics)
            {
                // The replacement needs the path to end in _0 followed by .jpg, .png or .gif (any
                // case). Otherwise newUrl equals x_Url.
                newUrl = Regex.Replace(x_Url, @"(.*)_0(\.jpg|\.png|\.gif)", @"$1" + s, RegexOptions.IgnoreCase);
                try
                {
                    // Only success matters here; the downloaded bytes are not kept.
                    byte[] buffer = DownloadData("http://" + newUrl, x_Wc);
                    x_Url = newUrl;
                    continue;
                }
                catch
                {
                    break;
                }

            }
            return x_Url;
        }
        #endregion // Public method

        #region Private methods
        /// <summary>
        /// Worker loop: claims the next unclaimed item by index, so items are handed out in list
        /// order, and returns once every item is imported or in work.
        /// </summary>
        private void DoWork()
        {
            // Both settings are read once per worker and apply to all of its items.
            bool forcedownload = AppHelper.IsForceEbayPicturesReDownloadEnabled();
            bool eps_highest = AppHelper.IsGetHighestEPSImageResolutionEnabled();

            ItemInfo currentitem;

            // Each worker owns one manager and one web client for its whole run, and both are
            // disposed when the worker returns.
            using (StockItemManager sim = new StockItemManager())
            using (var wc = new WebClientEx())
            {
                while (true)
                {
                    // An unlocked pre-check. A worker that finds nothing left returns, so items
                    // added after every worker has returned are not picked up by those workers.
                    if (_ItemsImported.Count + _ItemsInWork < _ItemsForImporting.Count)
                    {
                        lock (this)
                        {
                            // Rechecked under the lock because another worker may have claimed the
                            // last item between the unlocked test and here.
                            if (_ItemsImported.Count + _ItemsInWork >= _ItemsForImporting.Count)
                                continue;

                            // Imported plus in-work count is the index of the next free item, e.g.
                            // 3 imported and 2 in work gives index 5. This only holds while items
                            // are appended and never removed.
                            currentitem = _ItemsForImporting[_ItemsImported.Count + _ItemsInWork];
                            _ItemsInWork++;
                        }

                        // Called once per item, before that item's pictures are added through the
                        // same manager.
                        sim.ClearExistingImageDBIDs();

                        foreach (var image in currentitem.Images)
                        {
                            if(image.PathOrUrl == null)
                                continue; // skip

                            var Url = image.PathOrUrl.Replace("http:.", "http://");

                            try
                            {
                                // The file name is chosen from the picture's original PathOrUrl,
                                // before the URL rewriting below.
                                string destFile = GetFilenameForItemImage(currentitem, image);

                                // Picture URLs of the form /s123-name.jpg carry a size; the size
                                // digits are stripped to /s- before download.
                                if (Url.StartsWith("http"))
                                {
                                    // check Eps-url - remove size from filename
                                    Match match = Regex.Match(Url, @"\/s[DILTZ]?\d*-\w*\.jpg", RegexOptions.IgnoreCase);
                                    if (match.Success)
                                    {
                                        // test if size 1600 image is avvaliable
                                        if (eps_highest)
                                        {
                                            Url = GetEPSUrlWithHighestResolutionAvaliable(wc, Url);
                                        }

                                        Url = Regex.Replace(Url, @"^(http|https|ftp):\/\/", "");
                                        Url = Regex.Replace(Url, @"\/s[DILTZ]?\d*-", @"/s-");
                                        Url = @"http://" + Url;
                                    }
                                }

                                // A file that exists is taken as current unless the HEAD check
                                // below reports another status.
                                int statusCode = 200;

                                if (File.Exists(destFile))
                                {
                                    FileInfo fi = new FileInfo(destFile);

                                    var quickHash = MyHelper.QuickHashFromFile(destFile);
                                    // A local file whose quick hash was already seen in this run
                                    // counts as present, so no HEAD request is made for it.
                                    bool knownHash;
                                    lock (_htImageInfoByUrl)
                                        knownHash = _htImageInfoByUrl.ContainsKey(quickHash);
                                    if (knownHash)
                                    {
                                        statusCode = 200;
                                    }
                                    else
                                    {
                                        if (Url.StartsWith("http://i.ebayimg.com") && fi.Length > 0)
                                        {
                                            wc.HeadOnly = true;
                                            // Up to three tries, 300 ms apart. A response error
                                            // that carries no HTTP response gives status 0.
                                            int maxtries = 3;
                                            while (true)
                                            {
                                                try
                                                {
                                                    byte[] remotebuffer = wc.DownloadData(Url);
                                                    break;
                                                }
                                                catch (WebException wex)
                                                {
                                                    maxtries--;
                                                    if (maxtries <= 0)
                                                    {
                                                        // After three failed HEAD tries the HTTP status is
                                                        // kept; a non-200 status forces a fresh download
                                                        // below.
                                                        statusCode = wex.Response is HttpWebResponse ? (int)((HttpWebResponse)wex.Response).StatusCode : 0;
                                                        break;
                                                    }
                                                    Thread.Sleep(300);
                                                }

                                            }
                                        }
                                    }
                                }

                                // download new if file doesn't exits  or size is different
                                if (forcedownload == true || File.Exists(destFile) == false || statusCode != 200 || new FileInfo(destFile).Length != wc.ResponseContentLength)
                                {
                                    // Reached when downloads are forced, the file is missing, the
                                    // status is not 200, or the local length differs from
                                    // wc.ResponseContentLength. That value is whatever the last
                                    // response on this worker's client reported. Deleting the file
                                    // first means a failed download leaves no file at destFile.
                                    if(File.Exists(destFile))
                                        File.Delete(destFile);
                                    wc.HeadOnly = false;

                                    // The one-argument overload uses its own new client, not this
                                    // worker's client.
                                    byte[] buffer = DownloadData(Url);

                                    if (buffer != null)
                                    {
                                        HashSet<ImageHelper.ImageHelperProcessings> processing = new HashSet<ImageHelper.ImageHelperProcessings>();

										// Decoding the buffer here makes a non-image download fail
										// before anything is stored.
										using (Image sourceImage = Image.FromStream(new MemoryStream(buffer)))
                                        {
                                            // The source resolution is read before saving and
                                            // written onto the saved file afterwards.
                                            var dpi = sourceImage.HorizontalResolution;
                                            new FileInfo(destFile).Directory.Create();
                                            MyHelper.SaveImage(sourceImage, destFile, SaveImageMinWidth, processing);
                                            MyHelper.SetDPI(destFile, dpi);
                                        }

                                        // newInfo1 is a full copy of the picture with its
                                        // rewritten URL. newInfo2 carries only the hash and the
                                        // local file path.
                                        ImageInfo newInfo1 = new ImageInfo();
                                        ImageInfo newInfo2 = new ImageInfo();

                                        ImageInfo.Copy(image, newInfo1);
                                        newInfo2.Hash = newInfo1.Hash;

                                        newInfo1.PathOrUrl = Url;
                                        newInfo2.LocalFile = destFile;

                                        // This is the only place that takes both table locks,
                                        // always with the URL table first.
                                        lock (_htImageInfoByUrl)
                                        {
                                            try
                                            {
                                                // Both the saved file's hash and the raw download's
                                                // hash point to the same info, since re-encoding on
                                                // save can change the bytes.
                                                _htImageInfoByUrl[MyHelper.QuickHashFromFile(destFile)] = newInfo1;
                                                _htImageInfoByUrl[MyHelper.QuickHashFromStream(new MemoryStream(buffer))] = newInfo1;
                                            }
                                            catch (Exception)
                                            {
                                                // really shouldn't happen anyway
                                            }

											lock (_htImageInfoByKey)
											{
												try
												{
													// Key is the URL hash joined with the saved file
													// length, so one URL saved at two sizes gives two
													// entries.
													_htImageInfoByKey[MyHelper.SaveStringToMD5Hash(Url) + "-" + new FileInfo(destFile).Length] = newInfo2;
												}
												catch (Exception)
												{
												}
											}

                                        }
                                    }
                                    else
                                    {
                                        throw new Exception(string.Format("Import Ebay-Picture-Error: Item-ID: {0} - SKU: {1} - URL: {2} - File: {3} - Can't download.", currentitem.ItemID, currentitem.SKU, Url, destFile));
                                    }
                                }

                                // The file registered in the database and used for thumbnails is
                                // at the hashed path, not the download path.
                                destFile =  MyHelper.BuildHashedFilePath(destFile);

                                // Added under the list's own lock, because several workers add
                                // files at once.
                                lock (_LockedFiles)
                                    _LockedFiles.Add(destFile);

                                // Stores the file under the item's database id. The returned image
                                // id is kept on the item.
                                currentitem.ExistingImagesDBIDs.Add(sim.AddImageFromFile(destFile, currentitem.ItemDBID));

                                // Counters are incremented under lock(this), because ++ on a
                                // shared property is not atomic.
                                lock (this)
                                    ImagesSaved++;


                                // eBay items and items of unknown type get no thumbnails.
                                switch (_Itemtype)
                                {
                                    case ItemType.EBayItem:
                                        break;

                                    case ItemType.StockItem:
                                        {
                                            // Thumbnails are written as destFile plus ".180.jpg"
                                            // and ".355.jpg". If saving one fails, the picture is
                                            // counted as failed even though it is already
                                            // registered and counted in ImagesSaved.
                                            using (Image im1 = Image.FromFile(destFile))
                                            {
                                                if (!HelperClasses.GraphicsFunctions.GetImageThumbnail(im1, new System.Drawing.Size(180, 180)).Save(destFile + ".180.jpg", System.Drawing.Imaging.ImageFormat.Jpeg))
                                                    throw new Exception(string.Format("Can'save Thumbnail 180x180 of '{0}'.", destFile));

                                                if (!HelperClasses.GraphicsFunctions.GetImageThumbnail(im1, new System.Drawing.Size(355, 355)).Save(destFile + ".355.jpg", System.Drawing.Imaging.ImageFormat.Jpeg))
                                                    throw new Exception(string.Format("Can'save Thumbnail 355x355 of '{0}'.", destFile));
                                            }

                                            break;
                                        }
                                }

                            }
                            catch (Exception x)
                            {
                                // Failures are handled per picture, so one bad picture does not
                                // stop the item's other pictures.
                                lock (this)
                                    ImagesFailed++;
                                currentitem.FailedDownloads++;
                                lock (ItemIDsWithFailedDownloads)
                                    ItemIDsWithFailedDownloads.Add(currentitem.ItemID);
                                // The heading argument is not stored; only "url: message" goes
                                // into the log list.
                                LogToErrorFile("Import Images", string.Format("{0}: {1}", Url, x.Message));
                            }
                        }

                        // The item counts as imported even if some of its pictures failed;
                        // FailedDownloads keeps that count.
                        lock (this)
                        {
                            _ItemsImported.Add(currentitem);
                            _ItemsInWork--;
                            ++ItemsProcessed;
                        }
                    }
                    else
                    {
                        // Returning ends this worker; the using blocks dispose its manager and
                        // client.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Watcher thread: polls until every queued item is imported, waits for workers to finish,
        /// then updates the related fields of each stock item.
        /// </summary>
        private void ProcessResults()
        {
            // Writes a log line only if files are already registered when the watcher starts.
            if (_LockedFiles.Count > 0)
            {
                Logfile.Write(string.Format("ImportImages: {0} ItemsProcessed - {1} Jobs in Queue", ItemsProcessed, _ThreadHelperList.Count));
            }
            while (true)
            {
                // Compared without a lock. An empty queue matches at once, so an empty run goes
                // straight to the final pass.
                if (_ItemsForImporting.Count() == _ItemsImported.Count())
                {
                    // Once every item is imported, the list of files registered in this run is
                    // emptied.
                    lock (_LockedFiles)
                        _LockedFiles.Clear();

                    // Waits in 400 ms steps for the workers to leave the list. A cancel ends the
                    // wait early.
                    while (_ThreadHelperList.Count > 0 && !Cancel)
                    {
                        RemoveFinishedThreads();
                        if (_StatusPublisherHelper != null)
                        {
                            _StatusPublisherHelper.IncreaseCommandCount();
                            _StatusPublisherHelper.SetStatusMessage("Image processing finished, waiting for download threads...");
                            // ItemsCountOverall of zero gives a division by zero here; the double
                            // result then goes to an int cast.
                            _StatusPublisherHelper.SetProgress((int) (100.0 / ItemsCountOverall * ItemsProcessed));
                            _StatusPublisherHelper.PublishState();
                        }
                        Thread.Sleep(400);
                    }

                    break;
                }
                else
                {
                    if (_StatusPublisherHelper != null)
                    {
                        _StatusPublisherHelper.IncreaseCommandCount();
                        _StatusPublisherHelper.SetStatusMessage("Creating Existing Images List");
                        // For example, 200 items with 50 processed give 100.0 / 200 * 50 = 25
                        // percent.
                        _StatusPublisherHelper.SetProgress((int)(100.0 / ItemsCountOverall * ItemsProcessed));
                        _StatusPublisherHelper.PublishState();
                    }
                    Thread.Sleep(200);
                }
            }

            // The final pass uses its own manager and reports 90 and then 100 percent.
            using (StockItemManager sim = new StockItemManager())
            {
                if (_StatusPublisherHelper != null)
                {
                    _StatusPublisherHelper.IncreaseCommandCount();
                    _StatusPublisherHelper.SetStatusMessage("Creating Existing Images List");
                    _StatusPublisherHelper.SetProgress(90);
                    _StatusPublisherHelper.PublishState();
                }

                // Covers every imported item, including items whose pictures partly failed.
                foreach (ItemInfo imported in _ItemsImported)
                {
                    switch (_Itemtype)
                    {
                        case ItemType.EBayItem:
                            break;

                        case ItemType.StockItem:
                            {
                                sim.UpdateRelatedStockItemForeignFields(imported.ItemDBID);
                                break;
                            }
                    }
                }
                if (_StatusPublisherHelper != null)
                {
                    _StatusPublisherHelper.IncreaseCommandCount();
                    _StatusPublisherHelper.SetStatusMessage("Creating Existing Images List finished.");
                    _StatusPublisherHelper.SetProgress(100);
                    _StatusPublisherHelper.PublishState();
                }
            }
        }

        /// <summary>
        /// A string starting with "http" in any case becomes an absolute URI. Anything else is
        /// joined to the base path.
        /// </summary>
        private Uri CreateUri(string x_File, string x_BasePathForRelativeFilenamePaths)
        {
            if (x_File.ToLower().StartsWith("http"))
            {
                return new Uri(x_File);
            }

            // The join is plain string concatenation with no separator added.
            return new Uri(x_BasePathForRelativeFilenamePaths + x_File);
        }

        private static List<ItemInfo> ConvertToStockItemInfoList(Dictionary<StockItemEntity, List<string>> x_HashTableStockItem_Images)
        {
            return ConvertToStockItemInfoList(x_HashTableStockItem_Images, false);
        }

        /// <summary>
        /// Builds one queue item per stock item, copying its id, item id, SKU and short
        /// description.
        /// </summary>
        private static List<ItemInfo> ConvertToStockItemInfoList(Dictionary<StockItemEntity, List<string>> x_HashTableStockItem_Images, bool x_OutOfSyncSafe)
        {
            List<ItemInfo> ret = new List<ItemInfo>();
            foreach (var v in x_HashTableStockItem_Images)
            {
                ItemInfo ii = new ItemInfo();
                ii.ItemDBID = v.Key.ID;
                ii.ItemID = v.Key.ItemID;
                ii.SKU = v.Key.SKU;
                ii.ItemTitle = v.Key.ShortDescription;

                ii.Images = new List<ImageInfo>();
                foreach(string image in v.Value)
                {
                    // Null or empty picture entries are dropped.
                    if (string.IsNullOrEmpty(image) == true)
                        continue;

                    var ImageInfo = new ImageInfo { PathOrUrl = image };
                    // get fixup images from EBay
                    if(image.StartsWith("http://i.ebayimg.com"))
                    {
                        string fixUp = image.Replace("http://i.ebayimg.com", "http://i.ebayimg.com/00");
                        if(fixUp.EndsWith(".1.jpg") || fixUp.EndsWith(".3.jpg") || fixUp.EndsWith(".8.jpg"))
                        {
                            fixUp = fixUp.Substring(0, fixUp.Length - 1) + ".PBND.jpg";
                            ImageInfo info1 = new ImageInfo { PathOrUrl = image };
                            ImageInfo info2 = new ImageInfo { PathOrUrl = fixUp };

                            while ((fixUp.EndsWith(@".jpg") && fixUp[fixUp.Length - 2] != '.') || fixUp[fixUp.Length - 2] == '0' && fixUp[fixUp.Length - 5] == '.')
                            {
                                fixUp = fixUp.Substring(0, fixUp.Length - 1);
                            }

                            if (fixUp[fixUp.Length - 2] == '.')
                            {
                                ii.Images.Add(ImageInfo);
                            }
                            else
                            {
                                ii.Images.Add(info1);
                                ii.Images.Add(info2);
                            }

                            continue;
                        }
                    }

                    ii.Images.Add(ImageInfo);
                }

                // un-duplicate images
                if(ii.Images.Count > 0)
                {
                    // Keeps the first entry for each PathOrUrl and preserves the input order.
                    ii.Images = ii.Images
                       .GroupBy(i => i.PathOrUrl)
                       .Select(g => g.First())
                       .ToList();
                }

                ii.ExistingImagesDBIDs = new List<int>();

                ii.FailedDownloads = 0;

                if(x_OutOfSyncSafe == false)
                    ret.Add(ii);
                else
                    lock(ret)
                        ret.Add(ii);
            }

            return ret;
        }

        /// <summary>
        /// The casts throw if a key is not an int or a value is not an object array in the expected
        /// layout.
        /// </summary>
        private static List<ItemInfo> ConvertToStockItemInfoList(Hashtable x_HashTableItem_Images)
        {
            List<ItemInfo> ret = new List<ItemInfo>();
            foreach (DictionaryEntry de in x_HashTableItem_Images)
            {
                ItemInfo ii = new ItemInfo();
                // Item id, SKU and title are left empty for this input, so error messages and SKU
                // filenames show nothing for them.
                ii.ItemDBID = (int)de.Key;
                ii.ItemID = string.Empty;
                ii.SKU = string.Empty;
                ii.ItemTitle = string.Empty;

                // Each value is an object array: [0] picture paths, [1] existing image ids, and
                // optionally [2] variation assignments.
                object obArray = ((Object[])de.Value)[0];
                string[] images = obArray == null ? new string[0] : (string[])obArray;
                ii.Images = images.Where(s => string.IsNullOrEmpty(s) == false).Select(s => new ImageInfo { PathOrUrl = s }).ToList();

                obArray = ((Object[])de.Value)[1];
                int[] imageDbIds = obArray == null ? new int[0] : (int[])obArray;
                ii.ExistingImagesDBIDs = imageDbIds.ToList();

                var variationData = (object[])de.Value;
                if(variationData.Length > 2 && variationData[2] != null)
                {
                    var variationAssignments = (ItemVariationInstanceAssignmentHelper.ItemVariationInstanceAssignmentValue[])variationData[2];
                    // Takes the VariationValue of the first assignment, which may be null.
                    ii.VariationName = variationAssignments.Select(v => v.VariationValue).FirstOrDefault();
                    // Null values are dropped and blank ones add nothing. For example, "red", " "
                    // and "L" give "red, L", and no values at all give "".
                    ii.VariationValue = variationAssignments.Where(v => v.VariationValue != null).Select(v => v.VariationValue).DefaultIfEmpty("").Aggregate((cur, next) => cur + (String.IsNullOrWhiteSpace(next) ? "" : ", " + next));
                }


                ii.FailedDownloads = 0;

                ret.Add(ii);
            }

            return ret;
        }

        /// <summary>
        /// For example, base "D:\shop" with a stock item and no subfolder gives Path.Combine result
        /// "D:\shop\catalog", which is then passed to the slash helper.
        /// </summary>
        private string GetImageDestinationFolder()
        {
            string subfolder;
            switch (_Itemtype)
            {
                case ItemType.EBayItem:
                    subfolder = "eBay";
                    break;

                case ItemType.StockItem:
                    subfolder = "catalog";
                    break;

                default:
                    throw new Exception("Unkown item type for image import");
            }

            // Path.Combine drops the empty subfolder, so no trailing separator is added.
            return Utils.Helper.GetRelativPathWithCorrectSlash(Path.Combine(string.Format("{0}", LocalBasePath), subfolder, _CurrentSubfolder));
        }

        /// <summary>
        /// Chooses the destination path from the SKU, the URL host and last segment, or the local
        /// path, depending on the item type and the picture source.
        /// </summary>
        private string GetFilenameForItemImage(ItemInfo x_ItemInfo, ImageInfo x_ImageInfo)
        {
            var need_unique = AppHelper.IsCatalogImageAlwaysUniqueFilenameEnabled();

            // The SKU names the file only for single-picture items without a variation name.
            if (_UseSkuAsFilename == true && x_ItemInfo.Images.Count <= 1 && String.IsNullOrEmpty(x_ItemInfo.VariationName))
            {
                // For example, SKU "A1" with value "red" gives "A1_red.jpg". A value that is empty
                // or "null" in any case gives "A1.jpg".
                string variation = x_ItemInfo.VariationValue != null && x_ItemInfo.VariationValue.ToLower() != "null" && x_ItemInfo.VariationValue.Length > 0 ? "_" + x_ItemInfo.VariationValue : "";  
                return GetImageDestinationFolder() + @"\" + MyHelper.UniqueFilename($"{x_ItemInfo.SKU}{variation}.jpg", need_unique);
            }

            Uri uri             = CreateUri(x_ImageInfo.PathOrUrl, LocalBasePath);
            if (uri.IsFile == false)
            {
                // For a host "i.example.com" the second label, "example", prefixes the last URL
                // segment.
                string[] hosts = uri.Host.Split('.');
                if(hosts.Length > 1)
                {
                    string filename = GetImageDestinationFolder() + @"\" + MyHelper.UniqueFilename($"{hosts[1]}_{uri.Segments.Last()}", need_unique);
                    // Remote names are forced to a _800M.jpg ending, e.g. "pic.png" becomes
                    // "pic_800M.jpg".
                    filename = filename.ToLower().EndsWith(".jpg") ? filename.Substring(0, filename.Length - 4) + "_800M.jpg" : filename.ToLower().EndsWith(".jpeg") ? filename.Substring(0, filename.Length - 5) + "_800M.jpg" : filename.ToLower().EndsWith(".png") ? filename.Substring(0, filename.Length - 4) + "_800M.jpg" : filename.ToLower().EndsWith(".gif") ? filename.Substring(0, filename.Length - 4) + "_800M.jpg" : filename + "_800M.jpg";

                    return filename;
                }
                else
                {
                    string filename = GetImageDestinationFolder() + @"\" + MyHelper.UniqueFilename($"{uri.Segments.Last()}", need_unique);
                    filename = filename.ToLower().EndsWith(".jpg") ? filename.Substring(0, filename.Length - 4) + "_800M.jpg" : filename.ToLower().EndsWith(".jpeg") ? filename.Substring(0, filename.Length - 5) + "_800M.jpg" : filename.ToLower().EndsWith(".png") ? filename.Substring(0, filename.Length - 4) + "_800M.jpg" : filename.ToLower().EndsWith(".gif") ? filename.Substring(0, filename.Length - 4) + "_800M.jpg" : filename + "_800M.jpg";
                    return filename;
                }
            }

            // Local sources take the last segment of their path. For stock items the result is cut
            // to 245 characters.
            if (x_ImageInfo.LocalFile != null)
            {
                if (ItemType.StockItem == _Itemtype)
                {
                    string filename = GetImageDestinationFolder() + @"\" + MyHelper.UniqueFilename($"{uri.Segments.Last()}", need_unique);
                    // Stock item paths are cut to 245 characters.
                    return MyHelper.Left(filename, 245);
                }
                else
                {
                    string filename = GetImageDestinationFolder() + @"\" + MyHelper.UniqueFilename($"{uri.Segments.Last()}", need_unique);
                    return filename;
                }
            }

            if (ItemType.StockItem == _Itemtype)
            {
                string fileName = GetImageDestinationFolder() + @"\" + MyHelper.UniqueFilename($"{uri.Segments.Last()}", need_unique);
                return MyHelper.Left(fileName, 245);
            }
            else
            {
                string fileName = GetImageDestinationFolder() + @"\" + MyHelper.UniqueFilename($"{uri.Segments.Last()}", need_unique);
                return MyHelper.Left(fileName, 245);
            }
        }

        /// <summary>
        /// Adds the message under a lock on the list, because several workers report failures at
        /// once.
        /// </summary>
        private void LogToErrorFile(string x_Heading, string x_Message)
        {
            lock (FailedImagesLog)
                FailedImagesLog.Add(x_Message);
        }

        /// <summary>
        /// Builds "VariationName: …; VariationValue: …; File: path: message" and prefixes it with
        /// the item id.
        /// </summary>
        private void LogToFile(string x_Message, ItemInfo x_ItemInfo, ImageInfo x_ImageInfo)
        {
            if (_Log == false)
                return;

            string x = "";
            if (x_ItemInfo.VariationName != null)
            {
                x = "VariationName: " + x_ItemInfo.VariationName;
                if (x_ItemInfo.VariationValue != null)
                {
                    x += "; VariationValue: " + x_ItemInfo.VariationValue;
                }
            }

            x += "; File: " + x_ImageInfo.PathOrUrl + ": " + x_Message;

            SkippedImages.Add(x_ItemInfo.ItemID + ": " + x);
        }


        #region Robust DownloadData
        /// <summary>
        /// Creates a client only for this one call and disposes it afterwards.
        /// </summary>
        public byte[] DownloadData(string x_Url)
        {
            using (var wc = new WebClientEx())
            {
                return DownloadData(x_Url, wc);
            }
        }

        /// <summary>
        /// A supplied client stays owned by the caller. Without one, a temporary WebClient is
        /// created and disposed.
        /// </summary>
        public byte[] DownloadData(string x_Url, WebClient wc)
        {
            // check if caller supplied a webclient
            if (wc != null)
                return wc.DownloadData(x_Url);
            using (WebClient cli = new WebClient())
            {
                return cli.DownloadData(x_Url);
            }
        }

        /// <summary>
        /// Downloads with a browser-like request. For picture-host URLs it first probes with HEAD
        /// on a /00 path, falling back to the plain URL.
        /// </summary>
        static public byte[] DownloadDataViaWebRequest(string sUrl)
        {
            using (MemoryStream file = new MemoryStream())
            {
                // The first request is a GET with a 30 second timeout and browser-like headers.
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(sUrl);
                webRequest.Headers["Cache-Control"] = "no-cache";
                webRequest.Referer = "http://www.google.com";
                webRequest.ContentType = "application/x-www-form-urlencoded";
                webRequest.Method = "GET";
                webRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.3705;)";
                webRequest.Timeout = 30000;
                webRequest.AllowAutoRedirect = true;

                if (sUrl.Contains("i.ebayimg"))
                {
                    webRequest.Method = "HEAD";
                    webRequest.Timeout = 10000;

                    string url = sUrl;
                    if(url.StartsWith("http://i.ebayimg"))
                    {
                        // The search for "/" starts at index 17, past the host prefix, so "/00" is
                        // inserted right after the host.
                        int ofs = sUrl.IndexOf("/", 17);
                        url = sUrl.Insert(ofs, "/00");
                    }

                    try
                    {
                        while (true)
                        {
                            string fileSize;
                            // Adding int 0 to a string concatenates, so a missing length gives "0"
                            // and a length of 1234 gives "01234".
                            using (HttpWebResponse headResponse = (HttpWebResponse)webRequest.GetResponse())
                                fileSize = (0 + headResponse.Headers["Content-Length"]);

                            // The fallback is built once, for the plain URL. Once url equals sUrl,
                            // the next pass breaks.
                            if(url != sUrl && (fileSize == "0" || fileSize == "503" || fileSize =="500"))
                            {
                                url = sUrl;
                                webRequest = (HttpWebRequest)WebRequest.Create(sUrl);
                                webRequest.Headers["Cache-Control"] = "no-cache";
                                webRequest.Referer = "http://www.google.com";
                                webRequest.ContentType = "application/x-www-form-urlencoded";
                                webRequest.Method = "HEAD";
                                webRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.3705;)";
                                webRequest.Timeout = 10000;
                                webRequest.AllowAutoRedirect = true;

                                continue;
                            }
                            break;
                        }
                    
                    }
                    catch
                    {

                    }

                    // Picture-host URLs always end with a fresh GET to the plain URL with a 60
                    // second timeout. Any HEAD failure is ignored.
                    webRequest = (HttpWebRequest)WebRequest.Create(sUrl);
                    webRequest.Headers["Cache-Control"] = "no-cache";
                    webRequest.Referer = "http://www.google.com";
                    webRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.3705;)";
                    webRequest.AllowAutoRedirect = true;
                    webRequest.Method = "GET";
                    webRequest.Timeout = 60000;
                }

                using (WebResponse response = webRequest.GetResponse())
                using (Stream stream1 = response.GetResponseStream())
                {
                    // The response is copied into memory in 4096-byte chunks.
                    byte[] buffer = new byte[4096];
                    int size;
                    while (0 < (size = stream1.Read(buffer, 0, buffer.Length)))
                    {
                        file.Write(buffer, 0, size);
                    }
                }


                // image header checker
                string knownHeaders = @"(\xFF\xD8)!JPEG;(\x42\x4d)!Bitmap;(\x47\x49\x46\x38[\x37|\x39]\x61)!GIF;(\x89\x50\x4e\x47\x0d\x0a\x1a\x0a)!PNG;";
                // Each known-header entry is a pattern and a name joined by "!". Only the first 10
                // bytes are checked, anchored at the start.
                byte[] header = new byte[10];

                file.Position = 0;
                file.Read(header, 0, 10);
                // ISO-8859-1 maps each byte to one character, so the byte patterns can be matched
                // as text.
                string strHeader = Encoding.GetEncoding("iso-8859-1").GetString(header);

                foreach (string pair in knownHeaders.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] data = pair.Split(new char[] { '!' }, StringSplitOptions.RemoveEmptyEntries);
                    if (Regex.IsMatch(strHeader, "^" + data[0]))
                    {
                        file.Position = 0;
                        return file.ToArray();
                    }
                }

                // no image header
                Match match = Regex.Match(strHeader, @"\<title\>(?<title>.+)\<\/title\>", RegexOptions.IgnoreCase);
                // If the header text contains an HTML title, it is added to the error message in
                // brackets.
                string error = (match.Success == true) ? "(" + match.Groups["title"].Value + ")" : "";
                throw new Exception("Import Image - Not a valid image file. " + error);
            }
        }
        #endregion // Robust DownloadData

        #endregion

        /// <summary>
        /// Setting appends the given value to the cancellation reason, comma-separated after the
        /// first; reading asks the shared cancel object.
        /// </summary>
        public bool Cancel { 
            get {
                return _CancelableObject.HasBeenCancelled;
            }
            // The bool is appended as its text, True or False.
            set {
                lock (_CancelableObject)
                {
                    if(_CancelableObject.HasBeenCancelled)
                        _CancelableObject.CancellationReason += " , " + value;
                    else
                        _CancelableObject.CancellationReason += value;
                }
            }
        }
    }
}
