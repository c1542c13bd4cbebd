/*
 * Holds what Shopware6Client.GetMediaInfos reads for each media item it finds: the item's ID, last
 * update time, file size and file name. All are set through plain properties without validation.
 */
using System;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    public partial class MediaInfo
    {
        #region Fields

        string _ID;
        DateTime _LastUpdateDate;
        long _FileSize;
        string _FileName;

        #endregion Fields

        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// Holds the updatedAt value as converted by Json.NET; no time zone adjustment happens
        /// here.
        /// </summary>
        public DateTime LastUpdateDate
        {
            get { return _LastUpdateDate; }
            set { _LastUpdateDate = value; }
        }

        public long FileSize
        {
            get { return _FileSize; }
            set { _FileSize = value; }
        }

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }
    }
}
