/*
 * Holds the event-argument classes that carry data about a mail send, a login, a merge run, a
 * recipient's status and the choice of an authentication mechanism. Each class stores its values
 * in private or internal fields, set through a constructor and read through properties. Properties
 * with setters (AllowSend, MergingRow, RowIndex, Action and SelectedMechanism) are the only values
 * a handler can change on these objects. All other values stay fixed once the object is built,
 * except the internal fields, which code in the same assembly can still write.
 */
using System;
using System.Data;

using jallaTia.Net.Sockets;
using jallaTia.Security;

namespace jallaTia.Net.Mail {
    public class SMTPAfterSendEventArgs : EventArgs {
        private bool m_successfullySent;
        private MailMessage m_message;
        private DataRow m_mergingRow;
        private int m_rowIndex;
        /// <summary>
        /// With no arguments, SuccessfullySent is false, Message and MergingRow are null and
        /// RowIndex is 0.
        /// </summary>
        public SMTPAfterSendEventArgs() {}
        /// <summary>
        /// RowIndex is stored as given and is not checked against MergingRow or any table.
        /// </summary>
        public SMTPAfterSendEventArgs(bool success, MailMessage message, DataRow mergingRow, int rowIndex) {
            m_successfullySent = success;
            m_message = message;
            m_mergingRow = mergingRow;
            m_rowIndex = rowIndex;
        }
        public bool SuccessfullySent { get { return m_successfullySent; } }
        public MailMessage Message { get { return m_message; } }
        public DataRow MergingRow { get { return m_mergingRow; } }
        public int RowIndex { get { return m_rowIndex; } }
    }

    public class SMTPBeforeSendEventArgs : EventArgs {
        private bool m_allowSend;
        private MailMessage m_message;
        private DataRow m_mergingRow;
        private int m_rowIndex;

        /// <summary>
        /// The parameterless form leaves AllowSend false, so a handler must set it to true to
        /// report that the send may go ahead.
        /// </summary>
        public SMTPBeforeSendEventArgs() {
        }
        public SMTPBeforeSendEventArgs(bool allowSend, MailMessage message, DataRow mergingRow, int rowIndex) {
            m_allowSend = allowSend;
            m_message = message;
            m_mergingRow = mergingRow;
            m_rowIndex = rowIndex;
        }
        public bool AllowSend { get { return m_allowSend; } set { m_allowSend = value; } }
        public MailMessage Message { get { return m_message; } }
        /// <summary>
        /// Unlike Message, the merge row and its index can be replaced by a handler after
        /// construction.
        /// </summary>
        public DataRow MergingRow { get { return m_mergingRow; } set { m_mergingRow = value; } }
        public int RowIndex { get { return m_rowIndex; } set { m_rowIndex = value; } }
    }

    public class SMTPLoginEventArgs : EventArgs {
        private bool m_loginWasSuccessful;
        /// <summary>
        /// The initializer makes TryToSend the default, so the parameterless and one-argument
        /// constructors keep it and only the two-argument form overrides it.
        /// </summary>
        private SMTPLoginAction m_action = SMTPLoginAction.TryToSend;

        public SMTPLoginEventArgs() {
        }
        public SMTPLoginEventArgs(bool loginSuccessful) {
            m_loginWasSuccessful = loginSuccessful;
        }
        public SMTPLoginEventArgs(bool loginSuccessful, SMTPLoginAction action) {
            m_loginWasSuccessful = loginSuccessful;
            m_action = action;
        }

        public bool LoginWasSuccessful { get { return m_loginWasSuccessful; } }
        public SMTPLoginAction Action { get { return m_action; } set { m_action = value; } }
    }

    public class SMTPMergeCompleteEventArgs : EventArgs {
        private bool m_mergeHasErrors;
        private DataTable m_mergeTable;
        private IDataReader m_dataReader;
        private string m_status;
        private MailMessage m_message;

        public SMTPMergeCompleteEventArgs() {
        }
        /// <summary>
        /// Passes a null reader, so DataReader is null for merges built from a DataTable alone.
        /// </summary>
        public SMTPMergeCompleteEventArgs(bool mergeHasErrors, MailMessage message, DataTable mergeTable, string status) : this(mergeHasErrors, message, mergeTable, null, status) {
        }
        /// <summary>
        /// Either mergeTable or dataReader may be null; neither is checked here.
        /// </summary>
        public SMTPMergeCompleteEventArgs(bool mergeHasErrors, MailMessage message, DataTable mergeTable, IDataReader dataReader, string status) {
            m_mergeHasErrors = mergeHasErrors;
            m_message = message;
            m_mergeTable = mergeTable;
            m_dataReader = dataReader;
            m_status = status;
        }

        public bool MergeHasErrors { get { return m_mergeHasErrors; } }
        public DataTable MergeTable { get { return m_mergeTable; } }
        public IDataReader DataReader { get { return m_dataReader; } }
        public string Status { get { return m_status; } }
        public MailMessage Message { get { return m_message; } }
    }

    /// <summary>
    /// This class does not derive from EventArgs, unlike the other argument classes here.
    /// </summary>
    public class SMTPRecipientStatusEventArgs {
        /// <summary>
        /// The fields are internal, so code in the same assembly can change the recipient and its
        /// accepted flag even though the properties are read-only.
        /// </summary>
        internal Address m_recipient;
        internal bool m_accepted;

        public SMTPRecipientStatusEventArgs(bool accepted, Address recipient) {
            m_accepted = accepted;
            m_recipient = recipient;
        }
        
        public Address Recipient { get { return m_recipient; } }
        public bool Accepted { get { return m_accepted; } }
    }

    public class SMTPSelectAuthMechanismEventArgs : EventArgs {
        /// <summary>
        /// The supported set is read-only to handlers, while the selected mechanism can be
        /// overwritten through SelectedMechanism.
        /// </summary>
        internal SMTPAuthenticationMode m_supportedMechanisms;
        internal SMTPAuthenticationMode m_selectedMechanism;

        public SMTPSelectAuthMechanismEventArgs(SMTPAuthenticationMode supportedMechanisms, SMTPAuthenticationMode selectedMechanism) {
            m_supportedMechanisms = supportedMechanisms;
            m_selectedMechanism = selectedMechanism;
        }
        public SMTPAuthenticationMode SupportedMechanisms { get { return m_supportedMechanisms; } }
        /// <summary>
        /// Nothing checks that the chosen value is one of SupportedMechanisms.
        /// </summary>
        public SMTPAuthenticationMode SelectedMechanism { get { return m_selectedMechanism; } set { m_selectedMechanism = value; } }
    }
}
