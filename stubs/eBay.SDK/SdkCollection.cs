// Stand-in for the older eBay SDK: only the types and members this project calls.
using System.Collections;

namespace eBay.SDK.Model
{
    /// <summary>The list behind the SDK's typed collections (ItemAt, ItemCount, Add).</summary>
    public class SdkCollection<T> : CollectionBase
    {
        public T this[int index] { get { return (T)List[index]; } set { List[index] = value; } }
        public T ItemAt(int index) { return (T)List[index]; }
        public int ItemCount() { return List.Count; }
        public int Add(T value) { return List.Add(value); }
    }
}
