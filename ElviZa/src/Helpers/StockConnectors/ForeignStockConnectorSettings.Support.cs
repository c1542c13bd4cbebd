using ElviZa.Config;
using ElviZa.Helpers.Connectors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace ElviZa.Helpers.StockConnectors
{
	/// <summary>
	/// What ForeignStockConnectorSettingsEditor reads: one object per way of sending (FTP, Email, WebRequest)
	/// over its stored file list, and the shipping connectors to choose from. None of it is stored by itself
	/// (XmlIgnore): every value is read from and written to the stored lists and fields above.
	/// </summary>
	public partial class ForeignStockConnectorSettings
	{
		[XmlIgnore]
		public TransferView FTP
		{
			get { return new TransferView(this, x => x.FTPUploadFiles, (x, l) => x.FTPUploadFiles = l, x => x.FTPImportFile, (x, f) => x.FTPImportFile = f); }
		}

		[XmlIgnore]
		public TransferView Email
		{
			get { return new TransferView(this, x => x.EmailAttachments, (x, l) => x.EmailAttachments = l, null, null); }
		}

		[XmlIgnore]
		public TransferView WebRequest
		{
			get { return new TransferView(this, x => x.WebRequestFiles, (x, l) => x.WebRequestFiles = l, x => x.WebRequestImportFile, (x, f) => x.WebRequestImportFile = f); }
		}

		/// <summary>
		/// The editor's field for the most attachments of one mail.
		/// </summary>
		[XmlIgnore]
		public int MaxAttachmentsCount
		{
			get { return EmailMaxAttachmentsCount; }
			set { EmailMaxAttachmentsCount = value; }
		}

		/// <summary>
		/// The stored shipping connectors (the same objects, so a combo item can be compared with
		/// OriginShippingConnector).
		/// </summary>
		[XmlIgnore]
		public List<ShippingConnectorSetting> AllShippingConnectors
		{
			get { return ShippingConnectorSettings.Instance.ShippingConnectors; }
		}

		/// <summary>
		/// The connector of the first shipping label entry (FTP, then e-mail, then web request) that names a stored
		/// connector; null when none does.
		/// </summary>
		[XmlIgnore]
		public ShippingConnectorSetting OriginShippingConnector
		{
			get
			{
				return new[] { FTP, Email, WebRequest }.Select(v => v.ShippingConnector).FirstOrDefault(c => c != null);
			}
		}

		/// <summary>
		/// The files of one way of sending, named as the editor's fields name them: ShippingLabel, ShippingNote
		/// (the packing list template), Invoice and Export each stand for the list entry of that kind, with
		/// Filename/AttachmentName for its file name and Folder/Url for its path. An entry is added to the list
		/// when a value is first written to it; Import* stand for the import file.
		/// </summary>
		public class TransferView
		{
			private readonly ForeignStockConnectorSettings _Owner;
			private readonly Func<ForeignStockConnectorSettings, List<TransferFileSetting>> _GetFiles;
			private readonly Action<ForeignStockConnectorSettings, List<TransferFileSetting>> _SetFiles;
			private readonly Func<ForeignStockConnectorSettings, ImportFileSetting> _GetImport;
			private readonly Action<ForeignStockConnectorSettings, ImportFileSetting> _SetImport;

			internal TransferView(ForeignStockConnectorSettings x_Owner, Func<ForeignStockConnectorSettings, List<TransferFileSetting>> x_GetFiles, Action<ForeignStockConnectorSettings, List<TransferFileSetting>> x_SetFiles, Func<ForeignStockConnectorSettings, ImportFileSetting> x_GetImport, Action<ForeignStockConnectorSettings, ImportFileSetting> x_SetImport)
			{
				_Owner = x_Owner;
				_GetFiles = x_GetFiles;
				_SetFiles = x_SetFiles;
				_GetImport = x_GetImport;
				_SetImport = x_SetImport;
			}

			private TransferFileSetting Find(FileType x_Type, TemplateType x_Template)
			{
				List<TransferFileSetting> files = _GetFiles(_Owner);
				return files == null ? null : files.FirstOrDefault(f => f.Type == x_Type && (x_Type != FileType.Template || f.TemplateType == x_Template));
			}

			private TransferFileSetting Get(FileType x_Type, TemplateType x_Template)
			{
				TransferFileSetting file = Find(x_Type, x_Template);
				if (file != null)
					return file;
				switch (x_Type)
				{
					case FileType.Export:
						file = TransferFileSetting.CreateForExport(false, null, null, null);
						break;
					case FileType.Template:
						file = TransferFileSetting.CreateForTemplate(false, null, null, x_Template, false);
						break;
					default:
						file = TransferFileSetting.CreateForShippingLabel(false, null, null, Guid.Empty);
						break;
				}
				List<TransferFileSetting> files = _GetFiles(_Owner);
				if (files == null)
				{
					files = new List<TransferFileSetting>();
					_SetFiles(_Owner, files);
				}
				files.Add(file);
				return file;
			}

			private ImportFileSetting StoredImport
			{
				get { return _GetImport == null ? null : _GetImport(_Owner); }
			}

			private ImportFileSetting Import_
			{
				get
				{
					ImportFileSetting file = _GetImport == null ? null : _GetImport(_Owner);
					if (file == null && _SetImport != null)
					{
						file = new ImportFileSetting();
						_SetImport(_Owner, file);
					}
					return file;
				}
			}

			private bool GetActive(FileType t, TemplateType tt) { var f = Find(t, tt); return f != null && f.Active; }
			private void SetActive(FileType t, TemplateType tt, bool v) { if (v || Find(t, tt) != null) Get(t, tt).Active = v; }
			private string GetPath(FileType t, TemplateType tt) { var f = Find(t, tt); return f == null ? null : f.DestPath; }
			private void SetPath(FileType t, TemplateType tt, string v) { if (!string.IsNullOrEmpty(v) || Find(t, tt) != null) Get(t, tt).DestPath = v; }
			private string GetName(FileType t, TemplateType tt) { var f = Find(t, tt); return f == null ? null : f.DestFilename; }
			private void SetName(FileType t, TemplateType tt, string v) { if (!string.IsNullOrEmpty(v) || Find(t, tt) != null) Get(t, tt).DestFilename = v; }

			private const FileType Label = FileType.ShippingLabel;
			private const FileType Tpl = FileType.Template;
			private const FileType Exp = FileType.Export;
			private const TemplateType None = TemplateType.Unknown;
			private const TemplateType Note = TemplateType.PackingList;
			private const TemplateType Inv = TemplateType.Invoice;

			public bool TransfereShippingLabel { get { return GetActive(Label, None); } set { SetActive(Label, None, value); } }
			public string ShippingLabelFilename { get { return GetName(Label, None); } set { SetName(Label, None, value); } }
			public string ShippingLabelAttachmentName { get { return GetName(Label, None); } set { SetName(Label, None, value); } }
			public string ShippingLabelFolder { get { return GetPath(Label, None); } set { SetPath(Label, None, value); } }
			public string ShippingLabelUrl { get { return GetPath(Label, None); } set { SetPath(Label, None, value); } }

			/// <summary>
			/// The stored connector the shipping label entry names; null when it names none.
			/// </summary>
			public ShippingConnectorSetting ShippingConnector
			{
				get
				{
					var f = Find(Label, None);
					return f == null || f.ShippingConnectorID == Guid.Empty ? null : _Owner.AllShippingConnectors.FirstOrDefault(c => c.ID == f.ShippingConnectorID);
				}
				set { if (value != null || Find(Label, None) != null) Get(Label, None).ShippingConnectorID = value == null ? Guid.Empty : value.ID; }
			}

			public ShippingConnectorSetting ShippingLabelConnector { get { return ShippingConnector; } set { ShippingConnector = value; } }

			public bool TransfereShippingNote { get { return GetActive(Tpl, Note); } set { SetActive(Tpl, Note, value); } }
			public string ShippingNoteFilename { get { return GetName(Tpl, Note); } set { SetName(Tpl, Note, value); } }
			public string ShippingNoteAttachmentName { get { return GetName(Tpl, Note); } set { SetName(Tpl, Note, value); } }
			public string ShippingNoteFolder { get { return GetPath(Tpl, Note); } set { SetPath(Tpl, Note, value); } }
			public string ShippingNoteUrl { get { return GetPath(Tpl, Note); } set { SetPath(Tpl, Note, value); } }

			public bool TransfereInvoice { get { return GetActive(Tpl, Inv); } set { SetActive(Tpl, Inv, value); } }
			public bool TransferInvoice { get { return TransfereInvoice; } set { TransfereInvoice = value; } }
			public string InvoiceFilename { get { return GetName(Tpl, Inv); } set { SetName(Tpl, Inv, value); } }
			public string InvoiceAttachmentName { get { return GetName(Tpl, Inv); } set { SetName(Tpl, Inv, value); } }
			public string InvoiceFolder { get { return GetPath(Tpl, Inv); } set { SetPath(Tpl, Inv, value); } }
			public string InvoiceUrl { get { return GetPath(Tpl, Inv); } set { SetPath(Tpl, Inv, value); } }

			/// <summary>
			/// The export entry is sent when it names an export format.
			/// </summary>
			public string ExportFormatSetting
			{
				get { var f = Find(Exp, None); return f == null ? null : f.ExportFormatName; }
				set
				{
					if (!string.IsNullOrEmpty(value) || Find(Exp, None) != null)
					{
						var f = Get(Exp, None);
						f.ExportFormatName = value;
						f.Active = !string.IsNullOrEmpty(value);
					}
				}
			}
			public string ExportFilename { get { return GetName(Exp, None); } set { SetName(Exp, None, value); } }
			public string ExportAttachmentName { get { return GetName(Exp, None); } set { SetName(Exp, None, value); } }
			public string ExportFolder { get { return GetPath(Exp, None); } set { SetPath(Exp, None, value); } }
			public string ExportUrl { get { return GetPath(Exp, None); } set { SetPath(Exp, None, value); } }

			public bool Import { get { var f = StoredImport; return f != null && f.Active; } set { var f = Import_; if (f != null) f.Active = value; } }
			public string ImportFilename { get { var f = StoredImport; return f == null ? null : f.Filename; } set { var f = Import_; if (f != null) f.Filename = value; } }
			public string ImportFolder { get { var f = StoredImport; return f == null ? null : f.Path; } set { var f = Import_; if (f != null) f.Path = value; } }
			public string ImportUrl { get { return ImportFolder; } set { ImportFolder = value; } }
			public string ImportFormatPath { get { var f = StoredImport; return f == null ? null : f.ImportFormatPath; } set { var f = Import_; if (f != null) f.ImportFormatPath = value; } }
			public bool ImportRenameImportedFiles { get { var f = StoredImport; return f != null && f.RenameImportedFiles; } set { var f = Import_; if (f != null) f.RenameImportedFiles = value; } }
			public bool ImportDeleteImportedFiles { get { var f = StoredImport; return f != null && f.DeleteImportedFiles; } set { var f = Import_; if (f != null) f.DeleteImportedFiles = value; } }
		}
	}
}
