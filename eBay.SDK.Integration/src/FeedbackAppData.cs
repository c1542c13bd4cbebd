using System;
using System.Runtime.InteropServices;

namespace eBay.SDK.Integration
{
    /// <summary>
    /// Application data kept for a feedback record.
    /// </summary>
	[Serializable, ClassInterface(ClassInterfaceType.None)]
    public class FeedbackAppData : IFeedbackAppData
    {
        #region Constructors
        /// <summary>
        /// This default constructor intitializes the data
        /// </summary>
        public FeedbackAppData()
		{}
        #endregion

        #region Public Member Methods

		/// <summary>
		/// Record key of the feedback row in the database.
		/// </summary>
		private int appFeedbackId;

		/// <summary>
		/// Database record key
		/// </summary>
		public int AppFeedbackId
		{
			get { return appFeedbackId; }
			set { appFeedbackId = value; }
		}

		private int appSaleId;

		/// <summary>
		/// app sale record
		/// </summary>
		public int AppSaleId
		{
			get { return appSaleId; }
			set { appSaleId = value; }
		}

		private int appUserId;

		/// <summary>
		/// app user record
		/// </summary>
		public int AppUserId
		{
			get { return appUserId; }
			set { appUserId = value; }
		}

		/// <summary>
		/// Set during synchronization only and never written to the database, so it is false on
		/// every record loaded from storage.
		/// </summary>
		private bool mAppPending;

		/// <summary>
		/// Boolean used from a synchronization to indicate that the feedback is pending.
		/// Not saved in Db.
		/// </summary>
		public bool AppPending
		{
			get { return mAppPending; }
			set { mAppPending = value; }
		}

		/// <summary>
		/// Starts as an empty string, not null, so callers can test for text without checking for
		/// null.
		/// </summary>
		private string appError = "";
 
		/// <summary>
		/// error messages if any after attempting to post feedback
		/// </summary>
    	public string AppError
		{
			get { return appError; }
			set { appError = value; }
		}

        #endregion
    }
}
