/*
 * Passes a selection handler the SSL stream, the available client certificates, the issuer names
 * sent by the server and a list to receive the chosen certificates.
 */
using System.Collections;
using jallaTia.Security.Cryptography.Certificates;
using jallaTia.Security.Ssl;

namespace jallaTia.Net.Mail
{
	public class SslClientCertificateSelectEventArgs
	{
		internal SslStream m_stream;
		internal Certificate[] m_clientCertificates;
		internal ArrayList m_selectedCertificates;
		internal string[] m_issuerList;

		public SslClientCertificateSelectEventArgs(SslStream stream,Certificate[] clientCertificates,ArrayList selectedCertificates,string[] issuerList)
		{
			m_stream = stream;
			m_clientCertificates = clientCertificates;
			m_selectedCertificates = selectedCertificates;
			m_issuerList = issuerList;
		}

		public SslStream Stream
		{
			get
			{
				return m_stream;
			}
		}

		public Certificate[] ClientCertificates
		{
			get
			{
				return m_clientCertificates;
			}
		}

		/// <summary>
		/// Returns the same list given to the constructor, so certificates a handler adds are
		/// visible to whoever holds that list. The property itself has no setter.
		/// </summary>
		public ArrayList SelectedCertificates
		{
			get
			{
				return m_selectedCertificates;
			}
		}

		/// <summary>
		/// Gets list of issuers sent by server
		/// </summary>
		public string[] IssuerList
		{
			get
			{
				return m_issuerList;
			}
		}
	}
}
