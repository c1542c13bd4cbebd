using ElviZa;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers.ListLabelDataBindingWrapper {

    /// <summary>
    /// Class to store all the options available for sending documents via mail
    /// </summary>
    public class DocumentGenerateEmailOptions {
        #region Vars
        /// <summary>
        /// Independent flags. The parameterless constructor leaves all of them false.
        /// </summary>
        private bool _EndOfAuction;
        private bool _PaymentReceived;
        private bool _PackingInitiated;
        private bool _Shipped;
        private bool _Reminder;
        #endregion

        #region Classcode
        /// <summary>
        /// Initializes a new instance of the DocumentGenerateEmailOptions class.
        /// </summary>
        public DocumentGenerateEmailOptions() {
            /* NOOP */
        }

        /// <summary>
        /// Initializes a new instance of the DocumentGenerateEmailOptions class.
        /// </summary>
        /// <param name="x_EndOfAuction">true if endofauction, otherwise false</param>
        /// <param name="x_PaymentReceived">true if payment received, otherwise false</param>
        /// <param name="x_PackingInitiated">true if packing initiated, otherwise false</param>
        /// <param name="x_Shipped">true if shipped, otherwise false</param>
        /// <param name="x_Reminder">true if reminder, otherwise false</param>
        public DocumentGenerateEmailOptions(bool x_EndOfAuction, bool x_PaymentReceived, bool x_PackingInitiated, bool x_Shipped, bool x_Reminder) {
            // Arguments are stored exactly as given, with no checks between the flags.
            this._EndOfAuction = x_EndOfAuction;
            this._PaymentReceived = x_PaymentReceived;
            this._PackingInitiated = x_PackingInitiated;
            this._Shipped = x_Shipped;
            this._Reminder = x_Reminder;
        }

        /// <summary>
        /// Gets or sets value indicating whether or not to send a mail for the event (auction end)
        /// </summary>
        public bool EndOfAuction {
            // GenerateEmails reads this flag both to send end-of-auction notices and to decide
            // whether LL_Documents rows are marked as sent.
            get {
                return this._EndOfAuction;
            }
            set {
                this._EndOfAuction = value;
            }
        }

        /// <summary>
        /// Gets or sets value indicating whether or not to send a mail for the event (payment received)
        /// </summary>
        public bool PaymentReceived {
            get { return this._PaymentReceived; }
            set {
                this._PaymentReceived = value;
            }
        }

        /// <summary>
        /// Gets or sets value indicating whether or not to send a mail for the event (packing initiated)
        /// </summary>
        public bool PackingInitiated {
            get { return this._PackingInitiated; }
            set {
                this._PackingInitiated = value;
            }
        }

        /// <summary>
        /// Gets or sets value indicating whether or not to send a mail for the event (shipped)
        /// </summary>
        public bool Shipped {
            get { return this._Shipped; }
            set {
                this._Shipped = value;
            }
        }

        /// <summary>
        /// Gets or sets value indicating whether or not to send a mail for the event (reminder)
        /// </summary>
        public bool Reminder {
            // GenerateEmails sends reminders only when this flag and the
            // GENERATE_MAIL_FOR_REMINDER setting are both true.
            get { return this._Reminder; }
            set {
                this._Reminder = value;
            }
        }
        #endregion
    }
}
