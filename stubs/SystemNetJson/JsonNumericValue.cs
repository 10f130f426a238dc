// Stand-in for System.Net.Json: a named number. Whole numbers are written without a fraction
// ("order_id": 123), others as they are ("x": 127.0276).
using Newtonsoft.Json.Linq;

namespace System.Net.Json
{
    public class JsonNumericValue : JsonObject
    {
        public JsonNumericValue(string name, double value) : base(name)
        {
            this.Value = value;
        }

        public double Value { get; set; }

        internal override JToken ToJToken()
        {
            double value = this.Value;
            if (value == Math.Floor(value) && Math.Abs(value) < 9007199254740992.0)
            {
                return new JValue((long)value);
            }
            return new JValue(value);
        }
    }
}
