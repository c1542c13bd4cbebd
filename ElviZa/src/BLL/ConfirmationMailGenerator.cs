using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.PrintJobs;
using ElviZa.Helpers.TemplateEngine;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL
{
    /// <summary>
    /// Generates the confirmation mails (FMdiMain.GenerateConfirmationMail(s), EbayTasks.Task_GenerateEmails): each order
    /// of the DbUser (null: of all users) that is due for the kind of mail and has not had it yet gets the mail of the
    /// kind's template (PrintJobService.Templates: subject, html and plain-text mail body templates) filled with its values
    /// (Velocity, $currentorder; $KEY$ in the subject) in the outbox folder, to the buyer's address; the order is marked.
    /// A kind without a template generates nothing.
    /// </summary>
    public static class ConfirmationMailGenerator
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(ConfirmationMailGenerator));

        public static TemplateType GetTemplateType(ConfirmationMail x_Mail)
        {
            switch (x_Mail)
            {
                case ConfirmationMail.OrderConfirmation: return TemplateType.EndOfAuction;
                case ConfirmationMail.PaymentReceivedConfirmation: return TemplateType.PaymentReceived;
                case ConfirmationMail.ShippedConfirmation: return TemplateType.Shipped;
                case ConfirmationMail.PartialPaymentReceivedConfirmation: return TemplateType.PartialPaymentReceived;
                case ConfirmationMail.Reminder: return TemplateType.Reminder;
                case ConfirmationMail.FeedbackReminder: return TemplateType.FeedbackReminder;
                case ConfirmationMail.PackingInitiatedConfirmation: return TemplateType.PackingInitiated;
                default: return TemplateType.Unknown;
            }
        }

        static IPredicate IsNotSet(EntityField2 x_Flag) => (x_Flag == false) | (x_Flag == DBNull.Value);

        /// <summary>The orders due for the kind of mail that have not had it yet.</summary>
        static IPredicate GetDueFilter(ConfirmationMail x_Mail)
        {
            switch (x_Mail)
            {
                case ConfirmationMail.OrderConfirmation:
                    return IsNotSet(ApOrdersFields.AppOrderConfirmationSent);
                case ConfirmationMail.PaymentReceivedConfirmation:
                    return (ApOrdersFields.AppPaid == true) & IsNotSet(ApOrdersFields.AppPaymentConfirmationSent);
                case ConfirmationMail.ShippedConfirmation:
                    return (ApOrdersFields.AppShipped == true) & IsNotSet(ApOrdersFields.AppShippingConfirmationSent);
                case ConfirmationMail.PartialPaymentReceivedConfirmation:
                    return new PredicateExpression(ApOrdersFields.AmountPaid > 0m).AddWithAnd(IsNotSet(ApOrdersFields.AppPaid)).AddWithAnd(IsNotSet(ApOrdersFields.AppPartPaymentConfirmationSent));
                case ConfirmationMail.Reminder:
                    // unpaid orders older than the first reminder's days, not reminded yet, not held back
                    return new PredicateExpression(IsNotSet(ApOrdersFields.AppPaid)).AddWithAnd(IsNotSet(ApOrdersFields.DoNotRemind))
                        .AddWithAnd((ApOrdersFields.AppReminderLevel == 0) | (ApOrdersFields.AppReminderLevel == DBNull.Value))
                        .AddWithAnd(ApOrdersFields.OrderTime <= DateTime.Now.AddDays(-GetDays(nameof(Behaviour.AutoGenerateRemindMsg1AfterXDays))))
                        .AddWithAnd((ApOrdersFields.DontRemindBefore == DBNull.Value) | (ApOrdersFields.DontRemindBefore <= DateTime.Now));
                case ConfirmationMail.FeedbackReminder:
                    return new PredicateExpression(ApOrdersFields.AppShipped == true).AddWithAnd(IsNotSet(ApOrdersFields.AppFeedbackReminderSent))
                        .AddWithAnd((ApOrdersFields.AppShippingDate == DBNull.Value) | (ApOrdersFields.AppShippingDate <= DateTime.Now.AddDays(-GetDays(nameof(Behaviour.AutoGenerateFeedbackRemindMsgAfterXDays)))));
                default:
                    return (ApOrdersFields.DatePackingInitiated != DBNull.Value) & IsNotSet(ApOrdersFields.MailSent_PackingInitiated);
            }
        }

        /// <summary>The days a setting names (Behaviour's ...AfterXDays), 0 when unset.</summary>
        static int GetDays(string x_SettingKey)
        {
            return int.TryParse(Settings.Default.GetValue(x_SettingKey) as string, out int days) ? days : 0;
        }

        static void MarkSent(ApOrdersEntity x_Order, ConfirmationMail x_Mail)
        {
            switch (x_Mail)
            {
                case ConfirmationMail.OrderConfirmation: x_Order.AppOrderConfirmationSent = true; break;
                case ConfirmationMail.PaymentReceivedConfirmation: x_Order.AppPaymentConfirmationSent = true; break;
                case ConfirmationMail.ShippedConfirmation: x_Order.AppShippingConfirmationSent = true; break;
                case ConfirmationMail.PartialPaymentReceivedConfirmation: x_Order.AppPartPaymentConfirmationSent = true; break;
                case ConfirmationMail.Reminder: x_Order.AppReminderLevel = 1; x_Order.AppLastRemind = DateTime.Now; break;
                case ConfirmationMail.FeedbackReminder: x_Order.AppFeedbackReminderSent = true; break;
                default: x_Order.MailSent_PackingInitiated = true; break;
            }
        }

        /// <summary>
        /// Generates the mails of the kind for the due orders of the DbUser (null: all users); returns the number of mails
        /// put into the outbox. An order without a buyer address or whose template fails keeps its mark and is logged.
        /// </summary>
        public static int Generate(int? x_DbUserDBID, ConfirmationMail x_Mail)
        {
            if (!PrintJobService.Templates.TryGetValue(GetTemplateType(x_Mail), out TemplateInfoEntry entry))
                return 0;
            TemplateProcessingInfo info = new TemplateProcessingInfo(entry, null);

            RelationPredicateBucket filter = new RelationPredicateBucket(GetDueFilter(x_Mail));
            // no mails for cancelled or archived orders
            filter.PredicateExpression.AddWithAnd(IsNotSet(ApOrdersFields.IsCanceled)).AddWithAnd(IsNotSet(ApOrdersFields.Archived));
            if (x_DbUserDBID.HasValue)
                filter.PredicateExpression.AddWithAnd(ApOrdersFields.DbUserID == x_DbUserDBID.Value);
            EntityCollection<ApOrdersEntity> orders = new EntityCollection<ApOrdersEntity>();
            int generated = 0;
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(orders, filter);
                EmailMgr mailMgr = new EmailMgr();
                foreach (ApOrdersEntity order in orders)
                {
                    try
                    {
                        MailOutboxEntity mail = CreateMail(entry, info, order);
                        if (mail == null || !mailMgr.SaveMail(mail))
                            continue;
                        MarkSent(order, x_Mail);
                        adapter.SaveEntity(order, true);
                        generated++;
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("confirmation mail " + x_Mail + " for order " + order.ApAppId, ex);
                    }
                }
            }
            return generated;
        }

        /// <summary>The mail of the template filled with the order's values, to the buyer's address; null when the order has no buyer address.</summary>
        static MailOutboxEntity CreateMail(TemplateInfoEntry x_Entry, TemplateProcessingInfo x_Info, ApOrdersEntity x_Order)
        {
            VelocityOrderInfo values = DatabaseOperationsFactory.GetOrderFromOrderDBID(x_Order.ApAppId);
            if (string.IsNullOrEmpty(values.BuyerEmail))
                return null;
            MailOutboxEntity mail = new MailOutboxEntity
            {
                To = values.BuyerEmail,
                CC = x_Entry.CC,
                BCC = x_Entry.BCC,
                Subject = Regex.Replace(x_Entry.Subject ?? "", @"\$(\w+)\$", m => values.ContainsKey(m.Groups[1].Value) ? Convert.ToString(values[m.Groups[1].Value]) : m.Value),
                FolderId = Models.Globals.System_Defaults.OutboxId,
                DateCreated = DateTime.Now,
                DbUserID = x_Order.DbUserID,
                OrderDBID = x_Order.ApAppId
            };
            if (!string.IsNullOrEmpty(x_Entry.MailBodyTemplate))
                mail.BodyHtml = new VelocityWrapper().ProcessVelocityTemplate(values, x_Info.GetMailBodyHtmlTemplateFileResolved(), null);
            if (!string.IsNullOrEmpty(x_Entry.MailBodyPlaintextTemplate))
                mail.Body = new VelocityWrapper().ProcessVelocityTemplate(values, x_Info.GetMailBodyPlainTemplateFileResolved(), null);
            return mail;
        }

        /// <summary>
        /// Puts the mail of the template into the outbox for each of the given orders (FMdiShippingNotes: the orders of
        /// the selected shipping notes), whatever mails they had; returns the number of mails. A type without a template
        /// generates nothing; an order without a buyer address or whose template fails is logged.
        /// </summary>
        public static int Generate(TemplateType x_TemplateType, IEnumerable<int> x_OrderDBIDs)
        {
            if (!PrintJobService.Templates.TryGetValue(x_TemplateType, out TemplateInfoEntry entry))
                return 0;
            TemplateProcessingInfo info = new TemplateProcessingInfo(entry, null);
            EntityCollection<ApOrdersEntity> orders = new EntityCollection<ApOrdersEntity>();
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(orders, new RelationPredicateBucket(ApOrdersFields.ApAppId == new List<int>(x_OrderDBIDs)));
            int generated = 0;
            EmailMgr mailMgr = new EmailMgr();
            foreach (ApOrdersEntity order in orders)
            {
                try
                {
                    MailOutboxEntity mail = CreateMail(entry, info, order);
                    if (mail != null && mailMgr.SaveMail(mail))
                        generated++;
                }
                catch (Exception ex)
                {
                    Logger.Error("mail " + x_TemplateType + " for order " + order.ApAppId, ex);
                }
            }
            return generated;
        }

        /// <summary>The kinds of mail chosen, one after the other, for the DbUser (null: all users); the number generated.</summary>
        public static int Generate(int? x_DbUserDBID, bool x_bOrderConfirmation, bool x_bReminder, bool x_bPaymentReceivedConfirmation, bool x_bShippedConfirmation, bool x_bFeedbackReminder, bool x_PackingInitiatedConfirmation)
        {
            int generated = 0;
            if (x_bOrderConfirmation) generated += Generate(x_DbUserDBID, ConfirmationMail.OrderConfirmation);
            if (x_bPaymentReceivedConfirmation) generated += Generate(x_DbUserDBID, ConfirmationMail.PaymentReceivedConfirmation) + Generate(x_DbUserDBID, ConfirmationMail.PartialPaymentReceivedConfirmation);
            if (x_PackingInitiatedConfirmation) generated += Generate(x_DbUserDBID, ConfirmationMail.PackingInitiatedConfirmation);
            if (x_bShippedConfirmation) generated += Generate(x_DbUserDBID, ConfirmationMail.ShippedConfirmation);
            if (x_bReminder) generated += Generate(x_DbUserDBID, ConfirmationMail.Reminder);
            if (x_bFeedbackReminder) generated += Generate(x_DbUserDBID, ConfirmationMail.FeedbackReminder);
            return generated;
        }

        /// <summary>A switch kept under its Behaviour name is on unless its setting says False (the kinds of mail FConfirmationMailGen stores, the feedback automation's conditions).</summary>
        public static bool IsOn(string x_SettingKey)
        {
            return !string.Equals(Settings.Default.GetValue(x_SettingKey) as string, bool.FalseString, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The kinds of mail the settings choose, for the DbUser (null: all users).</summary>
        public static int GenerateAsConfigured(int? x_DbUserDBID)
        {
            return Generate(x_DbUserDBID, IsOn(nameof(Behaviour.AutoGenerateOrderConfirmation)), IsOn(nameof(Behaviour.AutoGenerateMailPaymentReminder)),
                IsOn(nameof(Behaviour.AutoGenerateMailPayed)), IsOn(nameof(Behaviour.AutoGenerateMailShipped)),
                IsOn(nameof(Behaviour.AutoGenerateMailFeedbackReminder)), IsOn(nameof(Behaviour.AutoGenerateMailPackingInitiated)));
        }
    }
}
