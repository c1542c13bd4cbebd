using System;

namespace ElviZa.BLL
{
    /// <summary>
    /// Sends the queued mails in the background; EbayTasks holds the one instance and listens to
    /// its status, SMTP errors and sent mails.
    /// </summary>
    public class MailEngine
    {
        public class StatusChangedEventArgs : EventArgs
        {
        }

        public class SmtpErrorEventArgs : EventArgs
        {
        }

        public class MailSentEventArgs : EventArgs
        {
        }

        public event EventHandler<StatusChangedEventArgs> StatusChanged;
        public event EventHandler<SmtpErrorEventArgs> SmtpError;
        public event EventHandler<MailSentEventArgs> MailSent;
    }
}
