/*
 * Holds a foreign stock connector's settings for three transfer routes, FTP, email and web
 * request, each with a list of outgoing files and, for FTP and web request, one incoming file
 * setting. TransferFileSetting describes one outgoing file, and its Type decides which of its
 * other fields applies. The FTP connection values are reachable under two sets of names: the
 * public FTP-prefixed properties and the explicit IFTPConnectionSettings members, which both read
 * and write the same fields. No setter validates or copies its value.
 */
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using System;
using System.Collections.Generic;
using System.Windows;
namespace ElviZa.Helpers.StockConnectors
{
	public partial class ForeignStockConnectorSettings : StockConnectorSettingsBase, IFTPConnectionSettings
	{
		/// <summary>
		/// Export uses ExportFormatName, Template uses TemplateType and PrintRelatedOrders, and
		/// ShippingLabel uses ShippingConnectorID. None is the enum's zero value, so a
		/// TransferFileSetting whose Type is never set reports None.
		/// </summary>
		public enum FileType
		{
			None,
			Export,
			Template,
			ShippingLabel
		}

		/// <summary>
		/// Each factory method sets Active, Type, DestPath, DestFilename and only the field for its
		/// type. The other fields keep their defaults: null strings, Guid.Empty, false and
		/// TemplateType's zero value.
		/// </summary>
		public class TransferFileSetting
		{
			private bool _Active;

			private FileType _Type;

			private string _ExportFormatName;

			private Guid _ShippingConnectorID;

			private bool _PrintRelatedOrders;

			private TemplateType _TemplateType;

			private string _DestPath;

			private string _DestFilename;

			public bool Active
			{
				get => _Active;
				set => _Active = value;
			}

			public FileType Type
			{
				get => _Type;
				set => _Type = value;
			}

			public string ExportFormatName
			{
				get => _ExportFormatName;
				set => _ExportFormatName = value;
			}

			public Guid ShippingConnectorID
			{
				get => _ShippingConnectorID;
				set => _ShippingConnectorID = value;
			}

			public bool PrintRelatedOrders
			{
				get => _PrintRelatedOrders;
				set => _PrintRelatedOrders = value;
			}

			public TemplateType TemplateType
			{
				get => _TemplateType;
				set => _TemplateType = value;
			}

			public string DestPath
			{
				get => _DestPath;
				set => _DestPath = value;
			}

			public string DestFilename
			{
				get => _DestFilename;
				set => _DestFilename = value;
			}

			/// <summary>
			/// For example, CreateForExport(true, "out", "a.csv", "F") gives Type Export and
			/// ExportFormatName "F", while ShippingConnectorID stays Guid.Empty and
			/// PrintRelatedOrders stays false.
			/// </summary>
			public static TransferFileSetting CreateForExport(bool x_Active, string x_DestFolder, string x_DestFilename, string x_ExportFormatName)
			{
				return new TransferFileSetting
				{
					Active = x_Active,
					Type = FileType.Export,
					DestPath = x_DestFolder,
					DestFilename = x_DestFilename,
					ExportFormatName = x_ExportFormatName
				};
			}

			/// <summary>
			/// Leaves ExportFormatName null and ShippingConnectorID as Guid.Empty.
			/// </summary>
			public static TransferFileSetting CreateForTemplate(bool x_Active, string x_DestFolder, string x_DestFilename, TemplateType x_Template, bool x_PrintRelatedOrders)
			{
				return new TransferFileSetting
				{
					Active = x_Active,
					Type = FileType.Template,
					DestPath = x_DestFolder,
					DestFilename = x_DestFilename,
					TemplateType = x_Template,
					PrintRelatedOrders = x_PrintRelatedOrders
				};
			}

			/// <summary>
			/// Leaves ExportFormatName null and PrintRelatedOrders false.
			/// </summary>
			public static TransferFileSetting CreateForShippingLabel(bool x_Active, string x_DestFolder, string x_DestFilename, Guid x_ShippingConnectorID)
			{
				return new TransferFileSetting
				{
					Active = x_Active,
					Type = FileType.ShippingLabel,
					DestPath = x_DestFolder,
					DestFilename = x_DestFilename,
					ShippingConnectorID = x_ShippingConnectorID
				};
			}
		}

		/// <summary>
		/// Describes one incoming file: where it is found, through Path and Filename, and which
		/// import format applies, through ImportFormatPath. RenameImportedFiles and
		/// DeleteImportedFiles are separate flags, and nothing here stops both from being set.
		/// </summary>
		public class ImportFileSetting
		{
			private bool _Active;

			private string _ImportFormatPath;

			private string _Path;

			private string _Filename;

			private bool _RenameImportedFiles;

			private bool _DeleteImportedFiles;

			public bool Active
			{
				get => _Active;
				set => _Active = value;
			}

			public string ImportFormatPath
			{
				get => _ImportFormatPath;
				set => _ImportFormatPath = value;
			}

			public string Path
			{
				get => _Path;
				set => _Path = value;
			}

			public string Filename
			{
				get => _Filename;
				set => _Filename = value;
			}

			public bool RenameImportedFiles
			{
				get => _RenameImportedFiles;
				set => _RenameImportedFiles = value;
			}

			public bool DeleteImportedFiles
			{
				get => _DeleteImportedFiles;
				set => _DeleteImportedFiles = value;
			}
		}

		private TemplateType _MailTemplateType;

		private bool _MarkShippingNotesAsShippedAfterSend;

		private bool _CreateSupplierOrder;

		/// <summary>
		/// Any int is stored unchecked, including zero and negative values.
		/// </summary>
		private int _MaxShippingNotesPerExportFile;

		private bool _SetImportedShippingNotesToShipped;

		private bool _SetImportedShippingNotesWithTrackingNumberToShipped;

		private string _FTPHost;

		private int _FTPPort;

		private FtpProtocol _FTPProtocol;

		private string _FTPUsername;

		private string _FTPPassword;

		/// <summary>
		/// The getter returns the list reference itself, so items a caller adds to or removes from
		/// it show through this property. The setter replaces the whole list.
		/// </summary>
		private List<TransferFileSetting> _FTPUploadFiles;

		private ImportFileSetting _FTPImportFile;

		private string _EmailSubject;

		private string _EmailBody;

		private int _EmailMaxAttachmentsCount;

		private List<TransferFileSetting> _EmailAttachments;

		private List<TransferFileSetting> _WebRequestFiles;

		private ImportFileSetting _WebRequestImportFile;

		public TemplateType MailTemplateType
		{
			get => _MailTemplateType;
			set => _MailTemplateType = value;
		}

		public bool CreateSupplierOrder
		{
			get => _CreateSupplierOrder;
			set => _CreateSupplierOrder = value;
		}

		public bool MarkShippingNotesAsShippedAfterSend
		{
			get => _MarkShippingNotesAsShippedAfterSend;
			set => _MarkShippingNotesAsShippedAfterSend = value;
		}

		public int MaxShippingNotesPerExportFile
		{
			get => _MaxShippingNotesPerExportFile;
			set => _MaxShippingNotesPerExportFile = value;
		}

		/// <summary>
		/// The public name differs from its backing field _SetImportedShippingNotesToShipped. It is
		/// a separate flag from SetImportedShippingNotesWithTrackingNumberToShipped, and nothing
		/// here keeps the two consistent.
		/// </summary>
		public bool SetAllImportedShippingNotesToShipped
		{
			get => _SetImportedShippingNotesToShipped;
			set => _SetImportedShippingNotesToShipped = value;
		}

		public bool SetImportedShippingNotesWithTrackingNumberToShipped
		{
			get => _SetImportedShippingNotesWithTrackingNumberToShipped;
			set => _SetImportedShippingNotesWithTrackingNumberToShipped = value;
		}

		public string FTPHost
		{
			get => _FTPHost;
			set => _FTPHost = value;
		}

		public int FTPPort
		{
			get => _FTPPort;
			set => _FTPPort = value;
		}

		public FtpProtocol FTPProtocol
		{
			get => _FTPProtocol;
			set => _FTPProtocol = value;
		}

		public string FTPUsername
		{
			get => _FTPUsername;
			set => _FTPUsername = value;
		}

		public string FTPPassword
		{
			get => _FTPPassword;
			set => _FTPPassword = value;
		}

		public List<TransferFileSetting> FTPUploadFiles
		{
			get => _FTPUploadFiles;
			set => _FTPUploadFiles = value;
		}

		public ImportFileSetting FTPImportFile
		{
			get => _FTPImportFile;
			set => _FTPImportFile = value;
		}

		/// <summary>
		/// This explicit implementation forwards to FTPHost, so a value set through
		/// IFTPConnectionSettings.Host is read back through FTPHost, and the reverse. Port,
		/// Protocol, Username and Password follow the same pattern below and can be reached only
		/// through an IFTPConnectionSettings reference.
		/// </summary>
		string IFTPConnectionSettings.Host
		{
			get => FTPHost;
			set => FTPHost = value;
		}

		int IFTPConnectionSettings.Port
		{
			get => FTPPort;
			set => FTPPort = value;
		}

		FtpProtocol IFTPConnectionSettings.Protocol
		{
			get => FTPProtocol;
			set => FTPProtocol = value;
		}

		string IFTPConnectionSettings.Username
		{
			get => FTPUsername;
			set => FTPUsername = value;
		}

		string IFTPConnectionSettings.Password
		{
			get => FTPPassword;
			set => FTPPassword = value;
		}

		public string EmailSubject
		{
			get => _EmailSubject;
			set => _EmailSubject = value;
		}

		public string EmailBody
		{
			get => _EmailBody;
			set => _EmailBody = value;
		}

		/// <summary>
		/// Stored unchecked like MaxShippingNotesPerExportFile, and nothing here ties it to the
		/// number of entries in EmailAttachments.
		/// </summary>
		public int EmailMaxAttachmentsCount
		{
			get => _EmailMaxAttachmentsCount;
			set => _EmailMaxAttachmentsCount = value;
		}

		public List<TransferFileSetting> EmailAttachments
		{
			get => _EmailAttachments;
			set => _EmailAttachments = value;
		}

		public List<TransferFileSetting> WebRequestFiles
		{
			get => _WebRequestFiles;
			set => _WebRequestFiles = value;
		}

		/// <summary>
		/// The web request route has its own import setting, kept apart from FTPImportFile.
		/// </summary>
		public ImportFileSetting WebRequestImportFile
		{
			get => _WebRequestImportFile;
			set => _WebRequestImportFile = value;
		}
	}
}
