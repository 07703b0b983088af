/*
 * Exposes the generic object dictionary under the Hashtable name, with a per-instance lock object
 * and key lookup by Contains.
 */
namespace System.Collections {
    public class Hashtable : Generic.Dictionary<object, object> {
        private object syncRoot = new object();

        public Hashtable() { }

        public Hashtable(int capacity) : base(capacity) { }

        public Hashtable(int capacity, float loadFactor) : base(capacity) { }

        public Hashtable(IDictionary value) : base((Generic.IDictionary<object, object>)value) { }

        public virtual object SyncRoot {
            get {
                return syncRoot;
            }
        }

        public bool Contains(object key) {
            return ContainsKey(key);
        }

        /// <summary>
        /// Only values are copied, staged through a temporary object array, then written into array
        /// starting at index.
        /// </summary>
        public virtual void CopyTo(Array array, int index) {
            object[] temp = new object[Count];
            Values.CopyTo(temp, 0);
            temp.CopyTo(array, index);
        }
    }
}
