/*
 * Keeps the uploaded documents of one platform and seller in a DataTable keyed by Url, with a
 * dictionary for lookup by Url, and persists the whole table as XML with schema in a settings
 * value. Add and AddRange queue documents as unsaved, which makes IsDirty true. Save writes the
 * table and clears that queue only when writing succeeds. Load reads the stored XML back through
 * the private AddRange without queuing anything, and the constructor calls it unless loaddata is
 * false.
 */
namespace ElviZa.Helpers.Synchronizers.GPSR
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.IO;
	using System.Linq;

	using Utils.Sys;

	public class UploadedDocumentContainer
	{
		private DataTable _dtUploadedDocuments = null;
		private Dictionary<string, DataRow> _DataRowByUrl = new Dictionary<string, DataRow>();
		private List<UploadedDocument> _unsavedDocuments = new List<UploadedDocument>();

		public UploadedDocumentContainer(string plattform, string sellerID, bool loaddata = true)
		{
			this.Init(plattform, sellerID, loaddata);
		}

		private const string FieldDelimiter = "|";

		public string Plattform { get; private set; }

		public string SellerID { get; private set; }

		/// <summary>
		/// Plattform and SellerID are set before Load because Load builds its settings key from
		/// them.
		/// </summary>
		private void Init(string plattform, string sellerID, bool loaddata = true)
		{
			_dtUploadedDocuments = UploadedDocument.CreateEmptyDataTable();
			InitDataTableAndIndex(_dtUploadedDocuments);
			this.Plattform = plattform;
			this.SellerID = sellerID;
			if (loaddata)
			{
				Load();
			}
		}

		public List<UploadedDocument> UploadedDocuments
		{
			// Builds new objects on every call, so changing them does not change the table.
			get { return (from DataRow row in _dtUploadedDocuments.Rows select UploadedDocument.CreateFromDataRow(row)).ToList(); }
		}

		public bool IsEmpty
		{
			get
			{
				return _DataRowByUrl.Count == 0;
			}
		}

		public bool IsDirty
		{
			get
			{
				return _unsavedDocuments.Count > 0;
			}
		}

		public bool ContainsUrl(string url)
		{
			return _DataRowByUrl.ContainsKey(url);
		}

		public UploadedDocument GetUploadedDocument(string url)
		{
			DataRow row;
			if (_DataRowByUrl.TryGetValue(url, out row))
			{
				return UploadedDocument.CreateFromDataRow(row);
			}
			return null;
		}

		public void Add(UploadedDocument x_UploadedDocument)
		{
			AddRange(new List<UploadedDocument> { x_UploadedDocument });
		}

		public void AddRange(List<UploadedDocument> x_UploadedDocuments)
		{
			AddRange(x_UploadedDocuments, true);
		}

		private void AddRange(List<UploadedDocument> x_UploadedDocuments, bool addToUnsavedList)
		{
			foreach (UploadedDocument ud in x_UploadedDocuments)
			{
				DataRow row = _dtUploadedDocuments.NewRow();
				ud.MapToDataRow(row);
				// A document whose Url is already present keeps the existing row, yet with
				// addToUnsavedList it is still queued, so IsDirty turns true though the table is
				// unchanged.
				if (!ContainsUrl(ud.Url))
				{
					_dtUploadedDocuments.Rows.Add(row);
					_DataRowByUrl[ud.Url] = row;
				}
				if (addToUnsavedList)
				{
					_unsavedDocuments.Add(ud);
				}
			}
		}

		public void Save()
		{
			if (_unsavedDocuments.Count < 1)
			{
				return;
			}

			// Reapplies Url as the primary key before the table is written.
			InitDataTableAndIndex(_dtUploadedDocuments);

			try
			{
				// The key joins platform, delimiter and seller, and must match the key used in
				// Load.
				// The whole table is stored, not just the unsaved documents.
				StringWriter xml = new StringWriter();
				_dtUploadedDocuments.WriteXml(xml, XmlWriteMode.WriteSchema);
				ElviZa.Config.Settings.Instance.SetValue(string.Format("{0}{1}{2}_UploadedDocuments", Plattform, FieldDelimiter, SellerID), xml.ToString());
			}
			catch (Exception ex)
			{
				// The queue is kept on failure, so IsDirty stays true and a later Save writes
				// again.
				Logging.Log.Error("UploadedDocumentContainer.Save", ex);
				return;
			}

			_unsavedDocuments.Clear();
		}

		public void Load()
		{
			// A missing value leaves the container as it is.
			string xml = (string)ElviZa.Config.Settings.Instance.GetValue(string.Format("{0}{1}{2}_UploadedDocuments", Plattform, FieldDelimiter, SellerID));
			if (xml == null)
			{
				return;
			}
			DataTable dt = new DataTable();
			dt.ReadXml(new StringReader(xml));
			// Clearing first makes loaded rows count as saved; rows whose Url is already present
			// are skipped.
			_unsavedDocuments.Clear();
			AddRange((from DataRow row in dt.Rows select UploadedDocument.CreateFromDataRow(row)).ToList<UploadedDocument>(), false);
		}

		private void InitDataTableAndIndex(DataTable dt)
		{
			DataColumn dcSortIndex = dt.Columns[nameof(UploadedDocument.Url)];
			dt.PrimaryKey = new DataColumn[] { dcSortIndex };
		}

		private string GetSettingsKey(string plattform, string sellerID)
		{
			return string.Format("StudioApp.GPSR.UploadedDocument.{0}.{1}", plattform, sellerID);
		}
	}
}
