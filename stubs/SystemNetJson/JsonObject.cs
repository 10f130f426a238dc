// Stand-in for System.Net.Json: the base of every JSON value, a name (used when the value sits in
// an object) and the value itself; ToString writes compact JSON text through Newtonsoft.Json.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace System.Net.Json
{
    public abstract class JsonObject
    {
        protected JsonObject(string name)
        {
            this.Name = name;
        }

        public string Name { get; }

        internal abstract JToken ToJToken();

        public override string ToString()
        {
            return this.ToJToken().ToString(Formatting.None);
        }
    }
}
