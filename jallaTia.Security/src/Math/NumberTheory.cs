using System;

namespace jallaTia.Security.Math
{
	public class NumberTheory
	{
		public NumberTheory()
		{
		}

		/// <summary>
		/// Returns the greatest common divisor for a and b
		/// </summary>
		public static LargeInteger Gcd(LargeInteger a, LargeInteger b)
		{
			// If a is zero the loop never runs and b is returned. For gcd(12, 18), x and y step to
			// 6 and 0.
			LargeInteger x = a;
			LargeInteger y = b;
			LargeInteger t = y;
			while(!x.IsZero())
			{
				t = x;
				x = y % x;
				y = t;
			}
			return t;
		}
		/// <summary>
		/// Finds the modular inverse: ax = 1 (mod b)
		/// </summary>
		public static LargeInteger ModInverse(LargeInteger a, LargeInteger b)
		{
			LargeInteger x = a;
			LargeInteger y = b;
			LargeInteger[] s = {1,0};
			LargeInteger[] t = {0,1};
			LargeInteger signOf = t[0];

			while(!x.IsZero())
			{
				LargeInteger[] q = y.Divide(x);
				y = x;
				x = q[1];

				signOf = s[1];
				s[1] = s[0] - q[0]*s[1];
				s[0] = signOf;
				signOf = t[1];
				t[1] = t[0] - q[0]*t[1];
				t[0] = signOf;
			}
			// The Bezout coefficient may come out negative. Adding b once brings it into range.
			if(signOf.m_sign < 0)
			{
				signOf = signOf+b;
			}
			
			return signOf;
		}

		static internal int m_i = 0;

		/// <summary>
		/// a^e (mod m) using barret reduction
		/// </summary>
		public static LargeInteger ModPow(LargeInteger a, LargeInteger e, LargeInteger m)
		{
			if(a==null || a.IsZero())
			{
				return 0;
			} else if(e==null || e.IsZero())
			{
				// Any nonzero base to the power zero is 1, except modulo 1, where everything
				// reduces to 0.
				return ((m>1)?1:0);
			} else if(m==null || m.IsZero())
			{
				throw new DivideByZeroException();
			}
			

			m = m.Abs();
			int k = m.m_magnitude.Length;
			LargeInteger r = 1;
			LargeInteger b = a.Abs();
			LargeInteger c = BarretConstant(m);
			bool useBarret = true;
			int len = e.m_magnitude.Length;
			// Words run from most significant at index 0 to least significant at the end. Walking
			// i downward scans the exponent bits from lowest to highest (right-to-left
			// square-and-multiply).
			for(int i=len-1; i >= 0; i--)
			{
				uint mask = 1;
				uint c_e = 0xffffffff;
				uint cur_exp = e.m_magnitude[i];
				for(int j = 0; j < 32; j++)
				{
					LargeInteger temp = null;
					if((cur_exp & mask) != 0)
					{
						temp = r * b;
						// Barrett reduction only applies when the product has between k and 2k
						// words, since the constant is b^(2k)/m. Anything outside that range falls
						// back to the ordinary remainder.
						useBarret = temp.m_magnitude.Length >= k && temp.m_magnitude.Length <= 2*k;
						if(useBarret)
						{
							r = BarretReduction(temp, m, c);
						} 
						else
						{
							r = temp % m;
						}
					}
					mask <<= 1;
					c_e <<= 1;
					// The most significant word is handled last. Once none of its higher bits are
					// set, the remaining squarings cannot affect r, so the loop stops.
					if(i == 0 && (cur_exp&c_e) == 0) break;

					temp = b*b;
					useBarret = temp.m_magnitude.Length >= k && temp.m_magnitude.Length <= 2*k;
					if(useBarret)
					{
						b = BarretReduction(temp, m, c);
					} 
					else
					{
						b = temp % m;
					}
				}
			}
			// The last word holds the lowest bit. An odd exponent keeps the sign of a, so (-2)^3
			// mod 5 carries a negative sign.
			r.m_sign = ((e.m_magnitude[e.m_magnitude.Length-1] & 1) != 0) ? a.m_sign : r.m_sign;
			return r;
		}

		/// <summary>
		/// Does a barret reduction to find a mod m
		/// </summary>
		public static LargeInteger BarretReduction(LargeInteger a, LargeInteger m, LargeInteger barretConstant)
		{
			int k = m.m_magnitude.Length;
			int k_plus_one = k+1;
			int k_minus_one = k-1;
			int len = a.m_magnitude.Length;

			//calculate a - (m * ((a/b^(k-1)* u)/b^(k+1)))
			uint[] temp = new uint[barretConstant.m_magnitude.Length+len];
			int temp_index = 0;
			int i;

			//do a*u
			for(i = barretConstant.m_magnitude.Length-1; i >= 0; i--)
			{
				ulong mulRes = 0;
				for(int j = ((k<len) ? k : len-1); j >= 0; j--)
				{
					temp_index = i+j+1;
					ulong mul = (ulong)barretConstant .m_magnitude[i] * (ulong)a .m_magnitude[j] + temp[temp_index] + mulRes;
					temp[temp_index] = (uint)mul;
					mulRes = mul>>32;
				}
				if(mulRes > 0)
				{
					temp[--temp_index] = (uint)mulRes;
				}
			}
			//find (a*u)/b^(k-1)
			int startReduce = temp.Length-2*k -1;
			uint[] reduce = new uint[k_plus_one];
			temp_index = 0;
			for(i = startReduce; i >= 0; i--)
			{
				ulong mulRes = 0;
				for(int j = k_minus_one; j >= 0; j--)
				{
					temp_index = i+j+1-startReduce;
					if(temp_index < 0) break;
					ulong mul = (ulong)temp[i] * (ulong)m.m_magnitude[j] + reduce[temp_index] + mulRes;
					reduce[temp_index] = (uint)mul;
					mulRes = mul>>32;
				}

				if(temp_index > 0 && mulRes > 0)
				{
					reduce[--temp_index] = (uint)mulRes;
				}
			}
			
			//copy the lowest (k+1) words of a into a new uint array
			uint[] a_new = new uint[(len>k_plus_one) ? k_plus_one : len];
			// The lowest words sit at the end of the array, so the copy starts (len - count) words
			// in, given in bytes.
			System.Buffer.BlockCopy(a.m_magnitude, (len-a_new.Length) * 4, a_new, 0, a_new.Length * 4);

			//subtract a and m*reduce (store in m*reduce)
			LargeInteger rtemp = new LargeInteger(1, a_new) - new LargeInteger(1, reduce);
			if(rtemp.m_sign < 0)
			{
				//if negative, then add 1*b^k+1 to our number to make it positive
				uint[] negBump = new uint[k_plus_one+1];
				// Setting the most significant of k+2 words lifts a negative difference back above
				// zero.
				negBump[0] = 1;
				rtemp += new LargeInteger(1, negBump);
			}

			//now subtract m if it is less both are positive now so just compare
			while(MathUtils.Compare(rtemp .m_magnitude, m .m_magnitude) >= 0)
			{
				rtemp -= m;
			}

			return rtemp;
		}

		//finds the barret constant for the current m (b^2k/m)
		public static LargeInteger BarretConstant(LargeInteger m)
		{
			// 2k+1 words with only the top word set gives b^(2k). For example, with k = 1 this is
			// 2^64 / m.
			uint[] bigNum = new uint[m.m_magnitude.Length*2+1];
			bigNum[0] = 1;
			return new LargeInteger(1, bigNum) / m;
		}
	}
}
