// Stand-in for System.Net.Json: the list of values an object or an array holds; collection
// initializers fill it through Add.
using System.Collections;
using System.Collections.Generic;

namespace System.Net.Json
{
    public abstract class JsonCollection : JsonObject, IEnumerable<JsonObject>
    {
        private readonly List<JsonObject> m_items = new List<JsonObject>();

        protected JsonCollection(string name) : base(name)
        {
        }

        public int Count
        {
            get { return this.m_items.Count; }
        }

        public void Add(JsonObject item)
        {
            if (item == null) throw new ArgumentNullException(nameof(item));
            this.m_items.Add(item);
        }

        public IEnumerator<JsonObject> GetEnumerator()
        {
            return this.m_items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.m_items.GetEnumerator();
        }
    }
}
