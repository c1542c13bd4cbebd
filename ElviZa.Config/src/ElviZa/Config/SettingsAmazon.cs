/*
 * Holds the Amazon order-handling switches as plain bool auto-properties of one instance. The
 * SettingManager handed to the constructor is not used, so nothing is read from or written to the
 * local or shared settings. A switch holds only what a caller last set on this object, and an
 * instance built elsewhere starts again at false.
 */
using System.Runtime.CompilerServices;

namespace ElviZa.Config
{
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class SettingsAmazon
    {
        /// <summary>
        /// Never assigned by the constructor shown, so it stays null after construction.
        /// </summary>
        private SettingManager _Settings;

        /// <summary>
        /// Stores nothing, so every auto-property starts at its default: false for each bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal SettingsAmazon(SettingManager x_Settings)
        {
        }

        /// <summary>
        /// The read-write switches are independent of each other: setting one changes no other
        /// property, and no order of calls is needed.
        /// </summary>
        public bool MarkAllAmazonOrdersInstantlyAsApproved { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool MarkAllAmazonOrdersInstantlyAsPaid { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool SendRemindersForAmazonOrders { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool SendOrderConfirmationForAmazonOrders { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool SendPackingInitiatedConfirmationForAmazonOrders { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool SendShippedConfirmationForAmazonOrders { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool SendPaymentConfirmationForAmazonOrders { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool SendFeedbackReminderForAmazonOrders { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Setting this or the two switches below to true triggers nothing in this class; the value
        /// is only handed back to whoever reads it.
        /// </summary>
        public bool AssignInvoiceNumberInstantly { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool AssignAmountPaidInstantly { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool InstantlyAssignOrderDateAsPaymentDate { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// This is only a flag; no date arithmetic over the 30 days happens in this class.
        /// </summary>
        public bool HidePIIData30DaysAfterShipment { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// The four getter-only properties below have no setter, so they keep their initial false
        /// value for the life of the instance.
        /// </summary>
        public bool RequireComplexEvretroLogonPassword { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Like its neighbours, this reads false in every instance, whatever is set on the
        /// read-write switches above.
        /// </summary>
        public bool CheckPIIEnryptedDb { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public bool PIIisAlwaysReadOnly { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public bool DeletePIIAfter30Days { [MethodImpl(MethodImplOptions.NoInlining)] get; }
    }
}
