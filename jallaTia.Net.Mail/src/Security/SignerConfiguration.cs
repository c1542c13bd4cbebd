/*
 * Holds three internal flags, all false by default, for signer options: including the signer's
 * certificate, including the signer's encrypting certificate, and requesting a signed return
 * receipt. The class declares no other members.
 */
#region Using Directives

using System.Security.Cryptography;
using System.Web;

using jallaTia.Licensing;
using jallaTia.Net.Mail.Security.Utils;
using jallaTia.Net.Mail.Utils;
using jallaTia.Security.Cryptography;
using jallaTia.Security.Cryptography.CMS;
using jallaTia.Security.Cryptography.Certificates;

#endregion

namespace jallaTia.Net.Mail.Security
{
	#region Class SignerConfiguration

	public class SignerConfiguration
	{
		#region Internal Fields

		internal bool	m_includeSignerCertificate			= false;
		internal bool	m_includeSignersEncryptingCertificate	= false;
		internal bool	m_requestSignedReturnReceipt		= false;
		#endregion


		#region Constructors

		public SignerConfiguration()
		{
		}

		#endregion Constructors
	}

	#endregion
}
