/*
 * Defines the exceptions for SMTP failures: SMTPException is the base, with one subclass each for
 * authentication, connection and transaction errors. Catching SMTPException handles all four
 * types, while catching a subclass handles only that kind. Every class has the three usual
 * constructors and passes each argument straight to its base.
 */
using System;

namespace jallaTia.Net.Mail {
    public class SMTPException : Exception {
        public SMTPException() : base() {}
        public SMTPException(string message) : base(message) {}
        public SMTPException(string message, Exception innerException) : base(message, innerException) {}
    }

    public class SMTPAuthException : SMTPException {
        public SMTPAuthException() : base() {}
        public SMTPAuthException(string message) : base(message) {}
        public SMTPAuthException(string message, Exception innerException) : base(message, innerException) {}
    }

    public class SMTPConnectionException : SMTPException {
        public SMTPConnectionException() : base() {}
        public SMTPConnectionException(string message) : base(message) {}
        public SMTPConnectionException(string message, Exception innerException) : base(message, innerException) {}
    }

    public class SMTPTransactionException : SMTPException {
        public SMTPTransactionException() : base() {}
        public SMTPTransactionException(string message) : base(message) {}
        public SMTPTransactionException(string message, Exception innerException) : base(message, innerException) {}
    }
}
