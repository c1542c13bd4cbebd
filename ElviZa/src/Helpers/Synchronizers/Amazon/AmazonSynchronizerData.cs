/*
 * Serializable sync state holding the last sync time for each report type key, plus a separate
 * user-level last sync date.
 */
using System;
using Utils.DataManipulation;
using Utils.DataTypes;

namespace ElviZa.Helpers.Synchronizers.Amazon
{
	public class AmazonSynchronizerData : SerializeableObject
	{
		private SynchronizerBase _Synchronizer;

		#region Sync Info

		public SerializableDictionary<string, DateTime> LastSyncDateByReportTypeKey { get; set; }

		public DateTime UserLastSyncDate { get; set; }

		#endregion
	}
}
