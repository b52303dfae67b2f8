using Newtonsoft.Json;

namespace Elvinix.Shared.Helpers
{
    public static class JsonHelper
    {
        /// <summary>
        /// Default of T for a null or empty text.
        /// </summary>
        public static T Deserialize<T>(string json)
        {
            if (string.IsNullOrEmpty(json))
                return default(T);
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static string Serialize(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
