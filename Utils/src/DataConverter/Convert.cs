/*
 * Generic helpers that copy the items of untyped or typed lists into a List<T> or an IntCollection
 * by casting each item to T or to int. A failed cast throws, except in the IntCollection
 * conversion, which logs the failure and returns null.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Utils.DataConverter
{
    public class Convert<T>
    {
        public static void MergeList(List<T> x_MainList, List<T> x_ListToAdd)
        {
            foreach (T item in x_ListToAdd)
            {
                x_MainList.Add(item);
            }
        }

        /// <summary>
        /// Null entries are skipped. An ArrayList argument binds to this overload rather than to
        /// the IList one.
        /// </summary>
        public static List<T> ConvertToList(ArrayList x_List)
        {
            List<T> result = new List<T>();

            foreach (var item in x_List)
            {
                if (item != null)
                {
                    result.Add((T)item);
                }
            }

            return result;
        }

        /// <summary>
        /// Unlike the ArrayList overload, this one casts nulls too, which throws when T is a value
        /// type.
        /// </summary>
        public static List<T> ConvertToList(IList x_List)
        {
            List<T> result = new List<T>();

            foreach (var la in x_List)
            {
                result.Add((T)la);
            }

            return result;
        }
        
        public static IntCollection ConvertListToIntCollection(List<T> x_List)
        {
            try
            {
                IntCollection iColl = new IntCollection();

                foreach (T x in x_List)
                {
                    iColl.Add(((int)((object)x)));
                }

                return iColl;
            }
            catch (Exception e)
            {
                MLoggerFactory.Instance(new Exception("Failed to ConvertListToIntCollection: " + e.Message), MLoggerBase.LogTypes.Error);
                return null;
            }
        }
    }
}
