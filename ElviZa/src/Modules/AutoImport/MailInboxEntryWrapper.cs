using System;
using System.IO;
using System.Text.RegularExpressions;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Modules.AutoImport
{
    /// <summary>
    /// An inbox mail as a source of auto-import files. AutoImportEngine is its only
    /// user.
    /// </summary>
    public static class MailInboxEntryWrapper
    {
        /// <summary>
        /// Writes the first attachment of the inbox mail that matches the file pattern of
        /// x_FileImportFilterPath into that path's folder and returns the file; null when the mail
        /// has none.
        /// </summary>
        public static string CreateTempFileForMailAttachment(Guid x_MailID, string x_FileImportFilterPath)
        {
            EntityCollection oAttachments = new EntityCollection(new MailAttachmentsEntityFactory());
            new DataAccessAdapter().FetchEntityCollection(oAttachments, new RelationPredicateBucket(MailAttachmentsFields.MessageId == x_MailID));

            var pattern = new Regex("^" + Regex.Escape(Path.GetFileName(x_FileImportFilterPath)).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            foreach (MailAttachmentsEntity attachment in oAttachments)
            {
                if (!pattern.IsMatch(attachment.Filename ?? "")) continue;

                var file = Path.Combine(Path.GetDirectoryName(x_FileImportFilterPath), attachment.Filename);
                File.WriteAllBytes(file, attachment.Filedata);
                return file;
            }

            return null;
        }
    }
}
