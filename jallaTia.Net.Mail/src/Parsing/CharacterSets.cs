namespace jallaTia.Net.Mail.Parsing
{
	using System;
	using System.Text;

    internal class CharacterSets
    {
        /// <summary>Contains the US-ASCII alpha chars.</summary>
        public static readonly string Alpha    = CharacterSets.ProduceCharset( new Range('A','Z'),new Range('a','z'));
        /// <summary>Contains the US-ASCII digit chars.</summary>
        public static readonly string Digit    = CharacterSets.ProduceCharset( new Range('0','9') );
        
		/// <summary>
		///  NonWhitespaceControl = %d1-8 / %d11 / %d12 / %d14-31 / %d127 Control characters that do not include the carriage return, line feed and white space characters
		/// </summary>
        public static readonly string NonWhitespaceControls = CharacterSets.ProduceCharset( new Range(1,8),11,12,new Range(14,31),127);
        
		/// <summary>
		///  Text = %d1-9 / %d11 / %d12 / %d14-127 / obs-text Printable US-ASCII characters not including 
		/// </summary>
        public static readonly string Text    = CharacterSets.ProduceCharset( new Range(1,9),11,12,new Range(14,127),"\r\n");
		/// <summary>Contain specials chars.</summary>
        public static readonly string Specials = "()<>[]:;@\\,.\"";
        
		/// <summary>Comment characters.</summary>
		public static readonly string CommentText    = CharacterSets.ProduceCharset( NonWhitespaceControls,new Range(32,39),new Range(42,91),new Range(93,126));
        
		/// <summary>Atom characters.</summary>
		public static readonly string AtomText = CharacterSets.ProduceCharset(Alpha,Digit,"!#$%&'*+-/=?^_`{|}~");
		/// <summary>Contains RFC 822 unstcuctured text characters.</summary>
		public static readonly string UnstructuredText = CharacterSets.ProduceCharset(NonWhitespaceControls,new Range(14,127),"\r\n",new Range(0,9),11,12);
		/// <summary>Contains RFC 822 quoted text characters.</summary>
		public static readonly string QuotedText = CharacterSets.ProduceCharset(NonWhitespaceControls,33,new Range(35,91),new Range(93,126));
		/// <summary>Contains RFC 822 address name string characters.</summary>
		public static readonly string AddressNameText = QuotedText + "\\\" ";
        /// <summary>Contains IMAP4 atom characters.</summary>
        public static readonly string IMAP4Atom = ProduceCharset(Alpha,Digit,"!#$&'+,-./:;<=>?@[^_`|~",127);

        /// <summary>
        /// Used to test a date's zone word. Named zones need letters, and numeric offsets need
        /// digits and a sign.
        /// </summary>
        public static readonly string ZoneText = Alpha + Digit + "+-";

        public static readonly string DotAtomText = CharacterSets.AtomText + '.';

        #region struct Range
        internal struct Range
        {
            internal int m_start;
            internal int m_end;

            internal Range(int start,int end)
            {
                m_start = start;
                m_end   = end;
            }
        }
        #endregion


        /// <summary>
        /// A lookup table for chars 0 to 255. Callers must check the range before indexing, as
        /// ReadPhrase does.
        /// </summary>
        public static bool[] IsAtomText = MakeBoolArray(255,CharacterSets.AtomText);


        #region class methods

        /// <summary>
        /// The array has upperBound + 1 entries, so upperBound itself is a valid index. Included
        /// chars above the bound are ignored.
        /// </summary>
        private static bool[] MakeBoolArray(int upperBound,string includingChars){
            bool[] retVal = new bool[upperBound + 1];
            char ch;
            for(int i=0;i<includingChars.Length;i++){
                if((ch=includingChars[i]) <= upperBound){
                    retVal[(int)ch] = true;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Each argument may be a Range (inclusive at both ends), an int char code, or anything
        /// else, which is appended as its string form. For example, Range('0','9') adds the ten
        /// digits.
        /// </summary>
        private static string ProduceCharset(params object[] sets)
        {
            StringBuilder retVal = new StringBuilder();

            for(int i=0;i<sets.Length;i++){
                if(sets[i] is Range){
                    Range r = (Range)sets[i];
                    // Both ends are included, so Range(1,8) adds eight chars.
                    for(int c=r.m_start;c<=r.m_end;c++){
                        retVal.Append(Convert.ToChar(c));
                    }
                }
                else if (sets[i] is int){
                    retVal.Append(Convert.ToChar(sets[i]));
                }
                else{
                    retVal.Append(sets[i]);
                }
            }

            return retVal.ToString();
        }

        /// <summary>
        /// Encodes string value so, if it contains invalid chars it adds quoted-pair for them.
        /// </summary>
        /// <param name="value">String value.</param>
        /// <param name="invalidChars">Chars to quote.</param>
        /// <returns></returns>
        internal static string MakeQuotedPair(string value,string invalidChars)
        {
            if(value == null){
                return "";
            }

            StringBuilder retVal = new StringBuilder();
            for(int i=0;i<value.Length;i++){
                // For example, with invalidChars "\"", the value a"b becomes a\"b.
                if(invalidChars.IndexOf(value[i]) >= 0){
                    retVal.Append("\\" + value[i]);
                }
                else{
                    retVal.Append(value[i]);
                }
            }

            return retVal.ToString();
        }

        /// <summary>
        /// Removes quoted-pair quoting from the string.
        /// </summary>
        /// <param name="value">String value.</param>
        /// <returns></returns>
        internal static string RemoveQuotedPair(string value)
        {
            if(value == null || value.Length == 0){
                return "";
            }

            StringBuilder retVal = new StringBuilder(value.Length);
            char ch;
            for(int i=0;i<value.Length;i++){
                ch = value[i];
                if(ch == '\\'){
                    // Skips the backslash and keeps the next char literally, so "\\\\" becomes one
                    // backslash. A lone trailing backslash is dropped.
                    i++;
                    if(i < value.Length){
                        retVal.Append(value[i]);
                    }
                }
                else{
                    retVal.Append(ch);
                }
            }

            return retVal.ToString();
        }

        /// <summary>
        /// Checs if the string contains any characters: that are not specified in the valid chars string.
        /// </summary>
        /// <param name="input">String value.</param>
        /// <param name="validChars">String that specifies valid chars that are allowed in the value.</param>
        /// <returns></returns>
        public static bool HasInvalidChars(string input, string validChars)
        {
            // Null input and null validChars become empty strings. An empty input therefore has no
            // invalid chars and returns false, which is why an empty word passes every digit
            // check.
            input      = input + "";
            validChars = validChars + "";

            for(int i = 0; i < input.Length ; i++){   
                if(validChars.IndexOf(input[i]) < 0){
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Removes invalid chars from the string value.
        /// </summary>
        /// <param name="value">String value.</param>
        /// <param name="invalidChars">String that conatins invalid chars that must be removed from the value.</param>
        /// <returns></returns>
        public static string RemoveInvalidChars(string value, string invalidChars)
        {
            if(value == null || value.Length == 0){
                return "";
            }
            if(invalidChars == null || invalidChars.Length == 0){
                return value;
            }

            for(int i=0;i<invalidChars.Length;i++){
                // Removes every occurrence of each invalid char, one char at a time.
                value = value.Replace(invalidChars.Substring(i,1),"");
            }
            
            return value;
        }

        #endregion
    }
}
