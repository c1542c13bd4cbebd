using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using ElviZa.Config;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using jallaTia.Net.Mail;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL
{
    /// <summary>
    /// Sends the queued mails in the background; EbayTasks holds the one instance and listens to
    /// its status, SMTP errors and sent mails.
    /// Sending: the outbox folder's mails without a send date go out over the account's SMTP server
    /// (jallaTia.Net.Mail SMTP); a sent mail gets its send date, a failed one its error, try count and last try.
    /// Receiving: the account's POP3 mails whose UID is not stored yet go into the inbox folder
    /// (with their attachments), then the e-mail rules apply to each (EmailRuleEngine); the account
    /// decides whether they are deleted on the server.
    /// </summary>
    public class MailEngine
    {
        /// <summary>The setting (Config.Settings) holding the e-mail accounts as XML (EmailAccount.SerializeXml).</summary>
        public const string AccountsSettingKey = "EmailAccounts";

        public class StatusChangedEventArgs : EventArgs
        {
            public readonly string Status;
            public StatusChangedEventArgs(string x_Status) { Status = x_Status; }
        }

        public class SmtpErrorEventArgs : EventArgs
        {
            public readonly MailOutboxEntity Mail;
            public readonly string Error;
            public SmtpErrorEventArgs(MailOutboxEntity x_Mail, string x_Error) { Mail = x_Mail; Error = x_Error; }
        }

        public class MailSentEventArgs : EventArgs
        {
            public readonly MailOutboxEntity Mail;
            public MailSentEventArgs(MailOutboxEntity x_Mail) { Mail = x_Mail; }
        }

        public event EventHandler<StatusChangedEventArgs> StatusChanged;
        public event EventHandler<SmtpErrorEventArgs> SmtpError;
        public event EventHandler<MailSentEventArgs> MailSent;

        /// <summary>The accounts stored in the settings (none: empty).</summary>
        public static List<EmailAccount> LoadAccounts()
        {
            List<EmailAccount> accounts = new List<EmailAccount>();
            string xml = Settings.Default.GetValue(AccountsSettingKey) as string;
            if (string.IsNullOrEmpty(xml))
                return accounts;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                EmailAccount account = EmailAccount.DeserializeXml(node);
                if (account != null)
                    accounts.Add(account);
            }
            return accounts;
        }

        /// <summary>The default account (else the first one), or null.</summary>
        public static EmailAccount GetDefaultAccount(List<EmailAccount> x_Accounts)
        {
            return x_Accounts.Find(a => a.IsDefault) ?? (x_Accounts.Count > 0 ? x_Accounts[0] : null);
        }

        private void RaiseStatus(string x_Status)
        {
            StatusChanged?.Invoke(this, new StatusChangedEventArgs(x_Status));
        }

        public static ConnectionSecurity ToConnectionSecurity(MailConnectionSecurity x_Security)
        {
            switch (x_Security)
            {
                case MailConnectionSecurity.SSL: return ConnectionSecurity.SslSocket;
                case MailConnectionSecurity.STARTTLS: return ConnectionSecurity.TransportLayer;
                default: return ConnectionSecurity.None;
            }
        }

        private static void AddAddresses(AddressCollection x_Collection, string x_Addresses)
        {
            if (string.IsNullOrEmpty(x_Addresses))
                return;
            foreach (string address in x_Addresses.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                if (address.Trim().Length > 0)
                    x_Collection.Add(address.Trim());
        }

        /// <summary>The outbox mail as a MIME message from the account, with its attachments.</summary>
        public static MailMessage CreateMessage(MailOutboxEntity x_Mail, EmailAccount x_Account)
        {
            MailMessage message = new MailMessage();
            message.From = new Address(x_Account.Displayname ?? "", x_Account.EMail);
            AddAddresses(message.To, x_Mail.To);
            AddAddresses(message.Cc, x_Mail.CC);
            AddAddresses(message.Cc, x_Account.SendCCTo);
            AddAddresses(message.Bcc, x_Mail.BCC);
            AddAddresses(message.Bcc, x_Account.SendBCCTo);
            message.Subject = x_Mail.Subject ?? "";
            message.Body = x_Mail.Body ?? "";
            if (!string.IsNullOrEmpty(x_Mail.BodyHtml))
                message.HTMLMessage.Body = x_Mail.BodyHtml;
            if (x_Mail.Importance)
                message.Priority = MessagePriority.High;
            foreach (MailAttachmentsEntity oAttachment in new EmailMgr().LoadAttachmentCollection(x_Mail.MOID))
            {
                Attachment attachment = new Attachment(new MemoryStream(oAttachment.Filedata ?? new byte[0]));
                attachment.FileName = oAttachment.Filename;
                message.Attachments.Add(attachment);
            }
            return message;
        }

        /// <summary>
        /// Sends the outbox folder's mails that have no send date yet over the account's SMTP server.
        /// Returns the number of mails sent.
        /// </summary>
        public int SendMails(EmailAccount x_Account)
        {
            EntityCollection oMails = new EntityCollection(new MailOutboxEntityFactory());
            RelationPredicateBucket oFilter = new RelationPredicateBucket(MailOutboxFields.FolderId == Models.Globals.System_Defaults.OutboxId);
            oFilter.PredicateExpression.AddWithAnd(MailOutboxFields.DateSent == DBNull.Value);
            DataAccessAdapter oAdapter = new DataAccessAdapter();
            oAdapter.FetchEntityCollection(oMails, oFilter);

            int sent = 0;
            foreach (MailOutboxEntity oMail in oMails)
            {
                if (oMail.Deleted)
                    continue;
                RaiseStatus(string.Concat(oMail.To, ": ", oMail.Subject));
                string error = null;
                try
                {
                    SMTP smtp = x_Account.AuthenticationMode == SmtpAuthenticationMode.None
                        ? new SMTP(x_Account.SmtpServer, x_Account.SmtpServerPort > 0 ? x_Account.SmtpServerPort : 25, ToConnectionSecurity(x_Account.SmtpConnectionSecurity))
                        : new SMTP(x_Account.SmtpServer, x_Account.SmtpServerPort > 0 ? x_Account.SmtpServerPort : 25, x_Account.Username, x_Account.Password, ToConnectionSecurity(x_Account.SmtpConnectionSecurity));
                    smtp.DisableExceptions = false;
                    if (!smtp.SendMessage(CreateMessage(oMail, x_Account)))
                        error = smtp.LastError;
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                }

                oMail.DateLastTry = DateTime.Now;
                if (error == null)
                {
                    oMail.DateSent = oMail.DateLastTry;
                    oMail.Sender = x_Account.EMail;
                    oMail.Error = null;
                    oAdapter.SaveEntity(oMail, true);
                    sent++;
                    MailSent?.Invoke(this, new MailSentEventArgs(oMail));
                }
                else
                {
                    oMail.Tries = oMail.Tries + 1;
                    oMail.Error = error;
                    oAdapter.SaveEntity(oMail, true);
                    SmtpError?.Invoke(this, new SmtpErrorEventArgs(oMail, error));
                }
            }
            return sent;
        }

        /// <summary>
        /// Fetches the account's POP3 mails not stored yet (by UID) into the inbox folder and applies the
        /// e-mail rules to each; deletes them on the server when the account says so. Returns the number of
        /// mails stored.
        /// </summary>
        public int ReceiveMails(EmailAccount x_Account)
        {
            EmailMgr oEmailMgr = new EmailMgr();
            Engines.EmailRuleEngine oRules = Global.EbaySessionMgr != null ? Global.EbaySessionMgr.EmailRuleEngine : new Engines.EmailRuleEngine(null);
            DataAccessAdapter oAdapter = new DataAccessAdapter();
            int received = 0;
            using (POP3 pop3 = new POP3(x_Account.Pop3Server, x_Account.Pop3SeverPort > 0 ? x_Account.Pop3SeverPort : 110, x_Account.Username, x_Account.Password, ToConnectionSecurity(x_Account.Pop3ConnectionSecurity)))
            {
                pop3.DisableExceptions = false;
                pop3.Connect();
                for (int i = 0; i < pop3.Count; i++)
                {
                    MailMessage message = pop3[i];
                    string uid = message.UID;
                    if (!oEmailMgr.ExistsMail(uid))
                    {
                        RaiseStatus(message.Subject);
                        MailInboxEntity oMail = new MailInboxEntity();
                        oMail.MID = Guid.NewGuid();
                        oMail.UID = uid;
                        // Each header cut to its column's length (a longer one would fail the insert and stop every later mail).
                        oMail.MessageId = Utils.Data.CutString(message.MessageID, MailInboxFields.MessageId.MaxLength);
                        oMail.FromAddress = Utils.Data.CutString(message.From != null ? message.From.ToString() : null, MailInboxFields.FromAddress.MaxLength);
                        oMail.ToAddress = Utils.Data.CutString(message.To.ToString(), MailInboxFields.ToAddress.MaxLength);
                        oMail.ReplyTo = Utils.Data.CutString(message.ReplyTo != null ? message.ReplyTo.ToString() : null, MailInboxFields.ReplyTo.MaxLength);
                        oMail.Subject = Utils.Data.CutString(message.Subject, MailInboxFields.Subject.MaxLength);
                        oMail.Body = message.Body;
                        oMail.BodyHtml = message.HTMLMessage != null ? message.HTMLMessage.Body : null;
                        oMail.DateSent = message.MessageDateTime;
                        oMail.DateReceived = DateTime.Now;
                        oMail.SizeInMb = message.MessageSize / 1048576m;
                        oMail.OwnerAddress = x_Account.EMail;
                        oMail.FolderId = Models.Globals.System_Defaults.InboxId;
                        oMail.Read = false;
                        oMail.Answered = false;
                        oAdapter.SaveEntity(oMail, true);
                        foreach (Attachment attachment in message.Attachments)
                        {
                            byte[] data = attachment.GetBinaryData();
                            oAdapter.SaveEntity(new MailAttachmentsEntity { MessageId = oMail.MID, Filename = attachment.FileName, Filedata = data, Filesize = data.Length });
                        }
                        oRules.ApplyRules(oMail);
                        received++;
                    }
                    // DELE takes the server's number of the message; the mails after it move up one place.
                    if (x_Account.DeleteReceivedEmailsFromServer && pop3.DeleteMessage(message.POP3MessageIndex, false))
                        i--;
                }
                pop3.Disconnect();
            }
            return received;
        }
    }
}
