/*
 * Represents a seminar event publicity image, with id, file name, MIME type and added time, read
 * from JSON. FromResponse parses a response body and hands its root to
 * DeserializeSeminarEventImage. That method collects the four recognised properties in one pass
 * and passes them to the internal constructor. The properties are get-only afterwards.
 */
#nullable disable

using System;
using System.Text.Json;
using Azure;

namespace Garrolix.Events.Client
{
    /// <summary> A seminar event publicity image. </summary>
    public class SeminarEventImage
    {
        /// <summary> Initializes a new instance of <see cref="SeminarEventImage"/>. </summary>
        internal SeminarEventImage()
        {
        }

        /// <summary> Initializes a new instance of <see cref="SeminarEventImage"/>. </summary>
        internal SeminarEventImage(int? id, string filename, string mimeType, DateTimeOffset? added)
        {
            Id = id;
            Filename = filename;
            MimeType = mimeType;
            Added = added;
        }

        public int? Id { get; }
        public string Filename { get; }
        public string MimeType { get; }
        public DateTimeOffset? Added { get; }

        /// <summary>
        /// Returns null for a JSON null and otherwise requires an object; unknown property names
        /// are skipped, and a repeated name is applied again.
        /// </summary>
        internal static SeminarEventImage DeserializeSeminarEventImage(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            string filename = default;
            string mimeType = default;
            DateTimeOffset? added = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"u8))
                {
                    // A null id leaves the local unchanged, while a null filename or mimeType is
                    // written through as null, so only the string fields can be cleared by a later
                    // duplicate.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    id = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("filename"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        filename = null;
                        continue;
                    }
                    filename = property.Value.GetString();
                    continue;
                }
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
                if (property.NameEquals("added"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // Uses the "O" round-trip format; a JSON null leaves added null.
                    added = property.Value.GetDateTimeOffset("O");
                    continue;
                }
            }
            return new SeminarEventImage(id, filename, mimeType, added);
        }

        /// <summary>
        /// Disposes the parsed document on return; the result holds only values taken out of it.
        /// </summary>
        internal static SeminarEventImage FromResponse(Response response)
        {
            using var document = JsonDocument.Parse(response.Content);
            return DeserializeSeminarEventImage(document.RootElement);
        }
    }
}
