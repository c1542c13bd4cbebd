using System;
using System.Security.Cryptography;

using jallaTia.Licensing.Security.Math;
using jallaTia.Security.Math;

namespace jallaTia.Licensing.Security.Math
{
	/// <summary>
	/// A primality confidence enumeration.
	/// </summary>
	internal enum PrimalityConfidence
	{
		/// <summary>
		/// Levels run from lowest to highest confidence in declaration order.
		/// </summary>
		VeryLow,
		Low,
		Medium,
		High,
		VeryHigh
	}
	
	/// <summary>
	/// A delegate definition for use in primality testing methods.
	/// </summary>
	internal delegate bool PrimalityTest(LargeInteger p, int confidence);
}
