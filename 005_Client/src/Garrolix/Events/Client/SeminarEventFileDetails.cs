/*
 * Holds the same file fields as SeminarEventFile plus an absolute Uri, and is the element type
 * SeminarEventDetails builds for each entry of its files array. DeserializeSeminarEventFileDetails
 * reads the recognised properties of one JSON object in a single pass and calls the internal
 * constructor. FromResponse does the same for a whole response body. Properties are get-only.
 */
#nullable disable

using System;
using System.Text.Json;
using Azure;

namespace Garrolix.Events.Client
{
    /// <summary> A seminar event file. </summary>
    public class SeminarEventFileDetails
    {
        /// <summary> Initializes a new instance of <see cref="SeminarEventFileDetails"/>. </summary>
        internal SeminarEventFileDetails()
        {
        }

        /// <summary> Initializes a new instance of <see cref="SeminarEventFileDetails"/>. </summary>
        internal SeminarEventFileDetails(int? id, string linkText, string filename, string mimeType, Uri uri, DateTimeOffset? added)
        {
            Id = id;
            LinkText = linkText;
            Filename = filename;
            MimeType = mimeType;
            Uri = uri;
            Added = added;
        }

        public int? Id { get; }
        public string LinkText { get; }
        public string Filename { get; }
        public string MimeType { get; }
        public Uri Uri { get; }
        public DateTimeOffset? Added { get; }

        /// <summary>
        /// Returns null for a JSON null element, which is how a null entry inside a files array
        /// becomes a null list item; any other non-object kind makes EnumerateObject throw.
        /// </summary>
        internal static SeminarEventFileDetails DeserializeSeminarEventFileDetails(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            string linkText = default;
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
                        // Numeric and date fields skip a JSON null and keep their previous value,
                        // while the string fields and uri are set to null explicitly.
                        continue;
                    }
                    id = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("linkText"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        linkText = null;
                        continue;
                    }
                    linkText = property.Value.GetString();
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
                    // The Uri(string) constructor needs an absolute URI, so a relative path such
                    // as a.pdf, or an empty string, throws UriFormatException; a non-string value
                    // throws earlier, in GetString.
                    uri = new Uri(property.Value.GetString());
                    continue;
                }
                if (property.NameEquals("added"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // Parsed with the "O" round-trip format, like the other date fields in these
                    // models.
                    added = property.Value.GetDateTimeOffset("O");
                    continue;
                }
            }
            return new SeminarEventFileDetails(id, linkText, filename, mimeType, uri, added);
        }

        /// <summary>
        /// Parses the body, deserializes the root and disposes the document; nothing returned
        /// refers back to it.
        /// </summary>
        internal static SeminarEventFileDetails FromResponse(Response response)
        {
            using var document = JsonDocument.Parse(response.Content);
            return DeserializeSeminarEventFileDetails(document.RootElement);
        }
    }
}
