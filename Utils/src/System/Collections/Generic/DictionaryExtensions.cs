namespace System.Collections.Generic
{
    public static class DictionaryExtensions
    {
        /// <summary>
        /// Adds the entry or overwrites the value of an existing key.
        /// </summary>
        public static void Set<TKey, TValue>(this Dictionary<TKey, TValue> x_Dictionary, TKey x_Key, TValue x_Value)
        {
            x_Dictionary[x_Key] = x_Value;
        }
    }
}
