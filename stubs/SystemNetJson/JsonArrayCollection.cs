// Stand-in for System.Net.Json: a JSON array; the values' names are not written.
using Newtonsoft.Json.Linq;

namespace System.Net.Json
{
    public class JsonArrayCollection : JsonCollection
    {
        public JsonArrayCollection() : base(null)
        {
        }

        internal override JToken ToJToken()
        {
            JArray result = new JArray();
            foreach (JsonObject item in this)
            {
                result.Add(item.ToJToken());
            }
            return result;
        }
    }
}
