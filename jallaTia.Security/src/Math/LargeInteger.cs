namespace jallaTia.Security.Math {
    using System;
    using System.Security.Cryptography;

    /// <summary>
    /// Implements a large integer
    /// </summary>
    public class LargeInteger {

        # region Fields
        /// <summary>
        /// Large Integer are stored in two components
        /// sign, which holds the sign of the number (-1, 0 or 1), and 
        /// magnitude which holds an array of unsigned integers with the actual number in it
        /// </summary>
        internal int m_sign = 0;
        /// <summary>
        /// magnitude/value component of the large integer
        /// </summary>
        internal uint[] m_magnitude = null;
        /// <summary>
        /// used for generating random numbers
        /// </summary>
        internal static Random sm_randomGenerator = null;
        # endregion

        # region Constructors
        /// <summary>
        /// Constructs a large integer given the sign and value
        /// </summary>
        /// <param name="sign">sign of the number</param>
        /// <param name="magnitude">value of the number as an array of integers</param>
        /// <exception cref="ArgumentException">if an invalid sign is passed</exception>
        public LargeInteger(int sign, int[] magnitude) : this(sign, MathUtils.MakuUIntArray(magnitude)) {}

        /// <summary>
        /// Constructs a large integer given the sign and value
        /// </summary>
        /// <param name="sign">sign of the number</param>
        /// <param name="magnitude">value of the number as an array of integers</param>
        /// <exception cref="ArgumentException">if an invalid sign is passed</exception>
        [CLSCompliant(false)]
        public LargeInteger(int sign, uint[] magnitude) {
            // Only -1, 0 and 1 are accepted as signs.
            if(sign > 1 || sign < -1) throw new ArgumentException("Invalid Sign");

            // sanity check
            m_magnitude = MathUtils.TrimStart(magnitude);
            // An empty magnitude after trimming forces the sign to 0, so this constructor never
            // gives zero a sign of 1 or -1. A sign of 0 with a nonzero magnitude still makes the
            // value zero, because IsZero looks at the sign first.
            m_sign = (m_magnitude.Length > 0) ? sign : 0;
        } // public LargeInteger(int sign, uint[] magnitude)

        /// <summary>
        /// Constructs a large integer given the sign and value
        /// </summary>
        /// <param name="sign">sign of the number</param>
        /// <param name="magnitude">value of the number as an array of bytes</param>
        /// <exception cref="ArgumentException">if an invalid sign is passed</exception>
        public LargeInteger(int sign, byte[] magnitude) {
            if(sign > 1 || sign < -1) throw new ArgumentException("Invalid Sign");

            // sanity check
            m_magnitude = MathUtils.TrimStart(MathUtils.MakeIntArray(magnitude));
            m_sign = (m_magnitude.Length > 0) ? sign : 0;
        } // public LargeInteger(int sign, byte[] magnitude)

        /// <summary>
        /// Constructs a large integer based on a two's complement bit-pattern. 
        /// (byte) -128 is represented as 1000 0000
        /// Most significant bit is leftmost. Check Tutorials for details.
        /// </summary>
        /// <param name="binary">the binary representation of the integer</param>
        public LargeInteger(byte[] binary) {
            // check for an empty binary
            if(binary == null || binary.Length == 0) {
                // Null and empty input both give zero.
                m_sign = 0;
                m_magnitude = new uint[0];
                return;
            } // if(binary == null || binary.Length == 0)

            // if the leading bit is 1, it's a negative, otherwise positive
            // need to do two's complement
            if((binary[0] & 128) > 0) {
                m_sign = -1;
                // A negative pattern p is turned back into its magnitude as ~(p - 1). For {0xFF},
                // minus one gives 0xFE and inverting gives 0x01, so the value is -1. For {0x80},
                // the steps give 0x7F and then 0x80, so the value is -128.
                m_magnitude = MathUtils.TrimStart(MathUtils.MakeIntArray(MathUtils.Not(MathUtils.MinusOne(binary))));
            } // if((binary[0] & 128) > 0)
            else {
                m_sign = 1;
                m_magnitude = MathUtils.MakeIntArray(MathUtils.TrimStart(binary));
            } // else [if((binary[0] & 128) > 0)]
        } // public LargeInteger(byte[] binary)

        /// <summary>
        /// Constructs a large integer based on a two's complement bit-pattern. 
        /// (byte) -128 is represented as 1000 0000
        /// Most significant bit is leftmost. Check Tutorials for details.
        /// </summary>
        /// <param name="binary">the binary representation of the integer</param>
        public LargeInteger(int[] binary) : this(MathUtils.MakuUIntArray(binary)) {}

        /// <summary>
        /// Constructs a large integer based on a two's complement bit-pattern. 
        /// (byte) -128 is represented as 1000 0000
        /// Most significant bit is leftmost. Check Tutorials for details.
        /// </summary>
        /// <param name="binary">the binary representation of the integer</param>
        [CLSCompliant(false)]
        public LargeInteger(uint[] binary) {
            // check for an empty binary
            if(binary == null || binary.Length == 0) {
                m_sign = 0;
                m_magnitude = new uint[0];
                return;
            } // if(binary == null || binary.Length == 0)

            // if the leading bit is 1, it's a negative, otherwise positive
            // need to do two's complement
            if((binary[0] & 2147483648) != 0) {
                m_sign = -1;
                // The same decoding, applied to whole words: {0xFFFFFFFF} becomes {0xFFFFFFFE} and
                // then {1}, so the value is -1.
                m_magnitude = MathUtils.TrimStart(MathUtils.Not(MathUtils.MinusOne(binary)));
            } // if((binary[0] & 2147483648) != 0)
            else {
                m_sign = 1;
                m_magnitude = MathUtils.TrimStart(binary);
            } // else [if((binary[0] & 2147483648) != 0)]
        } // public LargeInteger(uint[] binary)

        /// <summary>
        /// Constructs a large integer given the value as an integer
        /// </summary>
        /// <param name="value">int value to be assigned to the large integer</param>
        public LargeInteger(int value) {
            SetValue(value);
        } // public LargeInteger(int value)

        /// <summary>
        /// Constructs a large integer given the value as an unsigned integer
        /// </summary>
        /// <param name="value">uint value to be assigned to the large integer</param>
        [CLSCompliant(false)]
        public LargeInteger(uint value) {
            SetValue(value);
        } // public LargeInteger(uint value)

        /// <summary>
        /// Constructs a large integer given the value as a long int
        /// </summary>
        /// <param name="value">long value to be assigned to the large integer</param>
        public LargeInteger(long value) {
            SetValue(value);
        } // public LargeInteger(long value)

        /// <summary>
        /// Constructs a large integer given the value as an unsigned long int
        /// </summary>
        /// <param name="value">ulong value to be assigned to the large integer</param>
        [CLSCompliant(false)]
        public LargeInteger(ulong value) {
            SetValue(value);
        } // public LargeInteger(ulong value)
        # endregion

        # region Overloaded Operators
        /// <summary>
        /// Compares the large integer with the value for equality
        /// </summary>
        /// <param name="a">first term</param>
        /// <param name="uivalue">the value to compare with</param>
        /// <returns>true if the values are equal, false otherwise</returns>
        [CLSCompliant(false)]
        public static bool operator == (LargeInteger a, uint uivalue) {
            if(a == null || a.IsZero()) return uivalue == 0;
            if(a.m_sign < 0) return false;
            // Trimming is needed because a magnitude may keep leading zero words. A 5 set from a
            // long is stored as {0, 5} and would otherwise fail the single-word test.
            uint[] uiArrA = MathUtils.TrimStart(a.m_magnitude);
            return (uiArrA.Length == 1) && (uiArrA[0] == uivalue);
        } // public static bool operator == (LargeInteger a, uint uivalue)

        /// <summary>
        /// Compares the large integer with the value for equality
        /// </summary>
        /// <param name="a">first term</param>
        /// <param name="ivalue">the value to compare with</param>
        /// <returns>true if the values are equal, false otherwise</returns>
        public static bool operator == (LargeInteger a, int ivalue) {
            if(ivalue >= 0) return a == (uint)ivalue;
            else {
                if(a == null || a.IsZero()) return ivalue == 0;
                if(a.m_sign > 0) return false;
                uint[] uiArrA = MathUtils.TrimStart(a.m_magnitude);
                // The int is widened to long before it is negated, since -int.MinValue does not
                // fit in an int. -(long)int.MinValue is 2147483648, which is the word a value of
                // that size stores.
                return (uiArrA.Length == 1) && ((long)uiArrA[0] == -(long)ivalue);
            } // else [if(ivalue >= 0)]
        } // public static bool operator == (LargeInteger a, int ivalue)

        /// <summary>
        /// Compares the large integer with the value for equality
        /// </summary>
        /// <param name="a">first term</param>
        /// <param name="b">the value (LargeInteger) to compare with</param>
        /// <returns>true if the values are equal, false otherwise</returns>
        public static bool operator == (LargeInteger a, LargeInteger b) {
            // ReferenceEquals is used for every null test in this operator, because writing a ==
            // null here would call this same overload again and recurse without end. Two nulls are
            // equal, and null is equal to nothing else, not even a zero value.
            if(object.ReferenceEquals(a, b)) return true;
            if(object.ReferenceEquals(a, null)) return object.ReferenceEquals(b, null);
            if(object.ReferenceEquals(b, null)) return object.ReferenceEquals(a, null);
            // Zero is tested before the signs are compared, because a magnitude that is empty or
            // all zero words counts as zero whatever m_sign holds. Two such zeros must compare
            // equal even when one of them carries a sign of 1.
            if(a.IsZero()) return b.IsZero();
            if(b.IsZero()) return a.IsZero();
            if(a.m_sign != b.m_sign) return false;
            return MathUtils.Compare(a.m_magnitude, b.m_magnitude) == 0;
        } // public static bool operator == (LargeInteger a, LargeInteger b)

        /// <summary>
        /// Compares the large integer with the value for inequality
        /// </summary>
        /// <param name="a">first term</param>
        /// <param name="uivalue">the value to compare with</param>
        /// <returns>true if the values are unequal, false otherwise</returns>
        [CLSCompliant(false)]
        public static bool operator != (LargeInteger a, uint uivalue) {
            return !(a == uivalue);
        } // public static bool operator != (LargeInteger a, uint uivalue)

        /// <summary>
        /// Compares the large integer with the value for inequality
        /// </summary>
        /// <param name="a">first term</param>
        /// <param name="ivalue">the value to compare with</param>
        /// <returns>true if the values are unequal, false otherwise</returns>
        public static bool operator != (LargeInteger a, int ivalue) {
            return !(a == ivalue);
        } // public static bool operator != (LargeInteger a, int ivalue)

        /// <summary>
        /// Compares the large integer with the value for inequality
        /// </summary>
        /// <param name="a">first term</param>
        /// <param name="b">the value (LargeInteger) to compare with</param>
        /// <returns>true if the values are unequal, false otherwise</returns>
        public static bool operator != (LargeInteger a, LargeInteger b) {
            return !(a == b);
        } // public static bool operator != (LargeInteger a, LargeInteger b)

        /// <summary>
        /// Compares the large integer with the value whether one is greater than the other
        /// </summary>
        /// <param name="a">first term</param>
        /// <param name="uivalue">the value to compare with</param>
        /// <returns>true if the value of the large integer is greater</returns>
        [CLSCompliant(false)]
        public static bool operator > (LargeInteger a, uint uivalue) {
            if(a == null || a.IsZero()) return false;
            if(a.m_sign < 0) return false;
            // Trimmed for the same reason as in equality. Without it, {0, 5} would count as more
            // than one word and would compare greater than any uint.
            uint[] uiArrA = MathUtils.TrimStart(a.m_magnitude);
            return (uiArrA.Length > 1) || 
                ((uiArrA.Length == 1) && (uiArrA[0] > uivalue));
        } // public static bool operator > (LargeInteger a, uint uivalue)

        /// <summary>
        /// Compares the large integer with the value whether one is greater than the other
        /// </summary>
        /// <param name="a">first term</param>
        /// <param name="ivalue">the value to compare with</param>
        /// <returns>true if the value of the large integer is greater</returns>
        public static bool operator > (LargeInteger a, int ivalue) {
            if(ivalue >= 0) return a > (uint)ivalue;
            else {
                // With a negative ivalue, null, zero and every positive value are greater. Null is
                // read as zero here, unlike in equality between two LargeIntegers.
                if(
                    (a == null) || 
                    (a.IsZero()) || 
                    (a.m_sign > 0)
                ) return true;
                uint[] uiArrA = MathUtils.TrimStart(a.m_magnitude);
                // A negative a is greater only when its magnitude is smaller: -5 > -7 because 5 <
                // 7. A trimmed magnitude of more than one word is at least 2^32, so such a value
                // is below every int.
                return (uiArrA.Length == 0) || 
                    ((uiArrA.Length == 1) && ((long)uiArrA[0] < -(long)ivalue));
            } // else [if(ivalue >= 0)]
        } // public static bool operator > (LargeInteger a, int ivalue)

        /// <summary>
        /// Compares the large integer with the value whether one is greater than the other
        /// </summary>
        /// <param name="a">first term</param>
        /// <param name="b">the value (LargeInteger) to compare with</param>
        /// <returns>true if the value of the large integer is greater</returns>
        public static bool operator > (LargeInteger a, LargeInteger b) {
            if(object.ReferenceEquals(a, b)) return false;
            // Null is ordered as if it were zero. Null > b holds only when b is negative, and a >
            // null holds only when a is positive.
            if(object.ReferenceEquals(a, null)) return (!object.ReferenceEquals(b, null)) && (!b.IsZero()) && (b.m_sign < 0);
            if(object.ReferenceEquals(b, null)) return (!object.ReferenceEquals(a, null)) && (!a.IsZero()) && (a.m_sign > 0);

            // Zero is settled before the signs are compared, for the same reason as in equality: a
            // zero may still carry a sign of 1.
            if(a.IsZero()) return (!b.IsZero()) && (b.m_sign < 0);
            if(b.IsZero()) return (!a.IsZero()) && (a.m_sign > 0);

            if(a.m_sign == b.m_sign) return (a.m_sign > 0) ? (MathUtils.Compare(a.m_magnitude, b.m_magnitude) > 0) : (MathUtils.Compare(a.m_magnitude, b.m_magnitude) < 0);
            else return a.m_sign > 0;
        } // public static bool operator > (LargeInteger a, LargeInteger b)

        /// <summary>
        /// Compares the large integer with the value whether one is greater than 
        /// or equal to the other
        /// </summary>
        /// <param name="a">first term</param>
        /// <param name="uivalue">the value to compare with</param>
        /// <returns>true if the value of the large integer is greater or equal
        /// </returns>
        [CLSCompliant(false)]
        public static bool operator >= (LargeInteger a, uint uivalue) {
            return (a == uivalue) || (a > uivalue);
        } // public static bool operator >= (LargeInteger a, uint uivalue)

        /// <summary>
        /// Compares the large integer with the value whether one is greater than 
        /// or equal to the other
        /// </summary>
        /// <param name="a">first term</param>
        /// <param name="ivalue">the value to compare with</param>
        /// <returns>true if the value of the large integer is greater or equal
        /// </returns>
        public static bool operator >= (LargeInteger a, int ivalue) {
            return (a == ivalue) || (a > ivalue);
        } // public static bool operator >= (LargeInteger a, int ivalue)

        /// <summary>
        /// Compares the large integer with the value whether one is greater than 
        /// or equal to the other
        /// </summary>
        /// <param name="a">first term</param>
        /// <param name="b">the value (LargeInteger) to compare with</param>
        /// <returns>true if the value of the large integer is greater or equal
        /// </returns>
        public static bool operator >= (LargeInteger a, LargeInteger b) {
            return (a == b) || (a > b);
        } // public static bool operator >= (LargeInteger a, LargeInteger b)

        /// <summary>
        /// Compares the large integer with the value whether one is less than the other
        /// </summary>
        /// <param name="a">first term</param>
        /// <param name="uivalue">the value to compare with</param>
        /// <returns>true if the value of the large integer is less</returns>
        [CLSCompliant(false)]
        public static bool operator < (LargeInteger a, uint uivalue) {
            // The operators <, <= and >= are all derived from == and > for the same operand types.
            // Any change to those two overloads carries through to the rest.
            return (!(a == uivalue)) && (!(a > uivalue));
        } // public static bool operator < (LargeInteger a, uint uivalue)

        /// <summary>
        /// Compares the large integer with the value whether one is less than the other
        /// </summary>
        /// <param name="a">first term</param>
        /// <param name="ivalue">the value to compare with</param>
        /// <returns>true if the value of the large integer is less</returns>
        public static bool operator < (LargeInteger a, int ivalue) {
            return (!(a == ivalue)) && (!(a > ivalue));
        } // public static bool operator < (LargeInteger a, int ivalue)

        /// <summary>
        /// Compares the large integer with the value whether one is less than the other
        /// </summary>
        /// <param name="a">first term</param>
        /// <param name="b">the value (LargeInteger) to compare with</param>
        /// <returns>true if the value of the large integer is less</returns>
        public static bool operator < (LargeInteger a, LargeInteger b) {
            return (!(a == b)) && (!(a > b));
        } // public static bool operator < (LargeInteger a, LargeInteger b)

        /// <summary>
        /// Compares the large integer with the value whether one is less than 
        /// or equal to the other
        /// </summary>
        /// <param name="a">first term</param>
        /// <param name="uivalue">the value to compare with</param>
        /// <returns>true if the value of the large integer is less or equal</returns>
        [CLSCompliant(false)]
        public static bool operator <= (LargeInteger a, uint uivalue) {
            return (a == uivalue) || (!(a > uivalue));
        } // public static bool operator <= (LargeInteger a, uint uivalue)

        /// <summary>
        /// Compares the large integer with the value whether one is less than 
        /// or equal to the other
        /// </summary>
        /// <param name="a">first term</param>
        /// <param name="ivalue">the value to compare with</param>
        /// <returns>true if the value of the large integer is less or equal</returns>
        public static bool operator <= (LargeInteger a, int ivalue) {
            return (a == ivalue) || (!(a > ivalue));
        } // public static bool operator <= (LargeInteger a, int ivalue)

        /// <summary>
        /// Compares the large integer with the value whether one is less than 
        /// or equal to the other
        /// </summary>
        /// <param name="a">first term</param>
        /// <param name="b">the value (LargeInteger) to compare with</param>
        /// <returns>true if the value of the large integer is less or equal</returns>
        public static bool operator <= (LargeInteger a, LargeInteger b) {
            return (a == b) || (!(a > b));
        } // public static bool operator <= (LargeInteger a, LargeInteger b)

        /// <summary>
        /// Adds two large integers operator
        /// </summary>
        /// <param name="a">Left operand</param>
        /// <param name="b">Right operand</param>
        /// <returns>Sum</returns>
        public static LargeInteger operator + (LargeInteger a, LargeInteger b) {
            // When one operand is zero or null, the other operand instance itself is returned
            // rather than a new one. SetValue and Randomize change an instance in place, so a
            // caller that does so can also change the operand.
            if(a == null || a.IsZero()) {
                if(b == null || b.IsZero()) return new LargeInteger(0, new int[0]);
                else return b;
            } // if(a == null || a.IsZero())
            if(b == null || b.IsZero()) {
                if(a == null || a.IsZero()) return new LargeInteger(0, new int[0]);
                else return a;
            } // if(b == null || b.IsZero())

            return a.Add(b);
        } // public static LargeInteger operator + (LargeInteger a, LargeInteger b)

        /// <summary>
        /// Subtracts two large integers operator
        /// </summary>
        /// <param name="a">Left operand</param>
        /// <param name="b">Right operand</param>
        /// <returns>Difference</returns>
        public static LargeInteger operator - (LargeInteger a, LargeInteger b) {
            // Zero minus b is b negated, which builds a new instance.
            if(a == null || a.IsZero()) {
                if(b == null || b.IsZero()) return new LargeInteger(0, new int[0]);
                else return b.Negate();
            } // if(a == null || a.IsZero())
            // As with addition, a itself is returned when b is zero or null.
            if(b == null || b.IsZero()) {
                if(a == null || a.IsZero()) return new LargeInteger(0, new int[0]);
                else return a;
            } // if(b == null || b.IsZero())

            return a.Subtract(b);
        } // public static LargeInteger operator - (LargeInteger a, LargeInteger b)

        /// <summary>
        /// Multiplies two large integers operator
        /// </summary>
        /// <param name="a">Left operand</param>
        /// <param name="b">Right operand</param>
        /// <returns>Product</returns>
        public static LargeInteger operator * (LargeInteger a, LargeInteger b) {
            // The arithmetic operators treat null as zero.
            if(a == null || a.IsZero()) return new LargeInteger(0, new int[0]);
            if(b == null || b.IsZero()) return new LargeInteger(0, new int[0]);

            return a.Multiply(b);
        } // public static LargeInteger operator * (LargeInteger a, LargeInteger b)

        /// <summary>
        /// Divides two large integers operator
        /// Invokes Divide() method and returns the quotient
        /// </summary>
        /// <param name="a">Left operand</param>
        /// <param name="b">Right operand</param>
        /// <returns>Quotient</returns>
        public static LargeInteger operator / (LargeInteger a, LargeInteger b) {
            // can't divide by zero, throw exception
            if(b == null || b.IsZero()) throw new System.DivideByZeroException();

            // nothing divided by something is zero, not that something could be a zero
            if(a == null || a.IsZero()) return (LargeInteger)0;

            // at this point we know that a and b are all numeric
            if(b.m_magnitude.Length == 1) return MathUtils.DivideSingleByte(a, b.m_sign, b.m_magnitude[0])[0];
            else return MathUtils.Divide(a, b)[0];
        } // public static LargeInteger operator / (LargeInteger a, LargeInteger b)

        /// <summary>
        /// Divides large integer by unsigned integer operator
        /// </summary>
        /// <param name="a">Left operand</param>
        /// <param name="b">Right operand</param>
        /// <returns>Quotient</returns>
        [CLSCompliant (false)]
        public static LargeInteger operator / (LargeInteger a, uint b) {
            // can't divide by zero, throw exception
            if(b == 0) throw new System.DivideByZeroException();
            // nothing divided by something is zero, not that something could be a zero
            if(a == null || a.IsZero()) return (LargeInteger)0;

            // at this point we know that a is numeric
            return MathUtils.DivideSingleByte(a, 1, b)[0];
        } // public static LargeInteger operator / (LargeInteger a, uint b)

        /// <summary>
        /// Divides large integer by integer operator
        /// </summary>
        /// <param name="a">Left operand</param>
        /// <param name="b">Right operand</param>
        /// <returns>Quotient</returns>
        public static LargeInteger operator / (LargeInteger a, int b) {
            // can't divide by zero, throw exception
            if(b == 0) throw new System.DivideByZeroException();
            // nothing divided by something is zero, not that something could be a zero
            if(a == null || a.IsZero()) return (LargeInteger)0;

            // at this point we know that a is numeric
            return MathUtils.DivideSingleByte(a, (b > 0) ? 1 : -1, (uint)((b > 0) ? b : -b))[0];
        } // public static LargeInteger operator / (LargeInteger a, int b)

        /// <summary>
        /// Modulus of two large integers operator
        /// Invokes Divide() method and returns the remainder
        /// </summary>
        /// <param name="a">Left operand</param>
        /// <param name="b">Right operand</param>
        /// <returns>Remainder</returns>
        public static LargeInteger operator % (LargeInteger a, LargeInteger b) {
            // can't divide by zero, throw exception
            if(b == null || b.IsZero()) throw new System.DivideByZeroException();
            // nothing divided by something is zero, not that something could be a zero
            if(a == null || a.IsZero()) return (LargeInteger)0;

            // at this point we know that a and b are all numeric
            if(b.m_magnitude.Length == 1) return MathUtils.DivideSingleByte(a, b.m_sign, b.m_magnitude[0])[1];
            else return MathUtils.Divide(a, b)[1];
        } // public static LargeInteger operator % (LargeInteger a, LargeInteger b)

        /// <summary>
        /// Modulus by an unsigned integer operator
        /// </summary>
        /// <param name="a">Left operand</param>
        /// <param name="b">Right operand</param>
        /// <returns>Remainder</returns>
        [CLSCompliant(false)]
        public static LargeInteger operator % (LargeInteger a, uint b) {
            // can't divide by zero, throw exception
            if(b == 0) throw new System.DivideByZeroException();
            // nothing divided by something is zero, not that something could be a zero
            if(a == null || a.IsZero()) return (LargeInteger)0;

            // at this point we know that a is numeric
            return MathUtils.DivideSingleByte(a, 1, b)[1];
        } // public static LargeInteger operator % (LargeInteger a, uint b)

        /// <summary>
        /// Modulus by an integer operator
        /// </summary>
        /// <param name="a">Left operand</param>
        /// <param name="b">Right operand</param>
        /// <returns>Remainder</returns>
        public static LargeInteger operator % (LargeInteger a, int b) {
            // can't divide by zero, throw exception
            if(b == 0) throw new System.DivideByZeroException();
            // nothing divided by something is zero, not that something could be a zero
            if(a == null || a.IsZero()) return (LargeInteger)0;

            // at this point we know that a is numeric
            return MathUtils.DivideSingleByte(a, (b > 0) ? 1 : -1, (uint)((b > 0) ? b : -b))[1];
        } // public static LargeInteger operator % (LargeInteger a, int b)

        /// <summary>
        /// returns the negative of the large integer
        /// </summary>
        /// <param name="a">large integer</param>
        /// <returns>-a</returns>
        public static LargeInteger operator - (LargeInteger a) {
            if(a == null || a.IsZero()) return new LargeInteger(0, new int[0]);
            return a.Negate();
        } // public static LargeInteger operator - (LargeInteger a)

        /// <summary>
        /// Pre-decrement operator
        /// </summary>
        /// <param name="a">large integer to decrement</param>
        /// <returns>decremented value</returns>
        public static LargeInteger operator -- (LargeInteger a) {
            // Null and zero both step down to -1.
            if(a == null || a.IsZero()) return (LargeInteger)(-1);
            return a.Subtract((LargeInteger)1);
        } // public static LargeInteger operator -- (LargeInteger a)

        /// <summary>
        /// Pre-increment operator
        /// </summary>
        /// <param name="a">large integer to increment</param>
        /// <returns>incremented value</returns>
        public static LargeInteger operator ++ (LargeInteger a) {
            // Null is read as zero, so it steps up to 1.
            if(a == null || a.IsZero()) return (LargeInteger)1;
            return a.Add((LargeInteger)1); 
        } // public static LargeInteger operator ++ (LargeInteger a)

        /// <summary>
        /// implicility convertable to the large integer from its equivalent 8 bit integer
        /// </summary>
        /// <param name="value">8 bit integer value</param>
        /// <returns>equivalent large integer</returns>
        public static implicit operator LargeInteger (byte value) {
            return new LargeInteger((int)value);
        } // public static implicit operator LargeInteger (byte value)

        /// <summary>
        /// implicility convertable to the large integer from its equivalent 8 bit integer
        /// </summary>
        /// <param name="value">8 bit integer value</param>
        /// <returns>equivalent large integer</returns>
        [CLSCompliant(false)]
        public static implicit operator LargeInteger (sbyte value) {
            // The value is widened to int first, so an sbyte keeps its sign: (sbyte)-1 becomes -1.
            return new LargeInteger((int)value);
        } // public static implicit operator LargeInteger (sbyte value)

        /// <summary>
        /// implicility convertable to the large integer from its equivalent 32 bit integer
        /// </summary>
        /// <param name="value">32 bit integer value</param>
        /// <returns>equivalent large integer</returns>
        public static implicit operator LargeInteger (int value) {
            return new LargeInteger(value);
        } // public static implicit operator LargeInteger (int value)

        /// <summary>
        /// implicility convertable to the large integer from its equivalent 32 bit integer
        /// </summary>
        /// <param name="value">32 bit integer value</param>
        /// <returns>equivalent large integer</returns>
        [CLSCompliant(false)]
        public static implicit operator LargeInteger (uint value) {
            return new LargeInteger(value);
        } // public static implicit operator LargeInteger (uint value)

        /// <summary>
        /// implicility convertable to the large integer from its equivalent 64 bit integer
        /// </summary>
        /// <param name="value">64 bit integer value</param>
        /// <returns>equivalent large integer</returns>
        public static implicit operator LargeInteger (long value) {
            return new LargeInteger(value);
        } // public static implicit operator LargeInteger (long value)

        /// <summary>
        /// implicility convertable to the large integer from its equivalent 64 bit integer
        /// </summary>
        /// <param name="value">64 bit integer value</param>
        /// <returns>equivalent large integer</returns>
        [CLSCompliant(false)]
        public static implicit operator LargeInteger (ulong value) {
            return new LargeInteger(value);
        } // public static implicit operator LargeInteger (ulong value)

        /// <summary>
        /// implicilty casted to an equivalent 32 bit integer from a large integer
        /// </summary>
        /// <param name="value">large integer</param>
        /// <returns>equivalent 32 bit integer</returns>
        [CLSCompliant(false)]
        public static implicit operator uint (LargeInteger value) {
            if(value == null || value.IsZero()) return 0;
            return value.m_magnitude[value.m_magnitude.Length - 1];
        } // public static implicit operator uint (LargeInteger value)
        # endregion

        # region Public Instance Methods
        /// <summary>
        /// Returns the negated value of the large integer
        /// </summary>
        /// <returns>negative of the large integer</returns>
        public LargeInteger Negate() {
            return new LargeInteger(-m_sign, MathUtils.Clone(m_magnitude));
        }

        /// <summary>
        /// Returns the absolute value of the large integer
        /// </summary>
        /// <returns>abs(this)</returns>
        public LargeInteger Abs() {
            // Zero and positive values return this same instance; only negative values build a new
            // one.
            if(m_sign >= 0) return this;
            return Negate();
        } // public LargeInteger Abs()

        /// <summary>
        /// Returns the summation of the value with another large integer
        /// </summary>
        /// <param name="value">large integer to add</param>
        /// <returns>summation result</returns>
        public LargeInteger Add(LargeInteger value) {
            return MathUtils.Add(this, value);
        } // public LargeInteger Add(LargeInteger value)

        /// <summary>
        /// Returns the subtraction of the value with another large integer
        /// </summary>
        /// <param name="value">large integer to subtract</param>
        /// <returns>subtraction result</returns>
        public LargeInteger Subtract(LargeInteger value) {
            return MathUtils.Subtract(this, value);
        } // public LargeInteger Subtract(LargeInteger value)

        /// <summary>
        /// Multiplies the value with another large integer
        /// </summary>
        /// <param name="value">large integer to multiply</param>
        /// <returns>multiplication result</returns>
        public LargeInteger Multiply(LargeInteger value) {
            if(value == null || value.m_sign == 0 || value.m_magnitude == null || value.m_magnitude.Length == 0) return new LargeInteger(0, new uint[0]);
            if(m_sign == 0 || m_magnitude == null || m_magnitude.Length == 0) return new LargeInteger(0, new uint[0]);
            // The sign of the product is the product of the signs, so -1 times -1 gives 1. If the
            // magnitude product trims to nothing, the constructor turns the sign to 0.
            return new LargeInteger(m_sign * value.m_sign, MathUtils.Multiply(m_magnitude, value.m_magnitude));
        } // public LargeInteger Multiply(LargeInteger value)

        /// <summary>
        /// Divides the large integer with another and returns the result
        /// </summary>
        /// <param name="value">divisor</param>
        /// <returns>division/modulus result</returns>
        /// <exception cref="DivideByZeroException">if value is zero</exception>
        public LargeInteger[] Divide(LargeInteger value) {
            // A null divisor counts as zero.
            if(value == null || value.IsZero()) throw new DivideByZeroException();
            return MathUtils.Divide(this, value);
        } // public LargeInteger[] Divide(LargeInteger value)

        /// <summary>
        /// the large integer raised to the given power
        /// </summary>
        /// <param name="exponent">the power to raise the number to</param>
        /// <returns>the value of large integer raised to the power</returns>
        public LargeInteger Power(int exponent) {
            return MathUtils.Power(this, exponent);
        } // public LargeInteger Power(int exponent)

        /// <summary>
        /// performs the bitwise inverse of the large integer
        /// </summary>
        /// <returns>the new large integer generated as a result of NOT</returns>
        public LargeInteger Not() {
            // The inverse works on the two's complement bytes, so the result is -x - 1. For 5, the
            // bytes {0x05} invert to {0xFA}, which the byte constructor reads back as -6.
            return new LargeInteger(MathUtils.Not(GetBytes()));
        } // public LargeInteger Not()

        /// <summary>
        /// performs bitwise and between large integer and a given value
        /// </summary>
        /// <param name="value">the value to perform and operator with</param>
        /// <returns>the new large integer generated as a result of AND</returns>
        public LargeInteger And(LargeInteger value) {
            // AND with zero is zero. Other operands go through their two's complement bytes, so
            // the sign bits take part in the operation as well.
            if(m_sign == 0 || value.m_sign == 0) return new LargeInteger(0, new int[0]);
            return new LargeInteger(MathUtils.And(this.GetBytes(), value.GetBytes()));
        } // public LargeInteger And(LargeInteger value)

        /// <summary>
        /// performs bitwise or between large integer and a given value
        /// </summary>
        /// <param name="value">the value to perform or operator with</param>
        /// <returns>the new large integer generated as a result of OR</returns>
        public LargeInteger Or(LargeInteger value) {
            // OR with zero returns the other operand instance itself.
            if(m_sign == 0) return value;
            if(value.m_sign == 0) return this;

            return new LargeInteger(MathUtils.Or(this.GetBytes(), value.GetBytes()));
        } // public LargeInteger Or(LargeInteger value)

        /// <summary>
        /// Shifts the large integer by n bits right
        /// </summary>
        /// <param name="nBits">n</param>
        /// <returns>the shifted value of the number</returns>
        public LargeInteger ShiftRight(int nBits) {
            // A zero shift or a zero value returns this instance. Only the magnitude is shifted
            // and the sign is kept; a result that trims to nothing gets a sign of 0 in the
            // constructor.
            if(nBits == 0 || m_sign == 0 || m_magnitude == null || m_magnitude.Length == 0) return this;
            return new LargeInteger(m_sign, MathUtils.ShiftRight(m_magnitude, nBits));
        } // public LargeInteger ShiftRight(int nBits)

        /// <summary>
        /// Shifts the large integer by n bits left
        /// </summary>
        /// <param name="nBits">n</param>
        /// <returns>the shifted value of the number</returns>
        public LargeInteger ShiftLeft(int nBits) {
            // Same rules as ShiftRight: this instance is returned for a zero shift or a zero
            // value, and the sign is kept.
            if(nBits == 0 || m_sign == 0 || m_magnitude == null || m_magnitude.Length == 0) return this;
            return new LargeInteger(m_sign, MathUtils.ShiftLeft(m_magnitude, nBits));
        } // public LargeInteger ShiftLeft

        /// <summary>
        /// gets the number of bits used to store the large integer
        /// </summary>
        /// <returns>number of bits used</returns>
        public int GetBitCount() {
            // The stored array is trimmed in place, so that index 0 holds the top nonzero word.
            // The value itself does not change.
            m_magnitude = MathUtils.TrimStart(m_magnitude);
            if(this.IsZero()) return 0;
            int countBits = 32;
            uint mask = (uint) 2147483648;
            uint bits = m_magnitude[0];
            // After the zero check the top word has at least one set bit, so the loop stops before
            // the mask runs out.
            while(((bits & mask) == 0) && (mask > 0)) {
                countBits--;
                mask >>= 1;
            } // while(((bits & mask) == 0) && (mask > 0))
            // Each word below the top one adds 32 bits. For {1, 0xFFFFFFFF} the top word gives 1
            // and the lower word 32, so the count is 33.
            countBits += ((m_magnitude.Length - 1) << 5);
            return countBits;
        } // public int GetBitCount()

        /// <summary>
        /// gets the number of lowest bits which is zero
        /// </summary>
        /// <returns>bit count</returns>
        public int GetLowestZeroBitsCount() {
            // Zero is reported as 0.
            if(this.IsZero()) return 0;
            int count = 0;
            // Words are stored most significant first, so the scan starts at the last index. 8
            // gives 3, and {1, 0} gives 32.
            for(int i = m_magnitude.Length - 1; i >= 0; i--) {
                uint mask = 1;
                uint bits = m_magnitude[i];
                for(int j = 0; j < 32; j++) {
                    if((bits & mask) != 0) return count;
                    mask <<= 1;
                    count++;
                } // for(int j = 0; j < 32; j++)
            } // for(int i = m_magnitude.Length - 1; i >= 0; i--)
            return count;
        } // public int GetLowestZeroBitsCount()

        /// <summary>
        /// Assigns the value of the integer to the large integer
        /// </summary>
        /// <param name="value">integer value</param>
        public void SetValue(int value) {
            if(value == 0) {
                m_sign = 0;
                m_magnitude = new uint[0];
            } // if(value == 0)
            else if(value > 0) {
                this.m_sign = 1;
                this.m_magnitude = new uint[1] {(uint)value};
            } // else if(value > 0)
            else {
                this.m_sign = -1;
                // For int.MinValue, -value wraps back to int.MinValue under unchecked arithmetic.
                // The cast to uint then gives 2147483648, which is the right magnitude, so no
                // special case is needed.
                this.m_magnitude = new uint[1] {(uint)(-value)};
            } // else [if(value == 0)]
        } // public void SetValue(int value)

        /// <summary>
        /// Assigns the value of the unsigned integer to the large integer
        /// </summary>
        /// <param name="value">integer value</param>
        [CLSCompliant(false)]
        public void SetValue(uint value) {
            if(value == 0) {
                m_sign = 0;
                m_magnitude = new uint[0];
            } // if(value == 0)
            else {
                this.m_sign = 1;
                this.m_magnitude = new uint[1] {value};
            } // else [if(value == 0)]
        } // public void SetValue(uint value)

        /// <summary>
        /// Assigns the value of the large integer
        /// </summary>
        /// <param name="value">integer value</param>
        public void SetValue(long value) {
            if(value == 0) {
                m_sign = 0;
                m_magnitude = new uint[0];
            } // if(value == 0)
            else if(value > 0) {
                m_sign = 1;
                // Words are stored most significant first, and the high word is kept even when it
                // is zero, so 5L is stored as {0, 5}. Any code that reads Length or index 0 of a
                // magnitude must trim it first.
                m_magnitude = new uint[2] {(uint)(value >> 32), (uint)(value)};
            } // else if(value > 0)
            else {
                m_sign = -1;
                // For long.MinValue, -value wraps to itself under unchecked arithmetic. The
                // arithmetic shift gives a high word of 0x80000000 after the cast and the low word
                // is 0, so the magnitude is exactly 2^63.
                m_magnitude = new uint[2] {(uint)((-value) >> 32), (uint)(-value)};
            } // else [if(value == 0)]
        } // public void SetValue(long value)

        /// <summary>
        /// Assigns the value of the unsigned integer
        /// </summary>
        /// <param name="value">integer value</param>
        [CLSCompliant(false)]
        public void SetValue(ulong value) {
            if(value == 0) {
                m_sign = 0;
                m_magnitude = new uint[0];
            } // if(value == 0)
            else {
                this.m_sign = 1;
                this.m_magnitude = new uint[2] {(uint)(value >> 32), (uint)(value)};
            } // else [if(value == 0)]
        } // public void SetValue(ulong value)

        /// <summary>
        /// Gets a large integer in a two's complement bit-pattern. 
        /// (byte) -128 is represented as 1000 0000
        /// Most significant bit is leftmost. Check Tutorials for details.
        /// </summary>
        /// <returns>byte array representing the value of the large integer</returns>
        public byte[] GetBytes() {
            // Zero is a single zero byte and never an empty array, so the result always has a
            // leading byte whose top bit gives the sign.
            if(m_sign == 0) return new byte[1];

            byte[] result = MathUtils.TrimStart(MathUtils.MakeByteArray(m_magnitude));
            if(result == null || result.Length == 0) return new byte[1];
            // A set top bit would read back as negative, so a zero byte is put in front. 128
            // becomes {0x00, 0x80}.
            if((result[0] & 128) > 0) result = MathUtils.PadLeft(result, result.Length + 1, (byte)0);

            if(m_sign > 0) return result;
            // A negative value becomes the two's complement of its magnitude, the inverse plus
            // one. 1 is {0x01}, inverted it is {0xFE}, plus one it is {0xFF}, which reads as -1.
            return MathUtils.PlusOne(MathUtils.Not(result));
        } // public byte[] GetBytes()

        /// <summary>
        /// Gets a large integer in a two's complement bit-pattern. 
        /// (byte) -128 is represented as 1000 0000
        /// Most significant bit is leftmost. Check Tutorials for details.
        /// </summary>
        /// <returns>uint array representing the value of the large integer</returns>
        internal uint[] GetInts() {
            if(m_sign == 0) return new uint[1];

            uint[] result = MathUtils.TrimStart(m_magnitude);
            if(result == null || result.Length == 0) return new uint[1];
            // This is the same padding as GetBytes, with one whole zero word put in front.
            if((result[0] & 2147483648) > 0) result = MathUtils.PadLeft(result, result.Length + 1, 0u);

            if(m_sign > 0) return result;
            // ~(x - 1) is the same two's complement as the inverse plus one. Magnitude {1} becomes
            // {0} and then {0xFFFFFFFF}, which reads as -1.
            return MathUtils.Not(MathUtils.MinusOne(result));
        } // internal uint[] GetInts()

        /// <summary>
        /// Checks whether the large integer is zero
        /// </summary>
        /// <returns>true if it's zero</returns>
        public bool IsZero() {
            // A sign of 0 alone makes the value zero. Otherwise the magnitude decides, and an
            // empty or all-zero magnitude is zero whatever the sign holds; Randomize, for one,
            // sets the sign to 1 before the drawn value is known.
            if(m_sign == 0 || m_magnitude == null || m_magnitude.Length == 0) return true;
            uint[] value = MathUtils.TrimStart(m_magnitude);
            return value.Length == 0;
        } // public bool IsZero()

        /// <summary>
        /// Returns the gcd of a and b of them
        /// </summary>
        /// <param name="value">value to gcd</param>
        /// <returns>gcd(this, value)</returns>
        public LargeInteger Gcd(LargeInteger value) {
            return NumberTheory.Gcd(this, value);
        } // public LargeInteger Gcd(LargeInteger a)

        /// <summary>
        /// Uses extended Euclidean algorithm to calculate y such that a*y ≡ 1 (mod b).
        /// </summary>
        /// <param name="value">an integer</param>
        /// <returns>multiplicative inverse of a modulo b.</returns>
        public LargeInteger ModInverse(LargeInteger value) {
            return NumberTheory.ModInverse(this, value);
        } // public LargeInteger ModInverse(LargeInteger value)

        /// <summary>
        /// Calculates a ^ exponent (mod modulus) 
        /// </summary>
        /// <param name="exponent">exponent large integer</param>
        /// <param name="modulus">modulus large integer</param>
        /// <returns>ModPow</returns>
        public LargeInteger ModPow(LargeInteger exponent, LargeInteger modulus) {
            return NumberTheory.ModPow(this, exponent, modulus);
        } // public LargeInteger ModPow(LargeInteger exponent, LargeInteger modulus)

        /// <summary>
        /// Gets the shared generator used for random numbers, creating it on first use
        /// </summary>
        /// <returns>the shared random generator</returns>
        internal static Random GetRandomGenerator() {
            // One generator is created on first use and shared by every call that does not pass
            // its own.
            if(sm_randomGenerator != null) return sm_randomGenerator;
            return sm_randomGenerator = new SecureRandom();
        } // internal static Random GetRandomGenerator()

        /// <summary>
        /// Generates a random number from a generator with a given bit count
        /// </summary>
        /// <param name="numberOfBits">expected bit count of the number generated</param>
        /// <returns>a random number with expected bit count</returns>
        public static LargeInteger GenerateRandom(int numberOfBits) {
            return LargeInteger.GenerateRandom(numberOfBits, GetRandomGenerator());
        } // public static LargeInteger GenerateRandom(int numberOfBits)

        /// <summary>
        /// Generates a random number from a generator with a given bit count
        /// </summary>
        /// <param name="numberOfBits">expected bit count of the number generated</param>
        /// <param name="rand">generator to use</param>
        /// <returns>a random number with expected bit count</returns>
        public static LargeInteger GenerateRandom(int numberOfBits, Random rand) {
            // The sign is fixed to 1, so the result is never negative. If the draw is zero, the
            // constructor turns the sign to 0.
            return new LargeInteger(1, MathUtils.GenerateRandom(numberOfBits, rand));
        } // GenerateRandom(int numberOfBits, Random rand)

        /// <summary>
        /// Generates a random number with a given bit count
        /// </summary>
        /// <param name="numberOfBits">expected bit count of the number generated</param>
        public void Randomize(int numberOfBits) {
            Randomize(numberOfBits, GetRandomGenerator());
        } // public void Randomize(int numberOfBits)

        /// <summary>
        /// Generates a random number from a generator with a given bit count
        /// </summary>
        /// <param name="numberOfBits">expected bit count of the number generated</param>
        /// <param name="rand">generator to use</param>
        public void Randomize(int numberOfBits, Random rand) {
            // The sign is set to 1 before the draw. If the drawn value is zero, IsZero still
            // reports zero.
            m_sign = 1;
            m_magnitude = MathUtils.GenerateRandom(numberOfBits, rand);
        } // public void Randomize(int numberOfBits, Random rand)

        /// <summary>
        /// Generates a random number from a generator with the same bit count
        /// </summary>
        /// <param name="rand">generator to use</param>
        public void Randomize(Random rand) {
            // The new value has the bit count of the current one, so a zero value asks for 0 bits.
            Randomize(this.GetBitCount(), rand);
        } // public void Randomize(Random rand)

        /// <summary>
        /// Generates a random number from a generator with the same bit count
        /// </summary>
        public void Randomize() {
            Randomize(this.GetBitCount());
        } // public void Randomize()

        /// <summary>
        /// performs a Fermat Little test on the large integer
        /// </summary>
        /// <param name="confidence">hint for confidence of correctness of the test</param>
        /// <returns>true if it passes the test</returns>
        public bool FermatLittleTest(int confidence) {
            return PrimalityTests.FermatLittleTest(this, confidence);
        } // public bool FermatLittleTest(int confidence)

        /// <summary>
        /// performs a Fermat Little test on the large integer
        /// </summary>
        /// <param name="confidence">hint for confidence of correctness of the test</param>
        /// <returns>true if it passes the test</returns>
        public bool FermatLittleTest(PrimalityConfidence confidence) {
            // CalculateConfidence turns the enum into an int confidence for this particular value.
            return PrimalityTests.FermatLittleTest(this, PrimalityTests.CalculateConfidence(this, confidence));
        } // public bool FermatLittleTest(int confidence)

        /// <summary>
        /// performs a Fermat Little test on the large integer
        /// </summary>
        /// <param name="p">value on which to perform the test on</param>
        /// <param name="confidence">hint for confidence of correctness of the test</param>
        /// <returns>true if it passes the test</returns>
        public static bool FermatLittleTest(LargeInteger p, int confidence) {
            return PrimalityTests.FermatLittleTest(p, confidence);
        } // FermatLittleTest(LargeInteger p, int confidence)

        /// <summary>
        /// performs a Fermat Little test on the large integer
        /// </summary>
        /// <param name="p">value on which to perform the test on</param>
        /// <param name="confidence">hint for confidence of correctness of the test</param>
        /// <returns>true if it passes the test</returns>
        public static bool FermatLittleTest(LargeInteger p, PrimalityConfidence confidence) {
            return PrimalityTests.FermatLittleTest(p, PrimalityTests.CalculateConfidence(p, confidence));
        } // FermatLittleTest(LargeInteger p, int confidence)

        /// <summary>
        /// performs a Rabin-Miller test on the large integer
        /// </summary>
        /// <param name="confidence">hint for confidence of correctness of the test</param>
        /// <returns>true if it passes the test</returns>
        public bool RabinMillerTest(int confidence) {
            return PrimalityTests.RabinMillerTest(this, confidence);
        } // public bool RabinMillerTest(int confidence)

        /// <summary>
        /// performs a Rabin-Miller test on the large integer
        /// </summary>
        /// <param name="confidence">hint for confidence of correctness of the test</param>
        /// <returns>true if it passes the test</returns>
        public bool RabinMillerTest(PrimalityConfidence confidence) {
            return PrimalityTests.RabinMillerTest(this, PrimalityTests.CalculateConfidence(this, confidence));
        } // public bool RabinMillerTest(int confidence)

        /// <summary>
        /// performs a Rabin-Miller test on the large integer
        /// </summary>
        /// <param name="p">value on which to perform the test on</param>
        /// <param name="confidence">hint for confidence of correctness of the test</param>
        /// <returns>true if it passes the test</returns>
        public static bool RabinMillerTest(LargeInteger p, int confidence) {
            return PrimalityTests.RabinMillerTest(p, confidence);
        } // RabinMillerTest(LargeInteger p, int confidence)

        /// <summary>
        /// performs a Rabin-Miller test on the large integer
        /// </summary>
        /// <param name="p">value on which to perform the test on</param>
        /// <param name="confidence">hint for confidence of correctness of the test</param>
        /// <returns>true if it passes the test</returns>
        public static bool RabinMillerTest(LargeInteger p, PrimalityConfidence confidence) {
            return PrimalityTests.RabinMillerTest(p, PrimalityTests.CalculateConfidence(p, confidence));
        } // RabinMillerTest(LargeInteger p, int confidence)

        /// <summary>
        /// Generates a pseudo prime number which passes all the tests using given primality tests
        /// </summary>
        /// <param name="numberOfBits">expected number of bits to use</param>
        /// <param name="primalityTests">tests to perform to decide primality</param>
        /// <param name="confidence">hint for confidence of correctness of primality tests</param>
        /// <returns>a pseudo prime number</returns>
        public static LargeInteger GeneratePseudoPrime(int numberOfBits, PrimalityTest[] primalityTests, int confidence) {
            return PrimalityTests.GeneratePseudoPrime(numberOfBits, primalityTests, confidence);
        } // public static LargeInteger GeneratePseudoPrime(int numberOfBits)

        /// <summary>
        /// Generates a pseudo prime number which passes all the tests using given primality tests
        /// </summary>
        /// <param name="numberOfBits">expected number of bits to use</param>
        /// <param name="primalityTests">tests to perform to decide primality</param>
        /// <param name="confidence">hint for confidence of correctness of primality tests</param>
        /// <returns>a pseudo prime number</returns>
        public static LargeInteger GeneratePseudoPrime(int numberOfBits, PrimalityTest[] primalityTests, PrimalityConfidence confidence) {
            return PrimalityTests.GeneratePseudoPrime(numberOfBits, primalityTests, confidence);
        } // public static LargeInteger GeneratePseudoPrime(int numberOfBits)

        /// <summary>
        /// Generates a pseudo prime number which passes all the tests using given primality tests
        /// </summary>
        /// <param name="baseNumber">large integer to start with</param>
        /// <param name="primalityTests">tests to perform to decide primality</param>
        /// <param name="confidence">hint for confidence of correctness of primality tests</param>
        /// <returns>a pseudo prime number</returns>
        public static LargeInteger GeneratePseudoPrime(LargeInteger baseNumber, PrimalityTest[] primalityTests, PrimalityConfidence confidence) {
            return PrimalityTests.GeneratePseudoPrime(baseNumber, primalityTests, confidence);
        } // public static LargeInteger GeneratePseudoPrime(LargeInteger baseNumber, PrimalityTest[] primalityTests, PrimalityConfidence confidence)

        /// <summary>
        /// Generates a pseudo prime number which passes all the tests using given primality tests
        /// </summary>
        /// <param name="baseNumber">large integer to start with</param>
        /// <param name="primalityTests">tests to perform to decide primality</param>
        /// <param name="confidence">hint for confidence of correctness of primality tests</param>
        /// <returns>a pseudo prime number</returns>
        public static LargeInteger GeneratePseudoPrime(LargeInteger baseNumber, PrimalityTest[] primalityTests, int confidence) {
            return PrimalityTests.GeneratePseudoPrime(baseNumber, primalityTests, confidence);
        } // public static LargeInteger GeneratePseudoPrime(LargeInteger baseNumber, PrimalityTest[] primalityTests, int confidence)
        
        /// <summary>
        /// Generates a pseudo prime number which passes the Rabin Miller test
        /// </summary>
        /// <param name="numberOfBits">expected number of bits to use</param>
        /// <param name="confidence">hint for confidence of correctness of primality tests</param>
        /// <returns>a pseudo prime number</returns>
        public static LargeInteger GeneratePseudoPrime(int numberOfBits, int confidence) {
            // This overload uses the Rabin-Miller test alone.
            return PrimalityTests.GeneratePseudoPrime(numberOfBits, new PrimalityTest[] {new PrimalityTest(PrimalityTests.RabinMillerTest)}, confidence);
        } // public static LargeInteger GeneratePseudoPrime(int numberOfBits)

        /// <summary>
        /// Generates a pseudo prime number which passes the Rabin Miller test
        /// </summary>
        /// <param name="numberOfBits">expected number of bits to use</param>
        /// <param name="confidence">hint for confidence of correctness of primality tests</param>
        /// <returns>a pseudo prime number</returns>
        public static LargeInteger GeneratePseudoPrime(int numberOfBits, PrimalityConfidence confidence) {
            return PrimalityTests.GeneratePseudoPrime(numberOfBits, new PrimalityTest[] {new PrimalityTest(PrimalityTests.RabinMillerTest)}, confidence);
        } // public static LargeInteger GeneratePseudoPrime(int numberOfBits)
        
        /// <summary>
        /// Generates a pseudo prime number which passes the Rabin Miller test
        /// </summary>
        /// <param name="baseNumber">large integer to start with</param>
        /// <param name="confidence">hint for confidence of correctness of primality tests</param>
        /// <returns>a pseudo prime number</returns>
        public static LargeInteger GeneratePseudoPrime(LargeInteger baseNumber, PrimalityConfidence confidence) {
            return PrimalityTests.GeneratePseudoPrime(baseNumber, new PrimalityTest[] {new PrimalityTest(PrimalityTests.RabinMillerTest)}, confidence);
        } // public static LargeInteger GeneratePseudoPrime(LargeInteger baseNumber, PrimalityConfidence confidence)
        
        /// <summary>
        /// Generates a pseudo prime number which passes the Rabin Miller test
        /// </summary>
        /// <param name="baseNumber">large integer to start with</param>
        /// <param name="confidence">hint for confidence of correctness of primality tests</param>
        /// <returns>a pseudo prime number</returns>
        public static LargeInteger GeneratePseudoPrime(LargeInteger baseNumber, int confidence) {
            return PrimalityTests.GeneratePseudoPrime(baseNumber, new PrimalityTest[] {new PrimalityTest(PrimalityTests.RabinMillerTest)}, confidence);
        } // public static LargeInteger GeneratePseudoPrime(LargeInteger baseNumber, int confidence)

        /// <summary>
        /// generates a number which is co prime to the large integer given
        /// </summary>
        /// <param name="a">large integer given</param>
        /// <param name="numberOfBits">number of bits to use</param>
        /// <returns>coprime large integer</returns>
        public static LargeInteger GenerateRelativePrime(LargeInteger a, int numberOfBits) {
            return PrimalityTests.GenerateCoPrime(a, numberOfBits);
        } // public static LargeInteger GenerateRelativePrime(LargeInteger a, int numberOfBits)

        /// <summary>
        /// generates a number which is co prime to the large integer generating it
        /// </summary>
        /// <param name="numberOfBits">number of bits to use</param>
        /// <returns>coprime large integer</returns>
        public LargeInteger GenerateRelativePrime(int numberOfBits) {
            return PrimalityTests.GenerateCoPrime(this, numberOfBits);
        } // public LargeInteger GenerateRelativePrime(int numberOfBits)

        /// <summary>
        /// returns the signed string for the large integer
        /// </summary>
        /// <returns>string representing the number in decimal notation</returns>
        public override string ToString() {
            string result = "";
            // This instance is not modified by the loop; tmp is reassigned to each quotient in
            // turn.
            LargeInteger tmp = this;
            while(!tmp.IsZero()) {
                LargeInteger[] divmod = tmp.Divide(10);
                // The digit is read from the remainder's magnitude, so the remainder's sign never
                // reaches the text. A zero remainder may have an empty magnitude, hence the
                // explicit "0". For 120, the remainders are 0, 2 and 1, and the text is "120".
                result = (((divmod[1].IsZero()) ? "0" : divmod[1].m_magnitude[0].ToString()) + result);
                tmp = divmod[0];
            } // while(!tmp.IsZero())

            // Zero never enters the loop, so it needs its own result.
            if(result.Length == 0) return "0";

            // The minus sign is added once, from the sign of the original value.
            return ((m_sign < 0) ? "-" : "") + result;
        } // ToString()
        # endregion

        # region Nested Types
        /// <summary>
        /// random generator backed by a cryptographic source
        /// </summary>
        private sealed class SecureRandom : Random {
            /// <summary>
            /// RandomNumberGenerator.Create supplies the framework's cryptographic generator. Every
            /// draw of this class comes from it instead of from the seeded base sequence.
            /// </summary>
            private readonly RandomNumberGenerator m_generator = RandomNumberGenerator.Create();

            protected override double Sample() {
                byte[] buffer = new byte[8];
                m_generator.GetBytes(buffer);
                // The top 53 of 64 random bits are kept, which is the mantissa width of a double,
                // and divided by 2^53. Every result is then an exact multiple of 2^-53 in [0, 1),
                // and 1.0 itself can never come out.
                return (BitConverter.ToUInt64(buffer, 0) >> 11) / (double)(1UL << 53);
            } // protected override double Sample()

            /// <summary>
            /// Next(), Next(int, int) and NextBytes are overridden because the base Random versions
            /// draw from the base class's own seeded sequence rather than from Sample. Next(int)
            /// and NextDouble already go through Sample. The result stays in [0, int.MaxValue), as
            /// the Random contract requires.
            /// </summary>
            public override int Next() {
                return (int)(Sample() * int.MaxValue);
            } // public override int Next()

            public override int Next(int minValue, int maxValue) {
                if(minValue > maxValue) throw new ArgumentOutOfRangeException("minValue");
                // The width is taken in long so that extreme bounds do not overflow:
                // Next(int.MinValue, int.MaxValue) has a width of 4294967295. Since Sample is
                // below 1, the result is at least minValue and below maxValue, and equal bounds
                // return minValue.
                return (int)(minValue + (long)(Sample() * ((long)maxValue - minValue)));
            } // public override int Next(int minValue, int maxValue)

            /// <summary>
            /// These bytes come straight from the cryptographic source and do not pass through
            /// Sample.
            /// </summary>
            public override void NextBytes(byte[] buffer) {
                if(buffer == null) throw new ArgumentNullException("buffer");
                m_generator.GetBytes(buffer);
            } // public override void NextBytes(byte[] buffer)
        } // private sealed class SecureRandom
        # endregion
    } // public class LargeInteger
}
