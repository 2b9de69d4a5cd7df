/*
 * Copies an object by serializing it to JSON with Json.NET and deserializing that text as the same
 * type.
 */
using App;

using Newtonsoft.Json;

namespace App
{
    public static class JsonExtensions
    {
        public static T1 DeepClone<T1>(this T1 source)
        {
            var json = JsonConvert.SerializeObject(source);
            return JsonConvert.DeserializeObject<T1>(json);
        }
    }
}
