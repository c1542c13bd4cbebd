using System;

namespace jallaTia.Security.Math
{
	/// <summary>
	/// Probabilistic primality tests and the prime and co-prime generators that LargeInteger
	/// hands on to. The confidence is the number of random bases tried.
	/// </summary>
	public class PrimalityTests
	{
		/// <summary>
		/// Rounds for a confidence level; larger numbers get a few more rounds.
		/// </summary>
		public static int CalculateConfidence(LargeInteger p, PrimalityConfidence confidence)
		{
			int[] rounds = new int[] { 2, 5, 10, 20, 40 };
			int result = rounds[(int)confidence];
			if (p.GetBitCount() > 512)
			{
				result += (int)confidence + 1;
			}
			return result;
		}

		/// <summary>
		/// Handles p below 4 and even p; returns null when the random tests still have to run.
		/// </summary>
		internal static object SmallCase(LargeInteger p)
		{
			if (p <= 1)
			{
				return false;
			}
			if (p <= 3)
			{
				return true;
			}
			if (p.GetLowestZeroBitsCount() > 0)
			{
				return false;
			}
			return null;
		}

		/// <summary>
		/// A random base in 2 .. p - 2.
		/// </summary>
		internal static LargeInteger RandomBase(LargeInteger p)
		{
			LargeInteger a = LargeInteger.GenerateRandom(p.GetBitCount());
			return (a % (p - new LargeInteger(3))) + new LargeInteger(2);
		}

		public static bool FermatLittleTest(LargeInteger p, int confidence)
		{
			object small = SmallCase(p);
			if (small != null)
			{
				return (bool)small;
			}
			LargeInteger pMinusOne = p - new LargeInteger(1);
			for (int i = 0; i < confidence; i++)
			{
				if (RandomBase(p).ModPow(pMinusOne, p) != 1)
				{
					return false;
				}
			}
			return true;
		}

		public static bool RabinMillerTest(LargeInteger p, int confidence)
		{
			object small = SmallCase(p);
			if (small != null)
			{
				return (bool)small;
			}
			LargeInteger pMinusOne = p - new LargeInteger(1);
			int s = pMinusOne.GetLowestZeroBitsCount();
			LargeInteger d = pMinusOne.ShiftRight(s);
			for (int i = 0; i < confidence; i++)
			{
				LargeInteger x = RandomBase(p).ModPow(d, p);
				if (x == 1 || x == pMinusOne)
				{
					continue;
				}
				bool composite = true;
				for (int r = 1; r < s && composite; r++)
				{
					x = (x * x) % p;
					if (x == pMinusOne)
					{
						composite = false;
					}
				}
				if (composite)
				{
					return false;
				}
			}
			return true;
		}

		public static LargeInteger GeneratePseudoPrime(int numberOfBits, PrimalityTest[] primalityTests, int confidence)
		{
			LargeInteger candidate = LargeInteger.GenerateRandom(numberOfBits);
			// Top bit set so the number has the bits asked for.
			candidate = candidate.Or(new LargeInteger(1).ShiftLeft(numberOfBits - 1));
			return GeneratePseudoPrime(candidate, primalityTests, confidence);
		}

		public static LargeInteger GeneratePseudoPrime(int numberOfBits, PrimalityTest[] primalityTests, PrimalityConfidence confidence)
		{
			LargeInteger candidate = LargeInteger.GenerateRandom(numberOfBits).Or(new LargeInteger(1).ShiftLeft(numberOfBits - 1));
			return GeneratePseudoPrime(candidate, primalityTests, CalculateConfidence(candidate, confidence));
		}

		public static LargeInteger GeneratePseudoPrime(LargeInteger baseNumber, PrimalityTest[] primalityTests, PrimalityConfidence confidence)
		{
			return GeneratePseudoPrime(baseNumber, primalityTests, CalculateConfidence(baseNumber, confidence));
		}

		/// <summary>
		/// The first number from baseNumber upwards that passes every test.
		/// </summary>
		public static LargeInteger GeneratePseudoPrime(LargeInteger baseNumber, PrimalityTest[] primalityTests, int confidence)
		{
			LargeInteger candidate = baseNumber;
			if (candidate <= 2)
			{
				return new LargeInteger(2);
			}
			if (candidate.GetLowestZeroBitsCount() > 0)
			{
				candidate = candidate + new LargeInteger(1);
			}
			while (true)
			{
				bool passed = true;
				foreach (PrimalityTest test in primalityTests)
				{
					if (!test(candidate, confidence))
					{
						passed = false;
						break;
					}
				}
				if (passed)
				{
					return candidate;
				}
				candidate = candidate + new LargeInteger(2);
			}
		}

		/// <summary>
		/// A random number of the given size whose greatest common divisor with a is one.
		/// </summary>
		public static LargeInteger GenerateCoPrime(LargeInteger a, int numberOfBits)
		{
			while (true)
			{
				LargeInteger candidate = LargeInteger.GenerateRandom(numberOfBits);
				if (candidate > 1 && candidate.Gcd(a) == 1)
				{
					return candidate;
				}
			}
		}
	}
}
