/*
 * Finds the first occurrence of a fixed pattern in a string with a Boyer-Moore style search. The
 * window is compared from its last character backwards. After a mismatch it moves by a shift
 * looked up for the text char under the pattern's last position. Shifts stored in the protected
 * TextSearcherHashTable, a char-keyed map with 256 buckets chosen by each key's low byte, can
 * replace that shift.
 */
using System;

namespace Utils.DataManipulation
{
    public class TextSearcher
    {
        protected TextSearcherHashTable PatternCharShifts = new TextSearcherHashTable();

        private int[] OtherCharShifts = new int[char.MaxValue + 1];
        private int PatternLength = 0;
        private string SearchPattern = "";

        public TextSearcher(string Pattern)
        {
            int i;

            PatternLength = Pattern.Length;
            SearchPattern = Pattern;
            for (i = 0; i < OtherCharShifts.Length; i++)
            {
                OtherCharShifts[i] = PatternLength;
            }

            // Walking left to right, each pattern char except the last gets its distance to the
            // pattern end, so the rightmost occurrence wins. For "abcab", a gets 1, b gets 3, c
            // gets 2, and every other char keeps 5.
            for (i = 1; i <= PatternLength - 1; i++)
            {
                OtherCharShifts[Pattern[i - 1]] = PatternLength - i;
            }
        }

        public string GetTable()
        {
            string s = "";
            char[] Keys;
            // Only the first 256 bad-character entries are listed, followed by each hash table
            // entry as its index and its two shift values.
            for (int i = 0; i < 256; i++)
            {
                s += (i + " " + OtherCharShifts[i] + Environment.NewLine);
            }
            Keys = PatternCharShifts.Keys;
            for (int i = 0; i < Keys.Length; i++)
            {
                s += (i + " " + (PatternCharShifts.Get(Keys[i])[0]) + ";" + (PatternCharShifts.Get(Keys[i])[1]) + Environment.NewLine);
            }
            return s;
        }

        public int Search(string Text, int StartPos)
        {
            int BMShift, PatternIndex;
            int BMPosition, TextLength;
            int BMResult;
            int[] BMBadCharShifts;
            string Pattern;

            //Setup for searching:
            Pattern = SearchPattern;
            BMBadCharShifts = OtherCharShifts;
            TextLength = Text.Length;
            BMPosition = StartPos;
            BMResult = -1;

            //Searching loop:
            while (BMPosition + PatternLength <= TextLength)
            {
                PatternIndex = PatternLength;
                // The pattern must be non-empty: with length 0 the first comparison reads
                // Pattern[-1] and throws.
                while (Pattern[PatternIndex - 1] == Text[BMPosition + PatternIndex - 1])
                {
                    PatternIndex = PatternIndex - 1;
                    if (PatternIndex == 0)
                    {
                        return BMPosition;
                    }
                }
                BMShift = BMBadCharShifts[Text[BMPosition + PatternLength - 1]];
                // A hash table entry for the mismatched text char replaces the bad-character shift
                // when the matched suffix length plus one exceeds the entry's first value. The
                // entry's second value then becomes the shift.
                if (PatternCharShifts.Get(Text[BMPosition + PatternIndex - 1]) != null && PatternLength - PatternIndex + 1 > PatternCharShifts.Get(Text[BMPosition + PatternIndex - 1])[0])
                {
                    BMShift = PatternCharShifts.Get(Text[BMPosition + PatternIndex - 1])[1];
                }
                BMPosition = BMPosition + BMShift;
            }
            return BMResult;
        }
    }

    public class TextSearcherCaseInsensitive : TextSearcher
    {
        /// <summary>
        /// The pattern is passed to the base class unchanged and nothing is overridden, so matching
        /// follows TextSearcher exactly.
        /// </summary>
        public TextSearcherCaseInsensitive(string Pattern)
            : base(Pattern)
        {
        }
    }

    public class TextSearcherHashTable
    {
        private BMHashItem[][] Items;
        private int Count = 0;

        public TextSearcherHashTable()
        {
            Items = new BMHashItem[256][];
            Count = 0;
        }

        public int[] Get(char Key)
        {
            BMHashItem[] Items1;
            int I;
            Items1 = Items[(Key & 0xFF)];

            if (Items1 == null)
                return null;

            I = 0;
            while (I < Items1.Length)
            {
                if (Items1[I].Key == Key)
                    break;
                I++;
            }

            if (I == Items1.Length)
                return null;

            return Items1[I].Shifts;
        }

        public void Add(char Key, int[] Value)
        {
            int I;
            I = (Key & 0xFF);
            // Each Add grows the bucket by one and does not look for an existing key, so Get
            // returns the shift of the earliest added duplicate.
            Array.Resize(ref Items[I], (Items[I] == null ? 0 : Items[I].Length) + 1);
            Items[I][(Items[I].Length - 1)].Key = Key;
            Items[I][(Items[I].Length - 1)].Shifts = Value;
        }

        public char[] Keys
        {
            get
            {
                int I;
                int I2;
                int I3;
                char[] R;
                R = new char[256];
                I2 = -1;
                for (I = 0; I <= 255; I++)
                {
                    if (Items[I] != null)
                    {
                        for (I3 = Items[I].Length - 1; I3 >= 0; I3 += -1)
                        {
                            I2 = I2 + 1;
                            R[I2] = Items[I][I3].Key;
                        }
                    }
                }
                Array.Resize(ref R, I2 + 1);
                return R;
            }
        }

        private struct BMHashItem
        {
            public char Key;
            public int[] Shifts;
        }
    }
}
