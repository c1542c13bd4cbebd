using System;
using ElviZa.BLL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.Modules.NewsletterSystem
{
    /// <summary>
    /// Sends a newsletter: one outbox mail per recipient to the e-mail address of the recipient's customer
    /// (the mail engine's send task delivers the outbox over SMTP), and the recipient's protocol: its sent date,
    /// or its error count and date when its customer has no address.
    /// </summary>
    public static class NewsletterMailingHelper
    {
        public static void Mail(EntityCollection<NewsletterRecipientEntity> x_Recipients, string x_Subject, string x_BodyHtml)
        {
            var mailMgr = new EmailMgr();
            using (var adapter = new DataAccessAdapter())
            {
                foreach (NewsletterRecipientEntity recipient in x_Recipients)
                {
                    var customer = new EbayuserEntity(recipient.CustomerID);
                    string email = adapter.FetchEntity(customer) ? customer.Email : null;
                    var mail = new MailOutboxEntity { To = email, Subject = x_Subject, BodyHtml = x_BodyHtml, FolderId = ElviZa.BLL.Models.Globals.System_Defaults.OutboxId, DateCreated = DateTime.Now };
                    if (!string.IsNullOrEmpty(email) && mailMgr.SaveMail(mail))
                    {
                        recipient.DateSent = DateTime.Now;
                    }
                    else
                    {
                        recipient.SendErrors++;
                        recipient.DateLastSendError = DateTime.Now;
                    }
                    adapter.SaveEntity(recipient, true);
                }
            }
        }
    }
}
