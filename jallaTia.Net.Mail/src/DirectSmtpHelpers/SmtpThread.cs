/*
 * Delivers one message to one set of recipients through a list of MX servers, on behalf of a
 * DirectSmtp owner that supplies the settings and event hooks and collects the results. Send
 * configures an SMTP client from the owner and tries each server in order until one completes a
 * send. Its finally block then reports delivered and undelivered recipients and the session log
 * back to the owner. SMTP events are forwarded to the owner with this instance's id, and several
 * of them set flags that steer the retry loop. BeginSend and EndSend run Send asynchronously
 * through a delegate.
 */
using jallaTia.Net.Mail.MXValidate;
using System.Data;
using System.IO;
using System.Threading;
using System;
using System.Runtime.Remoting.Messaging;

namespace jallaTia.Net.Mail.DirectSmtpHelpers
{
	internal class SmtpThread
	{
        /// <summary>
        /// Shared by all instances and incremented with Interlocked, so ids stay distinct under
        /// concurrent construction and start at 1.
        /// </summary>
        internal static int sm_threadSeed = 0;    // used to generate Thread Ids to help caller identify this thread
        /// <summary>
		/// True, if this message was successfully sent
		/// </summary>
		public bool m_success = false;
        /// <summary>
        /// Set from the BeforeSend event; once true, the loop stops instead of trying another
        /// server.
        /// </summary>
        internal bool m_notAllowedToSend = false;
        public AddressCollection m_recipients = new AddressCollection();
		public int m_threadId = GetNewId();
		public MailMessage m_message;
        public MXServerCollection m_mxServers;
        public DirectSmtp m_directSmtp;
        /// <summary>
        /// Set by the connect event; once a connection has been made, a failure ends the loop
        /// rather than moving on to the next server.
        /// </summary>
        internal bool m_smtpConnected = false;
        /// <summary>
        /// Decides in Send's finally block whether per-recipient results are used or all recipients
        /// count as undelivered.
        /// </summary>
        internal bool m_recipientStatusValid = false;
        public IAsyncResult m_ar;

        public SmtpThread()
		{
		}
        
        internal delegate bool SendCallback();
        /// <summary>
        /// Connects on port 25 without authentication. Refused recipients are allowed so that
        /// single refusals do not fail the send, and memory logging keeps the session log available
        /// for GetLog at the end.
        /// </summary>
        public bool Send()
        {
            SMTP smtp = new SMTP();
            smtp.AuthenticationMode = SMTPAuthenticationMode.None;

            smtp.Port = 25;
            smtp.DisableExceptions = false;
            smtp.HelloString = m_directSmtp.m_helloString;
            smtp.SendTimeout = m_directSmtp.m_sendTimeout;
            smtp.ReceiveTimeout = m_directSmtp.m_receiveTimeout;
            smtp.SendBufferSize = m_directSmtp.m_sendBufferSize;
            smtp.ReceiveBufferSize = m_directSmtp.m_receiveBufferSize;
            smtp.ChunkSize = m_directSmtp.m_chunkSize;
            smtp.UseChunking = m_directSmtp.m_useChunking;
            smtp.AllowRefusedRecipients = true;
            smtp.LocalEndpoint = m_directSmtp.LocalEndpoint;
            smtp.ProxyType = m_directSmtp.m_proxyType;
            smtp.ProxyHost = m_directSmtp.m_proxyHost;
            smtp.ProxyPort = m_directSmtp.m_proxyPort;
            smtp.ProxyUsername = m_directSmtp.m_proxyUsername;
            smtp.ProxyPassword = m_directSmtp.m_proxyPassword;

            smtp.EnableLogging = m_directSmtp.EnableLogging;
            smtp.MemoryLogging = true;

            smtp.OnBeforeSend += new SMTPBeforeSendEventHandler(BeforeSendEvent);
            smtp.OnAfterSend += new SMTPAfterSendEventHandler(AfterSendEvent);
            smtp.OnError += new jallaTia.Net.Mail.SMTPErrorEventHandler(SmtpErrorEvent);
            smtp.RecipientStatus += new jallaTia.Net.Mail.SMTPRecipientStatusEventHandler(SmtpRecipientStatusEvent);
            smtp.OnConnect += new jallaTia.Net.Mail.SMTPConnectEventHandler(SmtpConnectEvent);

            smtp.WriteLineToLog("{0}\tSending for {1}", DateTime.Now, m_recipients.ToString(","));

            m_recipientStatusValid = false;

            try
            {
                int i = 0;
                // i counts skipped servers too, so the index passed to the owner matches the
                // server's position in m_mxServers.
                foreach (MXServer mxServer in this.m_mxServers)
                {
                    // user BeforeSmtpConnect event to skip current MX server
                    if (DoBeforeSmtpConnectEvent(smtp, this.m_mxServers, i++))
                    {
                        smtp.WriteLineToLog("{0}\tConnection Attempt to SMTP Server {1} at port 25 skipped.", DateTime.Now, mxServer.DomainName);
                        continue;
                    }

                    // Checked after the skip test, so a veto raised during an earlier, failed
                    // attempt ends the loop here.
                    if (this.m_notAllowedToSend)
                        break;

					try
					{
						smtp.Host = mxServer.DomainName;
						smtp.WriteLineToLog("{0}\tDelivering to SMTP Server {1} at port 25", DateTime.Now, mxServer.DomainName);
						// clear refused and accepted recipients collection from the last try
						smtp.RefusedRecipients.Clear();
						smtp.AcceptedRecipients.Clear();
						m_notAllowedToSend = false;
						m_smtpConnected = false;
						bool res = smtp.SendMessage(m_message, (DataTable)null, (IDataReader)null, -1, -1, m_recipients);
						// Reached only when SendMessage returns normally, so this session's
						// accepted and refused lists are the ones reported.
						m_recipientStatusValid = true;
						return res;
					}
					catch (CommunicationException cEx)
					{
						smtp.WriteLineToLog("{0}\tERROR: {1}", DateTime.Now, cEx);
						devMailLogger.WriteToLog(string.Format("ERROR: {0}", cEx));
						// if cannot connect to this SMTP server,
						// go to the next one
                        if (m_smtpConnected) break;
					}
					catch (SMTPConnectionException ex)
					{
						smtp.WriteLineToLog("{0}\tERROR: {1}", DateTime.Now, ex);
						devMailLogger.WriteToLog(string.Format("ERROR: {0}", ex));
						// if cannot connect to this SMTP server,
						// go to the next one
                        if (m_smtpConnected) break;
					}
					catch (Exception ex)
					{
						smtp.WriteLineToLog("{0}\tERROR: {1}", DateTime.Now, ex);
						devMailLogger.WriteToLog(string.Format("ERROR: {0}", ex));
						// if cannot connect to this SMTP server,
						// go to the next one
                        if (m_smtpConnected) break;
					}
				}

				// No server completed the send, so recipient status from a failed session is not used.
				m_recipientStatusValid = false;
				return false;
			}
			finally
			{
                // Either all recipients are marked undelivered, or the server's accepted and
                // refused lists are reported; in both cases the session log is handed to the
                // owner.
                if (!m_recipientStatusValid)
                {
                    m_directSmtp.AddUndelivered(m_recipients);
                }
                else
                {
                    m_directSmtp.AddDelivered(smtp.AcceptedRecipients);
                    m_directSmtp.AddUndelivered(smtp.RefusedRecipients);
                }

                m_directSmtp.AddSmtpLog(smtp.GetLog());
            }
        }

        public IAsyncResult BeginSend(AsyncCallback callback, Object state)
        {
            // Runs Send on a thread-pool thread through the delegate's BeginInvoke; the returned
            // IAsyncResult must be passed to EndSend.
            SendCallback sendCallback = new SendCallback(Send);
            IAsyncResult ar = sendCallback.BeginInvoke(callback, state);
            return ar;
        }
        public bool EndSend(IAsyncResult ar)
        {
            if (ar == null)
                throw new ArgumentNullException("ar");

            if (!ar.IsCompleted)
                ar.AsyncWaitHandle.WaitOne();

            // The cast assumes ar came from BeginSend, since only that result carries the
            // SendCallback delegate.
            SendCallback sendCallback = (SendCallback) ((AsyncResult)ar).AsyncDelegate;

            // Stores the result in m_success as well as returning it; an exception thrown inside
            // Send is rethrown here by EndInvoke.
            return m_success = sendCallback.EndInvoke(ar);
        }

		/// <summary>
		/// Lets the owner veto the send; the decision is written back to the event args and
		/// remembered, so Send stops trying further servers.
		/// </summary>
		internal void BeforeSendEvent(object sender, SMTPBeforeSendEventArgs e)
		{
			bool allowSend = e.AllowSend;

			this.m_directSmtp.DoBeforeSend(ref allowSend, e.Message, this.m_recipients, (SMTP)sender, this.m_threadId);
			
			e.AllowSend = allowSend;
            this.m_notAllowedToSend = !allowSend;
		}
		internal void AfterSendEvent(object sender, SMTPAfterSendEventArgs e)
		{
			m_directSmtp.DoAfterSend(e.SuccessfullySent, e.Message, m_recipients, (SMTP) sender, m_threadId);
		}
		internal void SmtpErrorEvent(object sender, ErrorEventArgs e)
		{
			m_directSmtp.DoError(m_message, (SMTP) sender, m_threadId, e);
		}
		internal void SmtpRecipientStatusEvent(object sender, SMTPRecipientStatusEventArgs e)
		{
			// Any status event means the server has given a verdict per recipient, so the finally
			// block in Send uses its accepted and refused lists if the send completes.
			m_recipientStatusValid = true;
		}
		internal void SmtpConnectEvent(object sender, EventArgs e)
		{
            m_smtpConnected = true;
        }
        internal bool DoBeforeSmtpConnectEvent(SMTP smtp, MXServerCollection mxServers, int index)
        {
            return m_directSmtp.DoBeforeSmtpConnectEvent(smtp, mxServers, index);
        }

		internal static int GetNewId()
		{
			return Interlocked.Increment(ref sm_threadSeed);
		}
	}
}
