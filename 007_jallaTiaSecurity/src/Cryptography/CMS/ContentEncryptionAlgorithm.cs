namespace jallaTia.Security.Cryptography.CMS
{
	public enum ContentEncryptionAlgorithm
	{
		UnKnown,
		RC2_40,
		RC2_56,
		RC2_64,
		RC2_128,
		DES,
		TripleDES
	}
}
