/*
 * Arbitrary-precision arithmetic on big-endian arrays of uint words and bytes, where index 0 holds
 * the most significant element, plus signed operations on LargeInteger that read and write its
 * m_sign and m_magnitude fields directly. The byte and word routines split into two's-complement
 * helpers, where a signed flag sign-extends and subtraction adds a negation built from MinusOne
 * and Not, and magnitude-only routines such as PureAdd, PureSubtract and TrimStart that the
 * LargeInteger Add and Subtract build on after sorting out signs. Multiply sends its operands to
 * KaratsubaMultiply, which adds partial products into a zeroed output through KaratsubaAdd and
 * KaratsubaSubtract. The division routines loop over LargeInteger's own Add, Subtract and
 * Multiply. The static sm_useKaratsuba switch is the only shared state and decides which
 * multiplication path runs.
 */
using System;

namespace jallaTia.Security.Math
{
    /// <summary>
    /// Public signatures expose uint and uint arrays, which are not CLS-compliant types, so the
    /// class opts out of CLS compliance.
    /// </summary>
    [CLSCompliant(false)]
    public class MathUtils
    {
        /// <summary>
        /// Decrements a big-endian byte number on a copy, borrowing from the lowest byte upward;
        /// the loop stops at the first byte that did not wrap to 0xFF. Example: {0x01, 0x00}
        /// becomes {0x00, 0xFF}. All-zero input wraps to all 0xFF, and null gives an empty array
        /// through Clone.
        /// </summary>
        public static byte[] MinusOne(byte[] value)
        {
            var result = Clone(value);
            for (var i = result.Length - 1; i >= 0; i--)
            {
                result[i] = (byte)(result[i] - 1);
                if (result[i] != 0xFF)
                    break;
            }
            return result;
        }

        /// <summary>
        /// Word version of the decrement; Subtract combines it with Not to negate a
        /// two's-complement value, since ~(b - 1) equals -b.
        /// </summary>
        public static uint[] MinusOne(uint[] value)
        {
            var result = Clone(value);
            for (var i = result.Length - 1; i >= 0; i--)
            {
                result[i] = result[i] - (uint)1;
                if (result[i] != 0xFFFFFFFF)
                    break;
            }
            return result;
        }

        /// <summary>
        /// Increments a copy, carrying upward until a byte does not wrap to zero. Example: {0x00,
        /// 0xFF} becomes {0x01, 0x00}. All-0xFF input wraps to all zeros with no extra byte, so the
        /// length never changes.
        /// </summary>
        public static byte[] PlusOne(byte[] value)
        {
            var result = Clone(value);
            for (var i = result.Length - 1; i >= 0; i--)
            {
                result[i] = (byte)(result[i] + 1);
                if (result[i] > 0)
                    break;
            }
            return result;
        }

        /// <summary>
        /// Word version of the increment; a result word of zero means it wrapped and the carry
        /// moves to the next word up.
        /// </summary>
        public static uint[] PlusOne(uint[] value)
        {
            var result = Clone(value);
            for (var i = result.Length - 1; i >= 0; i--)
            {
                result[i] = result[i] + (uint)1;
                if (result[i] > 0)
                    break;
            }
            return result;
        }

        /// <summary>
        /// Adds two equal-width big-endian word numbers after left-padding both to the longer
        /// length. With signed set, an operand whose top bit is 1 is sign-extended with 0xFFFFFFFF
        /// words, giving two's-complement addition. Both operands empty or null yields a single
        /// zero word. PadLeft always returns a new array, so neither caller array is written.
        /// </summary>
        public static uint[] Add(uint[] a, uint[] b, bool signed)
        {
            var length = System.Math.Max(a != null ? a.Length : 0,
                b != null ? b.Length : 0);
            if (length == 0)
                return new uint[1];
            if (a != null)
            {
                if (signed && a.Length > 0 && (a[0] & 0x80000000) > 0)
                    a = PadLeft(a, length, 0xFFFFFFFF);
                else
                    a = PadLeft(a, length, 0);
            }
            else
                a = PadLeft(a, length, 0);
            if (b != null)
            {
                if (signed && b.Length > 0 && (b[0] & 0x80000000) > 0)
                    b = PadLeft(b, length, 0xFFFFFFFF);
                else
                    b = PadLeft(b, length, 0);
            }
            else
                b = PadLeft(b, length, 0);
            // carry holds the previous full 64-bit sum; shifting right by 32 leaves only its
            // overflow bit. Two words plus that bit stay below 2^33, so the ulong never overflows.
            ulong carry = 0;
            for (var i = a.Length - 1; i >= 0; i--)
            {
                carry = carry >> 32;
                carry += (ulong)a[i] + b[i];
                a[i] = (uint)carry;
            }
            // An unsigned overflow grows the result by one leading word; a signed result keeps the
            // operand width and wraps. Example: {0xFFFFFFFF} + {1} unsigned gives {1, 0}, signed
            // gives {0}, which is -1 + 1.
            if (!signed && carry >> 32 > 0)
            {
                var result = new uint[a.Length + 1];
                Buffer.BlockCopy(a, 0, result, 4, a.Length * 4);
                result[0] = (uint)(carry >> 32);
                return result;
            }
            return a;
        }

        /// <summary>
        /// Byte version of Add with the same padding, sign-extension and overflow rules.
        /// </summary>
        public static byte[] Add(byte[] a, byte[] b, bool signed)
        {
            var length = System.Math.Max(a != null ? a.Length : 0,
                b != null ? b.Length : 0);
            if (length == 0)
                return new byte[1];
            // The sign of each operand is read from its top bit when the signed flag is set. A
            // leading byte of 0x80 or more is then padded with 0xFF.
            a = signed && a != null && a.Length > 0 && (a[0] & 0x80) > 0 ? PadLeft(a, length, 0xFF) : PadLeft(a, length, 0);
            b = signed && b != null && b.Length > 0 && (b[0] & 0x80) > 0 ? PadLeft(b, length, 0xFF) : PadLeft(b, length, 0);
            // carry holds the whole previous byte sum, up to 0x1FF, and carry >> 8 is the bit
            // carried into the next byte up.
            var carry = 0;
            for (var i = a.Length - 1; i >= 0; i--)
                a[i] = (byte)((carry = a[i] + b[i] + (carry >> 8)) & 0xFF);
            // Example unsigned: {0xFF} + {0x01} sums to 0x100, so the result becomes {0x01, 0x00};
            // with signed set the answer stays {0x00}.
            if (!signed && carry >> 8 > 0)
            {
                var result = new byte[a.Length + 1];
                Buffer.BlockCopy(a, 0, result, 1, a.Length);
                result[0] = (byte)(carry >> 8);
                return result;
            }
            return a;
        }

        /// <summary>
        /// Computes a - b as a + (-b), where -b is formed as ~(b - 1). Example: a = {0x05}, b =
        /// {0x01}: MinusOne gives {0x00}, Not gives {0xFF}, and the signed add gives 0x104,
        /// truncated to {0x04}.
        /// </summary>
        public static byte[] Subtract(byte[] a, byte[] b)
        {
            // An empty a returns the negation of b alone; with both empty the answer is a single
            // zero byte.
            if (a == null || a.Length == 0)
            {
                if (b == null || b.Length == 0)
                    return new byte[1];
                return Not(MinusOne(b));
            }
            if (b == null || b.Length == 0)
                return Clone(a);
            return Add(a, Not(MinusOne(b)), true);
        }

        /// <summary>
        /// Word version of Subtract with the same negation trick and the same empty-operand cases.
        /// </summary>
        public static uint[] Subtract(uint[] a, uint[] b)
        {
            if (a == null || a.Length == 0)
            {
                if (b == null || b.Length == 0)
                    return new uint[1];
                return Not(MinusOne(b));
            }
            if (b == null || b.Length == 0)
                return Clone(a);
            return Add(a, Not(MinusOne(b)), true);
        }

        /// <summary>
        /// Subtracts magnitudes and trims leading zeros from the result. It expects a to be at
        /// least b in value and at least as long, as the LargeInteger Subtract guarantees by
        /// comparing first.
        /// </summary>
        public static uint[] PureSubtract(uint[] a, uint[] b)
        {
            var x = new uint[a.Length];
            Buffer.BlockCopy(a, 0, x, 0, x.Length * 4);
            var i = a.Length - 1;
            long carry = 1; // one's complement
            for (var j = b.Length - 1; j >= 0; j--)
            {
                // Adding 0xFFFFFFFF plus the incoming flag means carry starts at 2^32 + a[i] -
                // b[j] when there is no borrow. The bit at 2^32 then survives the shift only if
                // a[i] >= b[j], so 1 means no borrow and 0 means borrow.
                carry = 0xFFFFFFFFL + a[i] + carry;
                carry -= b[j];
                x[i] = (uint)carry;
                carry >>= 32;
                i--;
            }
            // The leftover borrow ripples upward. After the loop i points at the word just above
            // b's span, and each word that was 0 passes the borrow on to the next.
            while (carry == 0)
            {
                // A word of 0 wraps to 0xFFFFFFFF and keeps the borrow going; any other word
                // absorbs it. Example: a = {1, 0}, b = {1}: the low word becomes 0xFFFFFFFF with a
                // borrow, the top word drops to 0, and trimming leaves {0xFFFFFFFF}.
                carry = x[i] == 0 ? 0 : 1;
                x[i--] -= 1u;
            }
            return TrimStart(x);
        }

        /// <summary>
        /// Adds two magnitudes and returns a trimmed result. If one side is empty or null, the
        /// other array itself is returned rather than a copy.
        /// </summary>
        public static uint[] PureAdd(uint[] a, uint[] b)
        {
            if (a == null || a.Length == 0)
            {
                if (b != null)
                    return b;
                return new uint[0];
            }
            if (b == null || b.Length == 0)
            {
                if (a != null)
                    return a;
                return new uint[0];
            }
            var length = System.Math.Max(a.Length, b.Length);
            // The longer operand is copied one word to the right in an array with a spare leading
            // word, so that a carry out of the top word has a slot to land in.
            var x = new uint[length + 1];
            Buffer.BlockCopy(a.Length >= b.Length ? a : b, 0, x, 4, length * 4);
            var y = a.Length >= b.Length ? b : a;
            long carry = 0;
            var i = y.Length - 1;
            while (i >= 0)
            {
                // Adds the shorter operand word by word from the bottom, with length acting as the
                // write index into x. Example: {0xFFFFFFFF} + {1} leaves x = {0, 0} with carry 1,
                // and the ripple below makes it {1, 0}.
                carry = (long)x[length] + y[i] + carry;
                x[length] = (uint)carry;
                carry >>= 32;
                i--;
                length--;
            }
            // The final carry ripples upward through any words that overflow. The extra leading
            // word always absorbs it.
            while (carry > 0)
            {
                carry = (long)x[length] + carry;
                x[length--] = (uint)carry;
                carry >>= 32;
            }
            return TrimStart(x);
        }

        /// <summary>
        /// Signed subtraction on sign and magnitude. Zero or null operands return a fresh copy of
        /// the other side, with its sign flipped when it is the subtrahend. Otherwise the signs
        /// pick either a magnitude add or a magnitude subtract that takes the larger magnitude
        /// minus the smaller.
        /// </summary>
        public static LargeInteger Subtract(LargeInteger a, LargeInteger b)
        {
            if (a == null || a.IsZero())
            {
                if (b != null && !b.IsZero())
                    return new LargeInteger(-b.m_sign, Clone(b.m_magnitude));
                return 0;
            }
            if (b == null || b.IsZero())
            {
                if (a != null && !a.IsZero())
                    return new LargeInteger(a.m_sign, Clone(a.m_magnitude));
                return 0;
            }
            if (a.m_sign > 0)
            {
                if (b.m_sign > 0)
                {
                    // Compare decides which magnitude is larger, so PureSubtract always gets a
                    // minuend that is at least its subtrahend; the branch then sets the sign.
                    // Example: 3 - 5 compares 3 with 5, gives -1, and returns -(5 - 3) = -2.
                    switch (Compare(a.m_magnitude, b.m_magnitude))
                    {
                        case 0:
                            return 0;
                        case 1:
                            return new LargeInteger(1, PureSubtract(a.m_magnitude, b.m_magnitude));
                        default:
                            return new LargeInteger(-1, PureSubtract(b.m_magnitude, a.m_magnitude));
                    }
                }
                // (+a) - (-b) = a + b
                return new LargeInteger(1, PureAdd(a.m_magnitude, b.m_magnitude));
            }
            else
            {
                if (b.m_sign < 0)
                {
                    // (-a) - (-b) = b - a
                    switch (Compare(a.m_magnitude, b.m_magnitude))
                    {
                        case 0:
                            return 0;
                        case 1:
                            return new LargeInteger(-1, PureSubtract(a.m_magnitude, b.m_magnitude));
                        default:
                            return new LargeInteger(1, PureSubtract(b.m_magnitude, a.m_magnitude));
                    }
                }
                // (-a) - (+b) = -(a + b)
                return new LargeInteger(-1, PureAdd(a.m_magnitude, b.m_magnitude));
            }
        }

        /// <summary>
        /// Signed addition. Equal signs add magnitudes and keep the sign. Mixed signs become a
        /// subtraction of one positive magnitude from the other, passed to Subtract above.
        /// </summary>
        public static LargeInteger Add(LargeInteger a, LargeInteger b)
        {
            if (a == null || a.IsZero())
            {
                if (b != null && !b.IsZero())
                    return new LargeInteger(b.m_sign, Clone(b.m_magnitude));
                return 0;
            }
            if (b == null || b.IsZero())
            {
                if (a != null && !a.IsZero())
                    return new LargeInteger(a.m_sign, Clone(a.m_magnitude));
                return 0;
            }
            if (a.m_sign > 0)
            {
                if (b.m_sign > 0)
                    // (+A) + (+B) = A + B
                    return new LargeInteger(1, PureAdd(a.m_magnitude, b.m_magnitude));
                // (+A) + (-B) = A - B
                return Subtract(a, new LargeInteger(1, b.m_magnitude));
            }
            if (b.m_sign < 0)
                // (-A) + (-B) = -(A + B)
                return new LargeInteger(-1, PureAdd(a.m_magnitude, b.m_magnitude));
            // (-A) + (+B) = B - A 
            return Subtract(b, new LargeInteger(1, a.m_magnitude));
        }

        /// <summary>
        /// Multiplies two magnitudes into an array of length a.Length + b.Length, which holds any
        /// product of those sizes. The result is not trimmed, so it can carry a leading zero word.
        /// An empty or null operand gives an empty array.
        /// </summary>
        public static uint[] Multiply(uint[] a, uint[] b)
        {
            if (a == null || a.Length == 0)
                return new uint[0];
            if (b == null || b.Length == 0)

                return new uint[0];
            var result = new uint[a.Length + b.Length];
            KaratsubaMultiply(a, b, 0, a.Length - 1, 0, b.Length - 1, result.Length - 1, result);
            return result;
        }

        /// <summary>
        /// Adds the words a[lowA..highA] into result so that a[highA] lines up with
        /// result[resultHigh]. The carry then moves toward index 0 until it dies out; a carry still
        /// left at index 0 is dropped.
        /// </summary>
        public static void KaratsubaAdd(uint[] a, int lowA, int highA, uint[] result, int resultHigh)
        {
            long carry = 0;
            var i = highA;
            while (i >= lowA)
            {
                carry = (long)result[resultHigh] + a[i] + carry;
                result[resultHigh] = (uint)carry;
                carry >>= 32;
                i--;
                resultHigh--;
            }
            while (carry > 0 && resultHigh >= 0)
            {
                carry = result[resultHigh] + carry;
                result[resultHigh--] = (uint)carry;
                carry >>= 32;
            }
        }

        /// <summary>
        /// Subtracts a[lowA..highA] from the span of result that ends at resultHigh, using the same
        /// borrow encoding as PureSubtract. A borrow left after index 0 is dropped.
        /// </summary>
        public static void KaratsubaSubtract(uint[] a, int lowA, int highA, uint[] result, int resultHigh)
        {
            long carry = 1; // one's complement
            var i = highA;
            while (i >= lowA)
            {
                carry = 0xFFFFFFFFL + result[resultHigh] + carry - a[i];
                result[resultHigh] = (uint)carry;
                carry >>= 32;
                i--;
                resultHigh--;
            }
            while (carry == 0 && resultHigh >= 0)
            {
                // A borrow passes through result words that are 0, leaving 0xFFFFFFFF in each; the
                // first nonzero word gives carry 1 and ends the loop.
                carry = 0xFFFFFFFFL + result[resultHigh] + carry;
                result[resultHigh--] = (uint)carry;
                carry >>= 32;
            }
        }

        /// <summary>
        /// Adds the product of a[lowA..highA] and b[lowB..highB] into result so that its least
        /// significant word lands at resultHigh. The Karatsuba branch copies the low partial
        /// product back out of result, so the words it covers must start at zero. Multiply and the
        /// inner call both pass fresh arrays.
        /// </summary>
        public static void KaratsubaMultiply(uint[] a, uint[] b,
            int lowA, int highA,
            int lowB, int highB,
            int resultHigh, uint[] result)
        {
            var lengthA = highA - lowA + 1;
            var lengthB = highB - lowB + 1;
            // Karatsuba runs only while the shorter operand has at least 16 words, because
            // digitsToCut is half of it and must be 8 or more. Shorter spans, and any span when
            // sm_useKaratsuba is false, use the schoolbook loop.
            var digitsToCut = System.Math.Min(lengthA, lengthB) / 2;
            if (sm_useKaratsuba && digitsToCut >= 8)
            {
                // Each operand splits into a high part a[lowA..highHalfA], which holds the most
                // significant words, and a low part of digitsToCut words. lowNewA is the length of
                // the high part, and it is at least digitsToCut.
                var highHalfA = highA - digitsToCut;
                var lowHalfA = highHalfA + 1;
                var lowNewA = highHalfA - lowA + 1;

                var highHalfB = highB - digitsToCut;
                var lowHalfB = highHalfB + 1;
                var lowNewB = highHalfB - lowB + 1;

                // Let d be digitsToCut. The high product z2 lands 2d words above the bottom and
                // ends at resultLow. The low product z0 fills the 2d words from resultLow + 1 to
                // resultHigh, so the two do not overlap.
                var resultLow = resultHigh - 2 * digitsToCut;
                var resultHighHigh = resultHigh;

                KaratsubaMultiply(a, b, lowA, highHalfA, lowB, highHalfB, resultLow, result);
                KaratsubaMultiply(a, b, lowHalfA, highA, lowHalfB, highB, resultHighHigh, result);

                // tempResult holds z0 + z2 plus one spare word for the carry. z0 is copied into
                // its bottom 2d words, z2 is added on top, and the sum is then added into result
                // shifted up by d words.
                var tempResult = new uint[highHalfA - lowA + highHalfB - lowB + 3];

                Buffer.BlockCopy(result, (resultLow + 1) * 4, tempResult, (tempResult.Length - 2 * digitsToCut) * 4,
                    4 * 2 * digitsToCut);
                KaratsubaAdd(result, resultLow - lowNewA - lowNewB + 1, resultLow, tempResult, tempResult.Length - 1);
                KaratsubaAdd(tempResult, 0, tempResult.Length - 1, result, resultHigh - digitsToCut);

                var lowIndexA = lowA;
                var highIndexA = lowHalfA;
                var lowIndexB = lowB;
                var highIndexB = lowHalfB;
                // The middle term of Karatsuba is z0 + z2 - (aH - aL)(bH - bL). These compares
                // give the sign of each difference and advance the start indexes past leading
                // zeros.
                var compareA = Compare(a, ref lowIndexA, highHalfA, a, ref highIndexA, highA);
                var compareB = Compare(b, ref lowIndexB, highHalfB, b, ref highIndexB, highB);
                // When either difference is zero the correction product is zero, so result already
                // holds the full product.
                if (compareA != 0 && compareB != 0)
                {
                    // Each temp array takes the length of that operand's high part, which is
                    // enough to hold either part and so their absolute difference.
                    var tempA = new uint[highHalfA - lowA + 1];
                    var tempB = new uint[highHalfB - lowB + 1];
                    var tempResult2 = new uint[tempA.Length + tempB.Length];
                    int length;
                    // Whichever part is larger is copied right-aligned, and the smaller one is
                    // subtracted from it, so tempA ends up holding |aH - aL|; tempB gets |bH - bL|
                    // the same way.
                    if (compareA > 0)
                    {
                        length = highHalfA - lowIndexA + 1;
                        Buffer.BlockCopy(a, lowIndexA * 4, tempA, (tempA.Length - length) * 4, length * 4);
                        if (highIndexA <= highA)
                            KaratsubaSubtract(a, highIndexA, highA, tempA, tempA.Length - 1);
                    }
                    else
                    {
                        length = highA - highIndexA + 1;
                        Buffer.BlockCopy(a, highIndexA * 4, tempA, (tempA.Length - length) * 4, length * 4);
                        if (lowIndexA <= highHalfA)
                            KaratsubaSubtract(a, lowIndexA, highHalfA, tempA, tempA.Length - 1);
                    }
                    if (compareB > 0)
                    {
                        length = highHalfB - lowIndexB + 1;
                        Buffer.BlockCopy(b, lowIndexB * 4, tempB, (tempB.Length - length) * 4, length * 4);
                        if (highIndexB <= highB)
                            KaratsubaSubtract(b, highIndexB, highB, tempB, tempB.Length - 1);
                    }
                    else
                    {
                        length = highB - highIndexB + 1;
                        Buffer.BlockCopy(b, highIndexB * 4, tempB, (tempB.Length - length) * 4, length * 4);
                        if (lowIndexB <= highHalfB)
                            KaratsubaSubtract(b, lowIndexB, highHalfB, tempB, tempB.Length - 1);
                    }
                    KaratsubaMultiply(tempA, tempB, 0, tempA.Length - 1, 0, tempB.Length - 1, tempResult2.Length - 1,
                        tempResult2);
                    // Differences of equal sign give a positive (aH - aL)(bH - bL), which is
                    // subtracted at offset d. Opposite signs mean the true product is negative, so
                    // its absolute value is added instead.
                    if (compareA * compareB > 0)
                        KaratsubaSubtract(tempResult2, 0, tempResult2.Length - 1, result, resultHigh - digitsToCut);
                    else
                        KaratsubaAdd(tempResult2, 0, tempResult2.Length - 1, result, resultHigh - digitsToCut);
                }
            }
            else
            {
                // Schoolbook path: each word of b, from the least significant, is multiplied by
                // every word of a and added into result. The write position moves up one word per
                // b word, because resultHigh-- runs once per outer iteration.
                for (var j = highB; j >= lowB; j--)
                {
                    var resultIndex = resultHigh--;
                    ulong carry = 0;
                    var i = highA;
                    while (i >= lowA)
                    {
                        // b[j] * a[i] + result word + carry is at most (2^32 - 1)^2 + 2(2^32 - 1)
                        // = 2^64 - 1, so it fits in a ulong.
                        carry = (ulong)b[j] * a[i] + result[resultIndex] + carry;
                        result[resultIndex] = (uint)carry;
                        carry >>= 32;
                        i--;
                        resultIndex--;
                    }
                    while (carry > 0 && resultIndex >= 0)
                    {
                        carry = result[resultIndex] + carry;
                        result[resultIndex--] = (uint)carry;
                        carry >>= 32;
                    }
                }
            }
        }

        /// <summary>
        /// Signed division returning {quotient, remainder}. A zero or null divisor throws, a zero
        /// dividend gives {0, 0}, and the LargeInteger comparison operators settle b &gt; a and b
        /// == a early. Otherwise it works on absolute values.
        /// </summary>
        public static LargeInteger[] Divide_old(LargeInteger a, LargeInteger b)
        {
            if (b == null || b.IsZero())
                throw new DivideByZeroException();
            LargeInteger quotient, remainder;
            LargeInteger temp;
            if (a == null || a.IsZero())
            {
                return new LargeInteger[] { 0, 0 };
            }
            else
            {
                if (b > a)
                    return new LargeInteger[] { 0, a };
                if (b == a)
                    return new LargeInteger[] { 1, 0 };
            }
            var dividend = a.Abs();
            var divisor = b.Abs();
            quotient = 0;
            remainder = 0;
            // norm counts the leading zero bits of the divisor's top word, plus one, and both
            // operands are shifted left by that amount. Example: a top word of 0x00010000 has 15
            // leading zeros, so norm is 16. A top word of exactly 1 skips the shift.
            var divisor1 = divisor.m_magnitude[0];
            int norm = 0;
            if (divisor1 != (uint)1)
            {
                uint mask = 0x80000000;
                while (mask > 0 && (divisor1 & mask) == 0)
                {
                    norm++;
                    mask >>= 1;
                }
                norm++;
                dividend = dividend.ShiftLeft(norm);
                divisor = divisor.ShiftLeft(norm);
            }
            dividend.m_magnitude = TrimStart(dividend.m_magnitude);
            var dividendLength = divisor.m_magnitude.Length;
            var dividendPos = dividend.m_magnitude.Length - dividendLength;
            while (dividendPos >= 0)
            {
                // Each pass takes the dividend's leading word as a quotient part scaled by
                // dividendPos words, adds it to quotient and subtracts that part times divisor
                // from the dividend. The loop continues while the dividend is at least as long as
                // the divisor.
                dividendPos = dividend.m_magnitude.Length - dividendLength;
                remainder.m_sign = dividend.m_sign;
                remainder.m_magnitude = new uint[dividendPos + 1];
                remainder.m_magnitude[0] = dividend.m_magnitude[0];
                quotient = quotient.Add(remainder);
                temp = remainder.Multiply(divisor);
                dividend = dividend.Subtract(temp);
                dividend.m_magnitude = TrimStart(dividend.m_magnitude);
                dividendPos = dividend.m_magnitude.Length - dividendLength;
            }
            // A dividend left negative is corrected by taking one off the quotient and adding back
            // the divisor.
            if (dividend.m_sign < 0)
            {
                quotient = quotient.Subtract(1);
                dividend = dividend.Add(divisor);
            }
            if (norm > 0)
            {
                dividend = dividend.ShiftRight(norm);
                divisor = divisor.ShiftRight(norm);
            }
            // The quotient gets the product of the input signs, while the remainder keeps whatever
            // sign the loop left on the dividend.
            quotient.m_sign = a.m_sign * b.m_sign;
            return new LargeInteger[] { quotient, dividend };
        }

        /// <summary>
        /// Signed division returning {quotient, remainder}; a zero or null divisor throws
        /// DivideByZeroException. The quotient is built by repeated estimate-and-subtract on the
        /// absolute values.
        /// </summary>
        public static LargeInteger[] Divide(LargeInteger a, LargeInteger b)
        {
            if (b == null || b.IsZero())
                throw new DivideByZeroException();
            // This trims b's magnitude in place, so the caller's object changes. It also makes
            // m_magnitude[0] below the divisor's leading nonzero word.
            b.m_magnitude = TrimStart(b.m_magnitude);
            LargeInteger quotient, remainder;
            ulong t;
            LargeInteger temp;
            if (a == null || a.IsZero())
            {
                return new LargeInteger[] { 0, 0 };
            }
            else
            {
                // The magnitudes are compared, so only a divisor larger in size than the dividend
                // takes this path with quotient 0.
                if (Compare(b.m_magnitude, a.m_magnitude) > 0)
                    return new LargeInteger[] { 0, a };
                if (b == a)
                    return new LargeInteger[] { 1, 0 };
            }
            var dividend = a.Abs();
            var divisor = b.Abs();
            quotient = 0;
            remainder = 0;
            // Only the divisor's top word is used for each quotient estimate.
            ulong divisorValue = divisor.m_magnitude[0];
            var divisorLength = divisor.m_magnitude.Length;
            var dividendPosition = dividend.m_magnitude.Length - divisorLength;
            while (dividendPosition >= 0)
            {
                // With at least one more dividend word than divisor words, t is the dividend's top
                // two words as one 64-bit value. With equal lengths it is just the top word.
                t = dividendPosition == 0 ? dividend.m_magnitude[0] : ((ulong)dividend.m_magnitude[0] << 32) + dividend.m_magnitude[1];
                // Ends the loop when the divisor's top word exceeds t.
                if (divisorValue > t)
                    break;
                // The estimate t / divisorValue is placed so that it is worth estimate * 2^(32 *
                // (dividendPosition - 1)). Example: a 3-word dividend over a 1-word divisor has
                // dividendPosition 2, so the array is {hi, lo, 0}, one word above the bottom. With
                // dividendPosition 0, it sits in the only word.
                var result = t / divisorValue;
                remainder.m_sign = dividend.m_sign;
                remainder.m_magnitude = new uint[dividendPosition + 1];
                if (dividendPosition == 0)
                    remainder.m_magnitude[0] = (uint)result;
                else
                {
                    remainder.m_magnitude[0] = (uint)(result >> 32);
                    remainder.m_magnitude[1] = (uint)result;
                }
                quotient = quotient.Add(remainder);
                temp = remainder.Multiply(divisor);
                dividend = dividend.Subtract(temp);
                dividendPosition = dividend.m_magnitude.Length - divisorLength;
            }
            // An estimate that overshoots leaves the dividend negative; one unit comes off the
            // quotient and one divisor goes back on.
            if (dividend.m_sign < 0)
            {
                quotient = quotient.Subtract(1);
                dividend = dividend.Add(divisor);
            }
            // The quotient sign is the product of the input signs. The remainder comes from the
            // absolute values, except on the early {0, a} return, which hands back a itself.
            quotient.m_sign = a.m_sign * b.m_sign;
            return new LargeInteger[] { quotient, dividend };
        }

        /// <summary>
        /// Divides by a single 32-bit word b whose sign is passed separately in signB. Equal and
        /// smaller dividends are answered before any long division runs.
        /// </summary>
        public static LargeInteger[] DivideSingleByte(LargeInteger a, int signB, uint b)
        {
            if (b == 0)
                throw new DivideByZeroException();
            if (a == null || a.IsZero())
            {
                return new LargeInteger[] { 0, 0 };
            }
            var dividend = a.Abs();
            if (dividend == b)
                return new LargeInteger[] { a.m_sign * signB, 0 };
            if (dividend < b)
                return new LargeInteger[] { 0, dividend };
            var divident = Clone(a.m_magnitude);
            ulong carry = 0;
            // Long division from the most significant word: the running remainder is below b, so
            // shifting it up 32 bits and adding the next word fits in a ulong. Example: magnitude
            // {1, 0} divided by 2 gives quotient words {0, 0x80000000} and remainder 0.
            for (var i = 0; i < divident.Length; i++)
            {
                carry <<= 32;
                carry |= divident[i];
                divident[i] = (uint)(carry / b);
                carry %= b;
            }
            // The quotient array keeps any leading zero words, and the remainder is returned as a
            // non-negative value.
            return new LargeInteger[] { new LargeInteger(a.m_sign * signB, divident), (LargeInteger)carry };
        }

        /// <summary>
        /// Raises a to a non-negative power by square-and-multiply. The result is multiplied by the
        /// current power for each set exponent bit, and the power is squared between bits.
        /// </summary>
        public static LargeInteger Power(LargeInteger a, int exponent)
        {
            if (exponent < 0)
                throw new ArithmeticException("Negative exponent");
            // A zero or null base gives 1 for exponent 0 and 0 otherwise.
            if (a == null || a.IsZero())
                return (LargeInteger) (exponent != 0 ? 0 : 1);
            LargeInteger result = 1, power = a;
            // Example, exponent 5 (binary 101): the first bit makes result = a and power = a^2;
            // the next pass only squares, so power = a^4; the last bit makes result = a * a^4 =
            // a^5.
            while (exponent != 0)
            {
                if ((exponent & 1) == 1)
                    result *= power;
                exponent >>= 1;
                // Skips the squaring after the top bit, since its value would never be used.
                if (exponent != 0)
                    power *= power;
            }
            return result;
        }

        /// <summary>
        /// Complements every byte of a copy; null gives an empty array.
        /// </summary>
        public static byte[] Not(byte[] value)
        {
            var result = Clone(value);
            for (var i = result.Length - 1; i >= 0; i--)
                result[i] = (byte)~result[i];
            return result;
        }

        public static uint[] Not(uint[] value)
        {
            var result = Clone(value);
            for (var i = result.Length - 1; i >= 0; i--)
                result[i] = ~result[i];
            return result;
        }

        /// <summary>
        /// ANDs the operands with their least significant bytes lined up. The result has the
        /// shorter length, since the extra high bytes of the longer one would AND with zeros. An
        /// empty or null side gives an empty array.
        /// </summary>
        public static byte[] And(byte[] a, byte[] b)
        {
            if (a == null || a.Length == 0 || b == null || b.Length == 0)
                return new byte[0];
            var result = new byte[System.Math.Min(a.Length, b.Length)];
            var i = result.Length - 1;
            var j = a.Length;
            var k = b.Length;
            while (i >= 0)
                result[i--] = (byte)(a[--j] & b[--k]);
            return result;
        }

        /// <summary>
        /// ORs the operands with their least significant bytes lined up, keeping the longer length.
        /// An empty or null side returns a copy of the other.
        /// </summary>
        public static byte[] Or(byte[] a, byte[] b)
        {
            if (a == null || a.Length == 0)
            {
                if (b == null || b.Length == 0)
                    return new byte[0];
                return Clone(b);
            }
            if (b == null || b.Length == 0)
                return Clone(a);
            // With equal lengths the copy is taken from b and a is ORed into it.
            var result = a.Length > b.Length ? Clone(a) : Clone(b);
            var r = a.Length > b.Length ? b : a;
            var i = r.Length - 1;
            var j = result.Length - 1;
            while (i >= 0)
            {
                result[j] = (byte)(result[j] | r[i]);
                i--;
                j--;
            }

            return result;
        }

        /// <summary>
        /// Shifts a magnitude left. A negative count turns into a right shift, and a zero count
        /// returns the same array, not a copy.
        /// </summary>
        public static uint[] ShiftLeft(uint[] value, int nBits)
        {
            if (value == null || value.Length == 0)
                return new uint[0];
            if (nBits == 0)
                return value;
            if (nBits < 0)
                return ShiftRight(value, -nBits);
            int bitsOffset = nBits / 32;
            int bitsShift = nBits % 32;
            uint[] results;
            // A whole-word shift copies the words to the front and leaves bitsOffset zero words at
            // the end, the least significant side.
            if (bitsShift == 0)
            {
                results = new uint[value.Length + bitsOffset];
                Buffer.BlockCopy(value, 0, results, 0, value.Length * 4);
                return results;
            }
            // Otherwise the result gets one extra leading word for bits pushed out of the top, and
            // it is not trimmed. Example: {0x80000001} shifted by 1 gives {1, 2}.
            results = new uint[value.Length + bitsOffset + 1];
            for (var i = 0; i < value.Length; i++)
            {
                results[i] |= (value[i] >> (32 - bitsShift));
                results[i + 1] |= (value[i] << bitsShift);
            }
            return results;
        }

        /// <summary>
        /// Shifts a magnitude right by dropping bitsOffset words from the least significant end,
        /// then shifting the rest. A negative count turns into a left shift, and zero returns the
        /// same array.
        /// </summary>
        public static uint[] ShiftRight(uint[] value, int nBits)
        {
            if (value == null || value.Length == 0)
                return new uint[0];
            if (nBits == 0)
                return value;
            if (nBits < 0)
                return ShiftLeft(value, -nBits);
            int bitsOffset = nBits / 32;
            int bitsShift = nBits % 32;
            // Shifting out every word gives an empty array.
            if (value.Length <= bitsOffset)
                return new uint[0];
            uint[] results;
            if (bitsShift == 0)
            {
                results = new uint[value.Length - bitsOffset];
                Buffer.BlockCopy(value, 0, results, 0, results.Length * 4);
                return results;
            }
            // Each kept word takes its own bits shifted down plus the low bits of the word above
            // it, and the result is not trimmed. Example: {1, 2} shifted by 1 gives {0,
            // 0x80000001}.
            results = new uint[value.Length - bitsOffset];
            for (var i = 0; i < results.Length; i++)
            {
                results[i] |= (value[i] >> bitsShift);
                if (i + 1 < results.Length)
                    results[i + 1] |= (value[i] << (32 - bitsShift));
            }
            return results;
        }

        /// <summary>
        /// Compares two magnitudes by value and returns 1, -1 or 0. Leading zero words are trimmed,
        /// then the longer array is larger, and equal lengths are compared from the top word down.
        /// A null array counts as zero.
        /// </summary>
        public static int Compare(uint[] a, uint[] b)
        {
            if (a == null)
            {
                if (b == null || b.Length == 0)
                    return 0;
            }
            if (b == null)
            {
                if (a == null || a.Length == 0)
                    return 0;
            }
            a = TrimStart(a);
            b = TrimStart(b);
            if (a.Length > b.Length)
                return 1;
            if (a.Length < b.Length)
                return -1;
            for (int i = a.Length, j = 0; j < i; j++)
            {
                if (a[j] > b[j])
                    return 1;
                if (a[j] < b[j])
                    return -1;
            }
            return 0;
        }

        /// <summary>
        /// Compares the two whole arrays as magnitudes after trimming, in the same way as the
        /// two-argument overload.
        /// </summary>
        public static int Compare(uint[] a, int indexA, uint[] b, int indexB)
        {
            a = TrimStart(a);
            b = TrimStart(b);
            if (a.Length > b.Length)
                return 1;
            if (a.Length < b.Length)
                return -1;
            for (var i = 0; i < a.Length; i++)
            {
                if (a[i] > b[i])
                    return 1;
                if (a[i] < b[i])
                    return -1;
            }
            return 0;
        }

        // returns -1 if a < b 
        // returns 1 if a > b 
        // returns 0 if a == b 
        //
        // compares a[startA .. endA] and b[startB .. endB]
        //
        public static int Compare(uint[] a, ref int startA, int endA, uint[] b, ref int startB, int endB)
        {
            // The advanced starts are written back through ref. Karatsuba uses them to copy only
            // the significant words; for example, a = {0, 0, 5} with start 0 and end 2 leaves
            // startA at 2.
            while (startA <= endA && a[startA] == 0)
                startA++;
            while (startB <= endB && b[startB] == 0)
                startB++;
            var elementsA = endA - startA + 1;
            var elementsB = endB - startB + 1;
            if (elementsA <= 0)
                return elementsB <= 0 ? 0 : -1;
            if (elementsB <= 0)
                return 1;
            if (elementsA > elementsB)
                return 1;
            if (elementsB > elementsA)
                return -1;
            // Equal lengths are compared word by word from the top.
            for (int i = startA, j = startB; i <= endA; i++, j++)
            {
                if (a[i] != b[j])
                    return a[i] > b[j] ? 1 : -1;
            }
            return 0;
        }

        /// <summary>
        /// Returns a new array with the same bytes; null or empty input gives a new empty array.
        /// </summary>
        public static byte[] Clone(byte[] value)
        {
            if (value == null || value.Length == 0)
                return new byte[0];
            var result = new byte[value.Length];
            Buffer.BlockCopy(value, 0, result, 0, result.Length);
            return result;
        }

        public static uint[] Clone(uint[] value)
        {
            if (value == null || value.Length == 0)
                return new uint[0];
            var result = new uint[value.Length];
            Buffer.BlockCopy(value, 0, result, 0, result.Length * 4);
            return result;
        }

        /// <summary>
        /// Strips leading zero words. The same array comes back when there are none, and an
        /// all-zero input gives an empty array, since value.Length - start is then 0.
        /// </summary>
        public static uint[] TrimStart(uint[] value)
        {
            if (value == null || value.Length == 0)
                return new uint[0];
            var start = 0;
            for (; start < value.Length; start++)
            {
                if (value[start] != 0)
                    break;
            }
            if (start == 0)
                return value;
            if (start > value.Length)
                return new uint[0];
            var result = new uint[value.Length - start];
            Buffer.BlockCopy(value, start * 4, result, 0, result.Length * 4);
            return result;
        }

        /// <summary>
        /// Byte version of TrimStart with the same rules.
        /// </summary>
        public static byte[] TrimStart(byte[] value)
        {
            if (value == null || value.Length == 0)
                return new byte[0];
            var start = 0;
            for (; start < value.Length; start++)
            {
                if (value[start] != 0)
                    break;
            }
            if (start == 0)
                return value;
            if (start > value.Length)
                return new byte[0];
            var result = new byte[value.Length - start];
            Buffer.BlockCopy(value, start, result, 0, result.Length);
            return result;
        }

        /// <summary>
        /// Packs big-endian bytes into big-endian words, with the leftover top bytes going into a
        /// partial leading word. Example: {1, 2, 3, 4, 5} becomes {0x00000001, 0x02030405}.
        /// </summary>
        public static uint[] MakeIntArray(byte[] value)
        {
            if (value == null || value.Length == 0)
                return new uint[0];
            var result = new uint[(int)System.Math.Ceiling(value.Length / 4.0)];
            int v = value.Length - 1;
            for (var i = result.Length - 1; i >= 0; i--)
            {
                result[i] = 0;
                for (int w = 3, shift = 0; w >= 0 && v >= 0; w--)
                {
                    result[i] |= ((uint)value[v] << shift);
                    v--;
                    shift += 8;
                }
            }
            return result;
        }

        /// <summary>
        /// Unpacks each word into four big-endian bytes without trimming, so the output length is
        /// always a multiple of 4.
        /// </summary>
        public static byte[] MakeByteArray(uint[] value)
        {
            if (value == null || value.Length == 0)
                return new byte[0];
            var result = new byte[value.Length * 4];
            var d = 0;
            for (var i = 0; i < value.Length; i++)
                for (var j = 24; j >= 0; j -= 8)
                    result[d++] = (byte)((value[i] >> j) & 0xFF);
            return result;
        }

        /// <summary>
        /// Converts each int to uint in a checked context, so a negative element throws
        /// OverflowException instead of wrapping.
        /// </summary>
        public static uint[] MakuUIntArray(int[] value)
        {
            if (value == null || value.Length == 0)
                return new uint[0];
            var result = new uint[value.Length];
            for (var i = 0; i < value.Length; i++)
                result[i] = checked((uint)value[i]);
            return result;
        }

        /// <summary>
        /// Left-pads a copy to length with fillValue. Input already at least that long comes back
        /// as an unshortened clone, and null gives a full array of fillValue.
        /// </summary>
        public static byte[] PadLeft(byte[] value, int length, byte fillValue)
        {
            if (value != null && value.Length >= length)
                return Clone(value);
            var padded = new byte[length];
            var i = padded.Length - 1;
            var j = value == null ? -1 : value.Length - 1;
            while (i >= 0)
            {
                if (j >= 0)
                    padded[i] = value[j];
                else
                    padded[i] = fillValue;
                i--;
                j--;
            }
            return padded;
        }

        /// <summary>
        /// Word version of PadLeft; Add uses a 0xFFFFFFFF fill to sign-extend negative operands.
        /// </summary>
        public static uint[] PadLeft(uint[] value, int length, uint fillValue)
        {
            if (value != null && value.Length >= length)
                return Clone(value);
            var padded = new uint[length];
            var i = padded.Length - 1;
            var j = value == null ? -1 : value.Length - 1;
            while (i >= 0)
            {
                if (j >= 0)
                    padded[i] = value[j];
                else
                    padded[i] = fillValue;
                i--;
                j--;
            }
            return padded;
        }

        /// <summary>
        /// Builds a random magnitude of exactly numberOfBits bits from Random.NextBytes. The top
        /// word has the highest wanted bit set and every bit above it cleared, and a count of 0
        /// gives an empty array.
        /// </summary>
        public static uint[] GenerateRandom(int numberOfBits, Random rand)
        {
            var numberOfUInts = numberOfBits >> 5;
            var numberOfBitsInMostSignificantBits = numberOfBits & 31;
            if (numberOfBitsInMostSignificantBits > 0)
                numberOfUInts++;
            if (numberOfUInts == 0)
                return new uint[0];
            var randomBytes = new byte[numberOfUInts * 4];
            rand.NextBytes(randomBytes);
            var result = new uint[numberOfUInts];
            Buffer.BlockCopy(randomBytes, 0, result, 0, randomBytes.Length);
            // Example: 40 bits needs 2 words with 8 bits in the top one, so bit 7 is set by 0x80
            // and the word is masked with 0xFF. A multiple of 32 sets bit 31 of word 0 instead.
            if (numberOfBitsInMostSignificantBits > 0)
            {
                uint mask = (uint)1 << (numberOfBitsInMostSignificantBits - 1);
                result[0] |= mask;
                mask = uint.MaxValue >> (32 - numberOfBitsInMostSignificantBits);
                result[0] &= mask;
            }
            else
                result[0] |= 0x80000000;
            return result;
        }

        /// <summary>
        /// Public, mutable and shared by all callers; when false, KaratsubaMultiply always takes
        /// the schoolbook path.
        /// </summary>
        public static bool sm_useKaratsuba = true;
    }
}
