using System;
using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Config
{
    /// <summary>
    /// The kind of a notification mail the print jobs generate.
    /// </summary>
    public enum EmailCategory
    {
        User,
        Confirmation,
        ItemReceived,
        Rating,
        NoFeedback,
        PayPalRequest,
        Shortcut1,
        Shortcut2
    }

    /// <summary>
    /// The pages of a shipping provider's policy a document links to.
    /// </summary>
    public enum PolicyPageType
    {
        ShippingTimeWarning
    }

    /// <summary>
    /// The notification mails sent recently (the last day): their subjects.
    /// </summary>
    public class EMailNotificationSent
    {
        public List<string> lNotifications = new List<string>();

        /// <summary>
        /// Reads the subjects of the mails of the outbox sent within the last day.
        /// </summary>
        public void LoadNatoifications()
        {
            lNotifications.Clear();
            var mails = new EntityCollection<MailOutboxEntity>();
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                adapter.FetchEntityCollection(mails, new RelationPredicateBucket(MailOutboxFields.DateSent >= DateTime.Now.AddDays(-1)));
            foreach (MailOutboxEntity mail in mails)
                lNotifications.Add(mail.Subject);
        }
    }
}
