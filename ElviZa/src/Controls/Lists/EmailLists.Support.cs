using System.Drawing;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using Infragistics.Win;
using SD.LLBLGen.Pro.ORMSupportClasses;

// The older mail generation's names, as the mail lists (EmailInboxList, EmailOutboxList) call them, joined to this
// DAL's mail tables: a received mail is a MailInboxEntity, its folder the inbox folder of EmailMgr.
namespace ElviZa
{
    /// <summary>The older generation's application settings object: the local (per workstation) settings the lists read.</summary>
    public static class AppVars
    {
        public static readonly LocalSettingsData LocalSettings = new LocalSettingsData();

        public class LocalSettingsData
        {
            /// <summary>The date format of the received-mail grids; null keeps the grid's own format.</summary>
            public string ReceivedMailsListerFormatDateTimeInGrid { get; set; }
        }
    }

    /// <summary>The older generation's fetch helpers, done through the adapter.</summary>
    public static class DALUtils
    {
        public static IRelationPredicateBucket CreatePredicateFilter(IPredicate x_Filter)
        {
            return new RelationPredicateBucket(x_Filter);
        }

        public static EntityCollection RetrieveEntityCollection(EntityCollection x_Collection, IRelationPredicateBucket x_Filter, ISortExpression x_Sort)
        {
            using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                adapter.FetchEntityCollection(x_Collection, x_Filter, 0, x_Sort);
            return x_Collection;
        }
    }
}

namespace ElviZa
{
    /// <summary>The older generation's form helpers.</summary>
    public static class FormTools
    {
        /// <summary>Shows the wait cursor until EndWait.</summary>
        public static void StartWait()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        }

        public static void EndWait()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>An open form of the type, activated when asked; null when none is open.</summary>
        public static T GetFormForReuse<T>(bool x_Activate) where T : System.Windows.Forms.Form
        {
            foreach (System.Windows.Forms.Form form in System.Windows.Forms.Application.OpenForms)
                if (form is T found && !found.IsDisposed)
                {
                    if (x_Activate)
                        found.Activate();
                    return found;
                }
            return null;
        }
    }

    /// <summary>The older generation's application object: its main window is the program's MDI main window (null before the start has made it).</summary>
    public static class Studio
    {
        public static class Main
        {
            public static System.Windows.Forms.Form MainWindow => ElviZa.Forms.FMdiMain.GetInstance(true);
        }
    }
}

namespace ElviZa.Mailer
{
    public class MailBoxView
    {
        public enum MailBoxSegment
        {
            Inbox = ElviZa.BLL.Models.Globals.System_Defaults.InboxId
        }
    }
}

namespace ElviZa.DAL.HelperClasses
{
    /// <summary>The older mail table's fields under this DAL's received-mail columns.</summary>
    public static class EmailFields
    {
        public static EntityField2 Folder => MailInboxFields.FolderId;
        public static EntityField2 EmailAddressRecipient => MailInboxFields.ToAddress;
        public static EntityField2 EbayItemID => MailInboxFields.EbayItemid;
    }

    /// <summary>The older generation's collection of received mails: grids see the columns of EmailEntity.</summary>
    public class EmailCollection : EntityCollection, System.ComponentModel.ITypedList
    {
        public EmailCollection() : base(new EmailEntityFactory())
        {
        }

        System.ComponentModel.PropertyDescriptorCollection System.ComponentModel.ITypedList.GetItemProperties(System.ComponentModel.PropertyDescriptor[] x_ListAccessors)
        {
            var props = new System.ComponentModel.PropertyDescriptorCollection(null);
            foreach (System.ComponentModel.PropertyDescriptor p in System.ComponentModel.TypeDescriptor.GetProperties(typeof(EmailEntity)))
                if (p.IsBrowsable && (p.PropertyType.IsValueType || p.PropertyType == typeof(string)))
                    props.Add(p);
            return props;
        }
    }
}

namespace ElviZa.DAL.FactoryClasses
{
    public class EmailEntityFactory : MailInboxEntityFactory
    {
        protected override IEntity2 CreateImpl(IEntityFields2 fields)
        {
            return new ElviZa.DAL.EntityClasses.EmailEntity(fields);
        }
    }
}

namespace ElviZa.DAL.EntityClasses
{
    /// <summary>
    /// A received mail under the older mail table's column names (the inbox list's grid): this DAL's MailInbox row.
    /// The older columns that the list only hides and this DAL holds nothing for (AttachmentPath, IsChangePassword,
    /// Parent, EmailAccountDBID, Envelope, Editable) are empty.
    /// </summary>
    public class EmailEntity : MailInboxEntity
    {
        public EmailEntity(IEntityFields2 fields) : base(fields)
        {
        }

        public System.Guid DBID => MID;
        public int Folder => FolderId;
        public bool Flagged => Flag != 0;
        public string EmailAddressRecipient => ToAddress;
        public string MailText => Body;
        public string From => FromAddress;
        public System.DateTime Date => DateReceived;
        public System.DateTime Sent => DateSent;
        public bool IsSingleItemEmail => !string.IsNullOrEmpty(EbayItemid);

        /// <summary>Whether the mail has stored attachments (MailAttachments of its id).</summary>
        public bool Attachment
        {
            get
            {
                using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                    return adapter.GetDbCount(new MailAttachmentsEntity(), new RelationPredicateBucket(MailAttachmentsFields.MessageId == MID)) > 0;
            }
        }

        public string AttachmentPath => null;
        public bool IsChangePassword => false;
        public string Parent => null;
        public string EmailAccountDBID => null;
        public string Envelope => null;
        public bool Editable => false;
    }
}

namespace ElviZa.DAL.TypedViewClasses
{
    /// <summary>
    /// The older outbox view as EmailOutboxList reads it, made from this DAL's outbox (MailOutbox): one row per mail
    /// (subject and text: the HTML when it has no plain text) with how many of its copies are sent and still to send and the last send attempt.
    /// </summary>
    public class VwEmailOutboxTypedView : System.Data.DataTable
    {
        public VwEmailOutboxTypedView()
        {
            Columns.Add("DBID", typeof(int));
            Columns.Add("Mail", typeof(string));
            Columns.Add("Email", typeof(string));
            Columns.Add("CntSent", typeof(int));
            Columns.Add("CntToSend", typeof(int));
            Columns.Add("LastSendDate", typeof(System.DateTime));
            Columns.Add("Processed", typeof(bool));
        }

        /// <summary>Fills the rows from the outbox mails the filter keeps (at most x_MaxItems rows; 0: all).</summary>
        public void Fill(int x_MaxItems, ISortExpression x_Sort, bool x_AllowDuplicates, IPredicate x_Filter)
        {
            var mails = new EntityCollection<MailOutboxEntity>();
            using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                adapter.FetchEntityCollection(mails, new RelationPredicateBucket(x_Filter), 0, x_Sort);
            foreach (var mail in System.Linq.Enumerable.GroupBy(mails, m => new { m.Subject, Body = string.IsNullOrEmpty(m.Body) ? m.BodyHtml : m.Body }))
            {
                if (x_MaxItems > 0 && Rows.Count >= x_MaxItems)
                    break;
                int sent = System.Linq.Enumerable.Count(mail, m => m.DateSent != default(System.DateTime));
                int toSend = System.Linq.Enumerable.Count(mail) - sent;
                Rows.Add(System.Linq.Enumerable.Min(mail, m => m.MOID), mail.Key.Body, mail.Key.Subject, sent, toSend,
                    System.Linq.Enumerable.Max(mail, m => m.DateLastTry), toSend == 0);
            }
        }
    }
}

namespace ElviZa.DAL.HelperClasses
{
    /// <summary>The older outbox view's fields under this DAL's outbox columns.</summary>
    public static class VwEmailOutboxFields
    {
        public static EntityField2 LastSendDate => MailOutboxFields.DateLastTry;
    }
}

namespace ElviZa.DAL
{
    /// <summary>The older DAL's 16 pixel images; the program has no .resx for them, so none is loaded.</summary>
    public static class Resources16
    {
        public static Image MailReply => null;
    }
}

namespace ElviZa.Controls.ValueLists
{
    /// <summary>The older generation's image value lists; there are no images, so the list is empty.</summary>
    public static class FilledImages
    {
        public static ValueList _24x16 => new ValueList();
    }
}
