/*
 * Gives the generic object list the non-generic ArrayList surface: an index-returning Add, a
 * per-instance lock object and a typed array copy.
 */
namespace System.Collections {
    public class ArrayList : Generic.List<object> {
        private object syncRoot = new object();

        public ArrayList() { }

        public ArrayList(int capacity) : base(capacity) { }

        public ArrayList(ICollection collection) : base((Generic.IEnumerable<object>)collection) { }

        /// <summary>
        /// Returns the new item's index; adding to a list of three items yields 3.
        /// </summary>
        public int Add(object item) {
            base.Add(item);
            return Count - 1;
        }

        public virtual object SyncRoot {
            get {
                return syncRoot;
            }
        }

        public Array ToArray(Type type) {
            Array r = Array.CreateInstance(type, Count);
            ToArray().CopyTo(r, 0);
            return r;
        }
    }
}
