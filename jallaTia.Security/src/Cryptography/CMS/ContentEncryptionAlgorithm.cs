/*
 * Enumerates content encryption choices: none, unknown, four RC2 variants, DES and TripleDES.
 */
namespace jallaTia.Security.Cryptography
{
	public enum ContentEncryptionAlgorithm
	{
		None,
		Unknown,
		RC2_40,
		RC2_56,
		RC2_64,
		RC2_128,
		DES,
		TripleDES
	}
}
