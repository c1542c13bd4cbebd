/*
 * Kinds of confirmation or reminder mail, numbered 0 to 6; PackingInitiatedConfirmation takes 6,
 * after the reminders, and does not sit beside the other confirmations.
 */
using System.Reflection;

namespace ElviZa.Config
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    public enum ConfirmationMail
    {
        OrderConfirmation = 0,
        PaymentReceivedConfirmation = 1,
        ShippedConfirmation = 2,
        PartialPaymentReceivedConfirmation = 3,
        Reminder = 4,
        FeedbackReminder = 5,
        PackingInitiatedConfirmation = 6
    }
}
