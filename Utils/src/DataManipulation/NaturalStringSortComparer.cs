using System;
using System.Collections.Generic;

namespace Utils.DataManipulation
{
    public class NaturalStringSortComparer : IComparer<string>, System.Collections.IComparer
    {
        /// <summary>
        /// Compares two objects by their string representation using natural ordering.
        /// </summary>
        public int Compare(object x, object y)
        {
            return x == y ? 0 : Compare(x.ToString(), y.ToString());
        }

        /// <summary>
        /// Compares strings using a natural ordering algorithm. (e.g. "Value 20" < "Value 100").
        /// </summary>
        public int Compare(string x, string y)
        {
            // compare until we hit an actual number
            for (int i1 = 0, i2 = 0; i1 < x.Length && i2 < y.Length; ++i1, ++i2) 
            {
                //ignore case because we don't care about that in our comparison
                char c1 = Char.ToLower(x[i1]), c2 = Char.ToLower(y[i2]);
                if (c1 != c2)
                {
                    if (Char.IsDigit(c1) && Char.IsDigit(c2))
                    {
                        while (i1 > 0 && Char.IsDigit(x[i1 - 1])) { --i1; --i2; }
                        return CompareNum(x, ref i1, y, ref i2);
                    }

                    return c1 < c2 ? -1 : 1;
                }
            }

            // if the strings have different lengths, the shorter one comes first
            if (x.Length != y.Length)
                return x.Length < y.Length ? -1 : 1;

            // equal strings
            return 0;
        }

        private static int CompareNum(string s1, ref int i1, string s2, ref int i2)
        {
            int nzStart1 = i1, nzStart2 = i2; // nz = non zero
            int end1 = i1, end2 = i2;

            ScanNumEnd(s1, i1, ref end1, ref nzStart1);
            ScanNumEnd(s2, i2, ref end2, ref nzStart2);
            int start1 = i1;
            i1 = end1 - 1;
            int start2 = i2;
            i2 = end2 - 1;
            int intEnd1 = s1.IndexOf('.', start1, end1 - start1), intEnd2 = s2.IndexOf('.', start2, end2 - start2);
            if (intEnd1 < 0) intEnd1 = end1;
            if (intEnd2 < 0) intEnd2 = end2;
            int nzLength1 = Math.Max(0, intEnd1 - nzStart1), nzLength2 = Math.Max(0, intEnd2 - nzStart2);
            int from1 = intEnd1 - nzLength1, from2 = intEnd2 - nzLength2;

            // compare length... 3 == 003 but 003 < 15 < 100 == 100.0
            if (nzLength1 < nzLength2) return -1;
            if (nzLength1 > nzLength2) return 1;

            // compare all non zero digits
            for (int j1 = from1, j2 = from2; j1 <= i1 && j2 <= i2; ++j1, ++j2)
                if (s1[j1] != s2[j2])
                    return s1[j1] < s2[j2] ? -1 : 1;
            if (end1 - from1 != end2 - from2) return end1 - from1 < end2 - from2 ? -1 : 1;

            // compare until different lengths or decimal point
            for (++i1, ++i2; i1 < end1 && i2 < end2; ++i1, ++i2)
            {
                if (s1[i1] != s2[i2])
                {
                    bool dp1 = s1[i1] == '.', dp2 = s2[i2] == '.';
                    if (dp1 && dp2)
                        break;
                    else if (dp1)
                        return 1;
                    else if (dp2)
                        return -1;
                    else if (Char.IsDigit(s1[i1]))
                        return 1;
                    else if (Char.IsDigit(s2[i2]))
                        return -1;
                    else
                        return (s1[i1] < s2[i2] ? -1 : 1);
                }
            }

            // adjust end pointers
            if (i1 == end1) --i1;
            if (i2 == end2) --i2;

            // if the two number lengths are the same, return compare of first different digit
            if ((end1 - start1) == (end2 - start2)) {
                for (int j1 = start1, j2 = start2; j1 < i1; ++j1, ++j2)
                {
                    if (s1[j1] != s2[j2])
                        return s1[j1] < s2[j2] ? -1 : 1;
                }
            }

            // compare decimal digits
            for (++i1, ++i2; i1 < end1 && i2 < end2; ++i1, ++i2)
            {
                if (s1[i1] != s2[i2])
                    return (s1[i1] < s2[i2] ? -1 : 1);
            }

            // longer string is greater
            if (i1 < end1) return 1;
            if (i2 < end2) return -1;

            return 0;
        }

        private static void ScanNumEnd(string s, int start, ref int end, ref int nzStart)
        {
            nzStart = start;
            end = start;
            bool countZeros = true;
            while (end < s.Length && (s[end] == '.' || Char.IsDigit(s[end])))
            {
                if (Char.IsDigit(s[end])) {
                    if (countZeros && s[end] == '0')
                        nzStart++;
                    else
                        countZeros = false;
                }
                end++;
            }
            
        }
    }
}
