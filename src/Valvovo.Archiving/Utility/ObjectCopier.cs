/*
 * Deep-copies an object by serializing it to JSON as its runtime type and reading it back.
 * Reference preservation keeps shared and circular references, and only what System.Text.Json
 * serializes is copied.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Valvovo.Archiving.Utility
{
    public static class ObjectCopier
    {
        private static readonly JsonSerializerOptions options = new JsonSerializerOptions { ReferenceHandler = ReferenceHandler.Preserve };

        public static T Copy<T>(this T source)
        {
            if (source == null)
            {
                return default(T);
            }

            var type = source.GetType();
            return (T)JsonSerializer.Deserialize(JsonSerializer.Serialize(source, type, options), type, options);
        }
    }
}
