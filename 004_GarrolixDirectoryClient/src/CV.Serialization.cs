/*
 * Builds a read-only CV from a JSON object. It walks the object's properties once, matches three
 * names and ignores any others, then passes the collected values to the internal constructor.
 */
using System;
using System.Text.Json;

namespace Garrolix.Directory.Client
{
    /// <summary> CV information. Referenced uri may not be accessible. </summary>
    public partial class CV
    {
        /// <summary>
        /// A JSON null yields a null CV. Any other non-object value kind makes EnumerateObject
        /// throw.
        /// </summary>
        internal static CV DeserializeCV(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            string mimeType = default;
            Uri uri = default;
            DateTimeOffset? added = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("mimeType"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        mimeType = null;
                        continue;
                    }
                    mimeType = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("uri"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        uri = null;
                        continue;
                    }
                    // Calling new Uri with a single string needs an absolute URI and throws
                    // UriFormatException otherwise.
                    uri = new Uri(property.Value.GetString());
                    continue;
                }
                if (property.NameEquals("added"u8))
                {
                    // Unlike mimeType and uri, a null here leaves any earlier value in place, so
                    // {"added":"<time>","added":null} keeps the first time.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    added = property.Value.GetDateTimeOffset("O");
                    continue;
                }
            }
            return new CV(mimeType, uri, added);
        }
    }
}
