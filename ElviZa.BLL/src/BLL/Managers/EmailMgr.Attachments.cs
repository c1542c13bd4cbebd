using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;

using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.DatabaseSpecific;

namespace ElviZa.BLL
{
	/// <summary>
	/// The attachment members EmailMgr calls: attachments are MailAttachments rows (Filedata,
	/// Filename, Filesize) of an outbox mail (MOID) or an inbox mail (MessageId).
	/// </summary>
	public partial class EmailMgr
	{
		public EntityCollection LoadAttachmentCollection(int x_MOID)
		{
			return LoadAttachmentCollection(new RelationPredicateBucket(MailAttachmentsFields.MOID == x_MOID));
		}

		public EntityCollection LoadAttachmentCollection(Guid x_MID)
		{
			return LoadAttachmentCollection(new RelationPredicateBucket(MailAttachmentsFields.MessageId == x_MID));
		}

		private EntityCollection LoadAttachmentCollection(RelationPredicateBucket x_Filter)
		{
			EntityCollection oAttachments = new EntityCollection(new MailAttachmentsEntityFactory());
			new DataAccessAdapter().FetchEntityCollection(oAttachments, x_Filter);
			return oAttachments;
		}

		public bool LoadAttachment(int x_AttachmentId, out MailAttachmentsEntity x_Attachment)
		{
			x_Attachment = new MailAttachmentsEntity(x_AttachmentId);
			return new DataAccessAdapter().FetchEntity(x_Attachment);
		}

		/// <summary>The folder the attachment files are written to (beside the log files).</summary>
		public static string GetAttachmentDirectory()
		{
			string sDir = Path.Combine(Path.GetDirectoryName(Utils.Default.GetLogFilePath("x")), "Attachments");
			Directory.CreateDirectory(sDir);
			return sDir;
		}

		/// <summary>The columns the mail lists leave out: the mail's body, source and inline attachments.</summary>
		private List<string> GetColumnsToExcludeForDataTable(bool x_Inbox)
		{
			List<string> lst = new List<string>() { "Body", "BodyHtml", "EmlData", "InlineAttachments" };
			if (x_Inbox)
				lst.Add("Boundary");
			return lst;
		}
	}

	/// <summary>A file read into memory, as an attachment takes it.</summary>
	public class CFile
	{
		public CFile(string x_File)
		{
			FileName = x_File;
			Data = File.ReadAllBytes(x_File);
		}

		public string FileName { get; private set; }

		public byte[] Data { get; private set; }
	}

	/// <summary>Texts of the BLL's resource sets; the program has no .resx, so each is null.</summary>
	internal static class LocRm
	{
		public static string GetString(string x_Set, string x_Name)
		{
			try
			{
				return new ResourceManager("ElviZa.BLL.Resources." + x_Set, typeof(LocRm).Assembly).GetString(x_Name);
			}
			catch (MissingManifestResourceException)
			{
				return null;
			}
		}
	}

	public static class MailAttachmentsEntityExtensions
	{
		public static MailAttachmentsEntity Clone(this MailAttachmentsEntity x_Attachment)
		{
			return new MailAttachmentsEntity() { MOID = x_Attachment.MOID, MessageId = x_Attachment.MessageId, Filedata = x_Attachment.Filedata, Filename = x_Attachment.Filename, Filesize = x_Attachment.Filesize };
		}

		/// <summary>Stores the file as a new attachment row and returns its ID.</summary>
		public static int AddAsNewAttachment(this MailAttachmentsEntity x_Attachment, string x_File)
		{
			x_Attachment.UpdateAsNewAttachment(new CFile(x_File));
			return x_Attachment.AID;
		}

		/// <summary>Stores the file's data in the attachment row (inserted when new).</summary>
		public static bool UpdateAsNewAttachment(this MailAttachmentsEntity x_Attachment, CFile x_File)
		{
			x_Attachment.Filedata = x_File.Data;
			x_Attachment.Filesize = x_File.Data.Length;
			if (string.IsNullOrEmpty(x_Attachment.Filename))
				x_Attachment.Filename = Path.GetFileName(x_File.FileName);
			return new DataAccessAdapter().SaveEntity(x_Attachment, true);
		}

		public static void WriteAttachmentToFilesystem(this MailAttachmentsEntity x_Attachment, string x_File)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(x_File));
			File.WriteAllBytes(x_File, x_Attachment.Filedata);
		}

		/// <summary>Writes the data to a temporary file and opens it with the program the system gives it.</summary>
		public static void OpenWithApp(this byte[] x_Data)
		{
			string sFile = Path.GetTempFileName();
			File.WriteAllBytes(sFile, x_Data);
			System.Diagnostics.Process.Start(sFile);
		}

		public static int ExecuteSQL(this DataAccessAdapterBase x_Adapter, string x_Sql)
		{
			return x_Adapter.ExecuteQuery(new RetrievalQuery(x_Sql));
		}
	}
}

namespace ElviZa.BLL.Models
{
	public static class Globals
	{
		/// <summary>
		/// The fixed mail folders: the outbox is Config's MailFolders.Outbox (3; Sent 4 and Trash 6
		/// beside it). The inbox is the folder before it (2), by assumption: nothing in the program names it.
		/// </summary>
		public static class System_Defaults
		{
			public const int InboxId = 2;
			public const int OutboxId = (int)ElviZa.Config.MailFolders.Outbox;
		}
	}
}
