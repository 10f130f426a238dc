// Stand-in for System.Net.Json: a named string value; null is written as JSON null.
using Newtonsoft.Json.Linq;

namespace System.Net.Json
{
    public class JsonStringValue : JsonObject
    {
        public JsonStringValue(string name, string value) : base(name)
        {
            this.Value = value;
        }

        public string Value { get; set; }

        internal override JToken ToJToken()
        {
            return this.Value == null ? JValue.CreateNull() : new JValue(this.Value);
        }
    }
}
