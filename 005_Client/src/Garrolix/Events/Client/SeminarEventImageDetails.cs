/*
 * Represents a publicity image as SeminarEventImage does, with an absolute Uri added, and is the
 * type SeminarEventDetails uses for its publicityImage property.
 * DeserializeSeminarEventImageDetails reads one JSON object's recognised properties in a single
 * pass and calls the internal constructor. FromResponse applies it to a parsed response body.
 * Properties are get-only.
 */
#nullable disable

using System;
using System.Text.Json;
using Azure;

namespace Garrolix.Events.Client
{
    /// <summary> A seminar event publicity image details. </summary>
    public class SeminarEventImageDetails
    {
        /// <summary> Initializes a new instance of <see cref="SeminarEventImageDetails"/>. </summary>
        internal SeminarEventImageDetails()
        {
        }

        /// <summary> Initializes a new instance of <see cref="SeminarEventImageDetails"/>. </summary>
        internal SeminarEventImageDetails(int? id, string filename, string mimeType, Uri uri, DateTimeOffset? added)
        {
            Id = id;
            Filename = filename;
            MimeType = mimeType;
            Uri = uri;
            Added = added;
        }

        public int? Id { get; }
        public string Filename { get; }
        public string MimeType { get; }
        public Uri Uri { get; }
        public DateTimeOffset? Added { get; }

        /// <summary>
        /// Returns null for a JSON null, though SeminarEventDetails never passes one because it
        /// skips a null publicityImage first; other non-object kinds make EnumerateObject throw.
        /// </summary>
        internal static SeminarEventImageDetails DeserializeSeminarEventImageDetails(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            string filename = default;
            string mimeType = default;
            Uri uri = default;
            DateTimeOffset? added = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        // id and added skip a JSON null and keep their prior value; filename,
                        // mimeType and uri are set to null explicitly.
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
                if (property.NameEquals("uri"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        uri = null;
                        continue;
                    }
                    // new Uri throws UriFormatException for a relative or empty string, so the
                    // JSON must carry an absolute URI here; a non-string value fails earlier, in
                    // GetString.
                    uri = new Uri(property.Value.GetString());
                    continue;
                }
                if (property.NameEquals("added"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    added = property.Value.GetDateTimeOffset("O");
                    continue;
                }
            }
            return new SeminarEventImageDetails(id, filename, mimeType, uri, added);
        }

        /// <summary>
        /// The document is disposed on return; the result keeps only strings, a number, a date and
        /// a Uri taken out of it.
        /// </summary>
        internal static SeminarEventImageDetails FromResponse(Response response)
        {
            using var document = JsonDocument.Parse(response.Content);
            return DeserializeSeminarEventImageDetails(document.RootElement);
        }
    }
}
