using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace jallaTia.Security.Cryptography.CMS
{
	public class MessageDecoder
	{
		/// <summary>
		/// Creates an instance of the MessageDecoder class.
		/// </summary>
		public MessageDecoder()
		{
		}
	}
}
