// Stand-in for System.Net.Json: a JSON object; each value is written under its name, and a later
// value with the same name replaces the earlier one.
using Newtonsoft.Json.Linq;

namespace System.Net.Json
{
    public class JsonObjectCollection : JsonCollection
    {
        public JsonObjectCollection() : base(null)
        {
        }

        internal override JToken ToJToken()
        {
            JObject result = new JObject();
            foreach (JsonObject item in this)
            {
                result[item.Name ?? ""] = item.ToJToken();
            }
            return result;
        }
    }
}
