/*
 * Tracks the download state of one report for the report downloader: its id and type, when it was
 * last attempted, where its data starts, whether it is processed and how many tries remain. The
 * list type is what gets written to and read back from a JSON file between runs.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Utils.DataManipulation;

namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    public class ReportProcessingInfo : SerializeableObject
    {
        #region Construction
        
        public ReportProcessingInfo()
        {

        }
        #endregion
        #region Props
        #region ReportID
        private string _ReportID;
        public string ReportID
        {
            get
            {
                return this._ReportID;
            }
            set
            {
                this._ReportID = value; 
            }
        }
        #endregion
        #region ReportType
        private string _ReportType;
        public string ReportType
        {
            get
            {
                return this._ReportType;
            }
            set
            {
                this._ReportType = value; 
            }
        }
        #endregion
        #region CreationDate
        /// <summary>
        /// Time of the last attempt, not of the report itself; the downloader skips an entry while
        /// this is under 10 000 ms old, so an entry saved 4 000 ms ago is passed over.
        /// </summary>
        private DateTime _CreationDate;
        public DateTime CreationDate
        {
            get
            {
                return this._CreationDate;
            }
            set
            {
                this._CreationDate = value; 
            }
        }
        #endregion
        #region StartDate
        /// <summary>
        /// Set from the report's data start time, falling back to its creation time and then to
        /// now; entries of one type are worked oldest to newest by this value.
        /// </summary>
        private DateTime _StartDate;
        public DateTime StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                this._StartDate = value; 
            }
        }
        #endregion
        #region Processed
        private bool _Processed;
        public bool Processed
        {
            get
            {
                return this._Processed;
            }
            set
            {
                this._Processed = value; 
            }
        }
        #endregion
        #region Tries
        /// <summary>
        /// An entry is only picked up while Processed is false and this is above zero; newly added
        /// late reports start at 1.
        /// </summary>
        private int _Tries;
        public int Tries
        {
            get
            {
                return this._Tries;
            }
            set
            {
                this._Tries = value; 
            }
        }
        #endregion
        #endregion
        #region ToString
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this,
                new JsonSerializerSettings() {Formatting = Formatting.Indented});
        }
        #endregion
    }

    /// <summary>
    /// Loading returns an empty instance when the file cannot be read as this type.
    /// </summary>
    public class ReportProcessingInfos : List<ReportProcessingInfo>
    {
        #region Construction
        
        public ReportProcessingInfos()
        {

        }
        #endregion
    }
}
