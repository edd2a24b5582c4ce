/*
 * Stand-in for UnityEngine.JsonUtility: JSON of an object's public fields, through System.Text.Json.
 */
using System.Text.Json;

namespace UnityEngine
{
    public static class JsonUtility
    {
        private static readonly JsonSerializerOptions Plain = new JsonSerializerOptions { IncludeFields = true };
        private static readonly JsonSerializerOptions Pretty = new JsonSerializerOptions { IncludeFields = true, WriteIndented = true };

        public static T FromJson<T>(string json)
        {
            return JsonSerializer.Deserialize<T>(json, Plain);
        }

        public static string ToJson(object obj)
        {
            return ToJson(obj, false);
        }

        public static string ToJson(object obj, bool prettyPrint)
        {
            return JsonSerializer.Serialize(obj, obj.GetType(), prettyPrint ? Pretty : Plain);
        }
    }
}
