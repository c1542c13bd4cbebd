/*
 * SendMessage runs the whole send on its calling thread. It resets the result collections and the
 * log, raises OnStart, groups recipients, and resolves each domain's MX servers one domain at a
 * time. It starts a worker per resolved domain, then waits for all of them before raising
 * OnFinish. The Add and Do methods are the internal entry points that update this instance's
 * shared results and raise the remaining events, and the Add methods take locks so concurrent
 * callers are serialized. BeginSendMessage and EndSendMessage wrap the same call in a delegate.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Runtime.Remoting.Messaging;
using System.Text;
using jallaTia.Licensing;
using jallaTia.Net.Mail.DirectSmtpHelpers;
using jallaTia.Net.Mail.MXValidate;

namespace jallaTia.Net.Mail
{
	/// <summary>
	/// Sends a message straight to the mail exchangers of each recipient's domain, without a
	/// relay: recipients are grouped by domain, the domain's MX servers are looked up, and one
	/// SmtpThread per domain delivers to them in preference order.
	/// </summary>
	[LicenseProvider(typeof(SignedLicenseProvider))]
	public class DirectSmtp
	{
		/// <summary>
		/// Set once in the constructor, and SendMessage tests its Ability flags before doing
		/// anything else.
		/// </summary>
		internal SignedLicense m_license = null;

		/// <summary>
		/// Resolved from the local host name when the instance is created, not at send time.
		/// </summary>
		internal string m_helloString = Dns.GetHostName();
		internal int m_sendTimeout = 10 * 1000;
		internal int m_receiveTimeout = 60 * 1000;
		internal int m_sendBufferSize = 8192;
		internal int m_receiveBufferSize = 8192;
		internal int m_chunkSize = 2048;
		internal bool m_useChunking = true;
		internal IPEndPoint m_localEndpoint = new IPEndPoint(IPAddress.Any, 0);
		internal ProxyType m_proxyType = ProxyType.None;
		internal string m_proxyHost = "";
		internal int m_proxyPort = 0;
		internal string m_proxyUsername = "";
		internal string m_proxyPassword = "";
		internal bool m_enableLogging = false;
		internal IPAddress[] m_dnsServers = null;
		internal int m_dnsTimeout = 5000;

		/// <summary>
		/// These three are replaced with new collections at the start of every SendMessage, so a
		/// collection obtained from an earlier send keeps that send's results.
		/// </summary>
		internal AddressCollection m_deliveredRecipients = new AddressCollection();
		internal AddressCollection m_undeliveredRecipients = new AddressCollection();
		internal AddressCollection m_unresolvedAddresses = new AddressCollection();
		/// <summary>
		/// Every append, clear and read of the log locks on the builder itself, which is a separate
		/// lock from the one guarding the recipient collections.
		/// </summary>
		internal StringBuilder m_smtpLog = new StringBuilder();

		public event DirectSmtpStartEventHandler OnStart;
		public event DirectSmtpMxResolutionEventHandler OnMxResolution;
		public event DirectSmtpBeforeSmtpConnectEventHandler OnBeforeSmtpConnect;
		public event DirectSmtpBeforeSendEventHandler OnBeforeSend;
		public event DirectSmtpAfterSendEventHandler OnAfterSend;
		public event DirectSmtpErrorEventHandler OnError;
		public event DirectSmtpFinishEventHandler OnFinish;

		/// <summary>
		/// Matches SendMessage(MailMessage, AddressCollection), so BeginSendMessage can run it
		/// through BeginInvoke and EndSendMessage can recover it.
		/// </summary>
		internal delegate bool SendMessageCallback(MailMessage message, AddressCollection recipients);

		public DirectSmtp()
		{
			m_license = (SignedLicense)SignedLicenseProvider.Provider.GetLicense(LicenseManager.CurrentContext, typeof(DirectSmtp), this, true);
		}

		#region Properties

		public string HelloString { get { return m_helloString; } set { m_helloString = value; } }
		public int SendTimeout { get { return m_sendTimeout; } set { m_sendTimeout = value; } }
		public int ReceiveTimeout { get { return m_receiveTimeout; } set { m_receiveTimeout = value; } }
		public int SendBufferSize { get { return m_sendBufferSize; } set { m_sendBufferSize = value; } }
		public int ReceiveBufferSize { get { return m_receiveBufferSize; } set { m_receiveBufferSize = value; } }
		public int ChunkSize { get { return m_chunkSize; } set { m_chunkSize = value; } }
		public bool UseChunking { get { return m_useChunking; } set { m_useChunking = value; } }
		public IPEndPoint LocalEndpoint { get { return m_localEndpoint; } set { m_localEndpoint = value; } }
		public ProxyType ProxyType { get { return m_proxyType; } set { m_proxyType = value; } }
		public string ProxyHost { get { return m_proxyHost; } set { m_proxyHost = value; } }
		public int ProxyPort { get { return m_proxyPort; } set { m_proxyPort = value; } }
		public string ProxyUsername { get { return m_proxyUsername; } set { m_proxyUsername = value; } }
		public string ProxyPassword { get { return m_proxyPassword; } set { m_proxyPassword = value; } }
		public bool EnableLogging { get { return m_enableLogging; } set { m_enableLogging = value; } }

		/// <summary>
		/// The DNS servers asked for MX records; the system's when null or empty.
		/// </summary>
		public IPAddress[] DnsServers { get { return m_dnsServers; } set { m_dnsServers = value; } }
		public int DnsTimeout { get { return m_dnsTimeout; } set { m_dnsTimeout = value; } }

		public AddressCollection DeliveredRecipients { get { return m_deliveredRecipients; } }
		public AddressCollection UndeliveredRecipients { get { return m_undeliveredRecipients; } }
		public AddressCollection UnresolvedAddresses { get { return m_unresolvedAddresses; } }

		/// <summary>
		/// The SMTP conversation logs of the last send, one after the other.
		/// </summary>
		public string SmtpLog { get { lock (m_smtpLog) { return m_smtpLog.ToString(); } } }

		#endregion

		#region Sending

		/// <summary>
		/// Sends to every To, Cc and Bcc recipient of the message.
		/// </summary>
		public bool SendMessage(MailMessage message)
		{
			AddressCollection recipients = new AddressCollection();
			// Recipients are taken in To, Cc, Bcc order, which also sets the order in which their
			// domains are processed.
			recipients.AddRange(message.To);
			recipients.AddRange(message.Cc);
			recipients.AddRange(message.Bcc);
			return SendMessage(message, recipients);
		}

		/// <summary>
		/// True when every recipient was accepted by a mail exchanger of its domain.
		/// </summary>
		public bool SendMessage(MailMessage message, AddressCollection recipients)
		{
			// Ability is a bit set, and the DirectSmtp bit must be on. This check runs before the
			// null check, so an unlicensed instance throws LicenseException even for a null
			// message.
			if (((int)m_license.Ability & (int)LicenseAbility.DirectSmtp) == 0)
			{
				throw new LicenseException(GetType(), this, "DirectSmtp feature is not licensed. Direct sending is only available in Licensed mode.");
			}
			if (message == null)
			{
				throw new ArgumentNullException("message");
			}
			// Cleared under the lock because the same builder is appended to through AddSmtpLog.
			lock (m_smtpLog)
			{
				m_smtpLog.Length = 0;
			}
			m_deliveredRecipients = new AddressCollection();
			m_undeliveredRecipients = new AddressCollection();
			m_unresolvedAddresses = new AddressCollection();

			if (OnStart != null)
			{
				OnStart(this, new DirectSmtpStartEventArgs(this, message, recipients));
			}

			// one group of recipients per domain, in the order the domains first appear
			ArrayList domains = new ArrayList();
			// Keys are normalized domains that map to their AddressCollection. The domains list
			// keeps first-seen order, which the Hashtable does not.
			Hashtable groups = new Hashtable();
			foreach (Address address in recipients)
			{
				// Prefixing "" turns a null Domain into an empty string. Trimming and lowercasing
				// with a fixed culture puts "Example.COM " and "example.com" in one group.
				string domain = ("" + address.Domain).Trim().ToLower(Utils.MailUtils.EnglishCulture);
				// Addresses with no domain go straight to unresolved, raise no OnMxResolution, and
				// make the result false.
				if (domain.Length == 0)
				{
					m_unresolvedAddresses.Add(address);
					continue;
				}
				if (!groups.ContainsKey(domain))
				{
					groups[domain] = new AddressCollection();
					domains.Add(domain);
				}
				((AddressCollection)groups[domain]).Add(address);
			}

			ArrayList threads = new ArrayList();
			foreach (string domain in domains)
			{
				AddressCollection group = (AddressCollection)groups[domain];
				// Lookups run one domain at a time on this thread, while the workers for earlier
				// domains are already sending.
				MXServerCollection servers = MXServerCollection.Resolve(domain, m_dnsServers, m_dnsTimeout);
				bool resolved = servers.Count > 0;
				// Raised once per address in the group, and also when no server was found, in
				// which case servers is empty.
				if (OnMxResolution != null)
				{
					foreach (Address address in group)
					{
						OnMxResolution(this, new DirectSmtpMxResolutionEventArgs(this, resolved, message, address, domain, servers));
					}
				}
				// A whole domain without MX servers moves to unresolved and gets no worker.
				if (!resolved)
				{
					m_unresolvedAddresses.AddRange(group);
					continue;
				}
				SmtpThread thread = new SmtpThread();
				thread.m_message = message;
				thread.m_recipients = group;
				thread.m_mxServers = servers;
				thread.m_directSmtp = this;
				// The IAsyncResult is kept on the thread object so the wait loop below can pass it
				// back to EndSend.
				thread.m_ar = thread.BeginSend(null, null);
				threads.Add(thread);
			}
			// Waits for each worker in start order, so SendMessage returns only after all of them
			// have ended.
			foreach (SmtpThread thread in threads)
			{
				thread.EndSend(thread.m_ar);
			}

			// Delivered recipients are not counted, so an empty recipient list returns true
			// because both failure collections stay at zero.
			bool success = m_unresolvedAddresses.Count == 0 && m_undeliveredRecipients.Count == 0;
			if (OnFinish != null)
			{
				OnFinish(this, new DirectSmtpFinishStatusEventArgs(this, success, message));
			}
			return success;
		}

		public IAsyncResult BeginSendMessage(MailMessage message, AsyncCallback callback, object state)
		{
			AddressCollection recipients = new AddressCollection();
			recipients.AddRange(message.To);
			recipients.AddRange(message.Cc);
			recipients.AddRange(message.Bcc);
			return BeginSendMessage(message, recipients, callback, state);
		}

		public IAsyncResult BeginSendMessage(MailMessage message, AddressCollection recipients, AsyncCallback callback, object state)
		{
			// The delegate's BeginInvoke runs SendMessage on a thread-pool thread. Because
			// SendMessage resets this instance's result collections and log, a second send started
			// before the first ends shares and resets them.
			SendMessageCallback send = new SendMessageCallback(SendMessage);
			return send.BeginInvoke(message, recipients, callback, state);
		}

		public bool EndSendMessage(IAsyncResult ar)
		{
			if (ar == null)
			{
				throw new ArgumentNullException("ar");
			}
			// The cast expects an IAsyncResult returned by BeginSendMessage. EndInvoke blocks
			// until SendMessage ends, then returns its bool or rethrows its exception.
			SendMessageCallback send = (SendMessageCallback)((AsyncResult)ar).AsyncDelegate;
			return send.EndInvoke(ar);
		}

		#endregion

		#region Called by the SMTP threads

		internal void AddDelivered(AddressCollection recipients)
		{
			// Locks on the instance so concurrent callers cannot interleave AddRange calls on the
			// delivered collection.
			lock (this)
			{
				m_deliveredRecipients.AddRange(recipients);
			}
		}

		internal void AddUndelivered(AddressCollection recipients)
		{
			lock (this)
			{
				m_undeliveredRecipients.AddRange(recipients);
			}
		}

		internal void AddSmtpLog(string log)
		{
			lock (m_smtpLog)
			{
				m_smtpLog.Append(log);
			}
		}

		/// <summary>
		/// allowSend comes in as the caller's default and is overwritten with the handler's
		/// AllowSend. With no handler it is left as it was.
		/// </summary>
		internal void DoBeforeSend(ref bool allowSend, MailMessage message, AddressCollection recipients, SMTP smtpServer, int smtpThreadId)
		{
			if (OnBeforeSend != null)
			{
				DirectSmtpBeforeSendEventArgs e = new DirectSmtpBeforeSendEventArgs(this, allowSend, message, recipients, smtpServer, smtpThreadId);
				OnBeforeSend(this, e);
				allowSend = e.AllowSend;
			}
		}

		internal void DoAfterSend(bool successfullySent, MailMessage message, AddressCollection recipients, SMTP smtpServer, int smtpThreadId)
		{
			if (OnAfterSend != null)
			{
				OnAfterSend(this, new DirectSmtpAfterSendEventArgs(this, successfullySent, message, recipients, smtpServer, smtpThreadId));
			}
		}

		/// <summary>
		/// Wraps the caller's error arguments together with the server and the thread id. Nothing
		/// happens without a handler.
		/// </summary>
		internal void DoError(MailMessage message, SMTP smtpServer, int smtpThreadId, ErrorEventArgs errorArgs)
		{
			if (OnError != null)
			{
				OnError(this, new DirectSmtpErrorEventArgs(this, message, smtpServer, smtpThreadId, errorArgs));
			}
		}

		/// <summary>
		/// True when a handler asks to skip the server at index.
		/// </summary>
		internal bool DoBeforeSmtpConnectEvent(SMTP smtp, MXServerCollection mxServers, int index)
		{
			// With no handler the answer is false, so no server is skipped.
			if (OnBeforeSmtpConnect != null)
			{
				DirectSmtpBeforeSmtpConnectEventArgs e = new DirectSmtpBeforeSmtpConnectEventArgs(smtp, mxServers, index);
				OnBeforeSmtpConnect(this, e);
				return e.Skip;
			}
			return false;
		}

		#endregion
	}
}
