/*
 * Names the order view's columns, mixing const literals with static fields that the static
 * constructor fills. The static values come from three enums: VwOrdersFieldIndex for Name, Email,
 * Summary, Archived and Flag, DocumentFieldIndex for IsEditProhibited and DocumentType, and
 * ApOrdersFieldIndex for ShippingPriorityClass. When ApplicationController.IsRuntimeLicense is
 * true, the constructor returns before assigning anything, so every static field, AppError
 * included, stays null, while the const members keep their values in both cases.
 */
using ElviZa.DAL;

namespace ElviZa.Helpers
{
    public partial class VwOrdersColumns
    {
        public const string ID = "ID";
        public const string BuyerUserId = "BuyerUserId";
        public const string AmountPaid = "AmountPaid";
        public const string TotalShippingHanldingCost = "TotalShippingHanldingCost";
        public const string SubTotal = "SubTotal";
        public const string TotalCost = "TotalCost";
        public const string OrderTime = "OrderTime";
        public const string AppShippingDate = "AppShippingDate";
        public const string OrderCurrency = "OrderCurrency";
        public const string OrderStatus = "OrderStatus";
        public const string EnvID = "EnvID";
        public const string DbUserID = "DbUserID";
        public const string AppOrderConfirmationSent = "AppOrderConfirmationSent";
        public const string AppPaymentConfirmationSent = "AppPaymentConfirmationSent";
        public const string AppShippingConfirmationSent = "AppShippingConfirmationSent";
        public const string AppReminderLevel = "AppReminderLevel";
        public const string AppPaid = "AppPaid";
        public const string AppShipped = "AppShipped";
        public const string SalesCount = "SalesCount";
        public const string AppPaymentReceived = "AppPaymentReceived";
        public const string AppOrderProcessingState = "AppOrderProcessingState";
        public const string AppReview = "AppReview";
        public const string Approved = "Approved";
        public const string OrderNr = "OrderNr";
        public static string AppError;
        public static string Name;
        public static string Email;
        public static string Summary;
        public static string Archived;
        public static string Flag;
        public const string AppFeedbackReminderSent = "AppFeedbackReminderSent";
        public const string InvoiceNr = "InvoiceNr";

        public static string IsEditProhibited;
        public static string DocumentType;

        /// <summary>
        /// Readonly, so it can only be set in the static constructor; if the early return happens,
        /// it stays null for the whole process.
        /// </summary>
        public static readonly string ShippingPriorityClass;

        static VwOrdersColumns()
        {
            // Checked once, when the class is first used; changing the flag afterwards does not
            // rerun the constructor or fill the fields.
            if (ApplicationController.IsRuntimeLicense)
                return;

            // Assigned from a literal rather than an enum name, but it still sits after the early
            // return, so it is null in the same case as the others.
            AppError = "AppError";
            Name = VwOrdersFieldIndex.Name.ToString();
            Email = VwOrdersFieldIndex.Email.ToString();
            Summary = VwOrdersFieldIndex.Summary.ToString();
            Archived = VwOrdersFieldIndex.Archived.ToString();
            Flag = VwOrdersFieldIndex.Flag.ToString();
            IsEditProhibited = DocumentFieldIndex.IsEditProhibited.ToString();
            DocumentType = DocumentFieldIndex.DocumentType.ToString();
            ShippingPriorityClass = ApOrdersFieldIndex.ShippingPriorityClass.ToString();
        }
  }
}
