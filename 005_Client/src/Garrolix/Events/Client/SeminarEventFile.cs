/*
 * Represents a seminar event file, with an id, link text, file name, MIME type and added time, and
 * builds it from JSON. FromResponse parses a response body and passes its root to
 * DeserializeSeminarEventFile. That method reads the recognised properties into locals in one pass
 * and then calls the internal constructor. All properties are get-only.
 */
#nullable disable

using System;
using System.Text.Json;
using Azure;

namespace Garrolix.Events.Client
{
    /// <summary> A seminar event file. </summary>
    public class SeminarEventFile
    {
        /// <summary> Initializes a new instance of <see cref="SeminarEventFile"/>. </summary>
        internal SeminarEventFile()
        {
        }

        /// <summary> Initializes a new instance of <see cref="SeminarEventFile"/>. </summary>
        internal SeminarEventFile(int? id, string linkText, string filename, string mimeType, DateTimeOffset? added)
        {
            // Stores each argument as given; null for any of them means the JSON property was
            // missing or null.
            Id = id;
            LinkText = linkText;
            Filename = filename;
            MimeType = mimeType;
            Added = added;
        }

        public int? Id { get; }
        public string LinkText { get; }
        public string Filename { get; }
        public string MimeType { get; }
        public DateTimeOffset? Added { get; }

        /// <summary>
        /// Returns null for a JSON null; otherwise it expects an object, since EnumerateObject
        /// throws on any other kind. Names other than the five below are ignored, and a repeated
        /// name is applied again over the earlier value.
        /// </summary>
        internal static SeminarEventFile DeserializeSeminarEventFile(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            string linkText = default;
            string filename = default;
            string mimeType = default;
            DateTimeOffset? added = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"u8))
                {
                    // A null id is skipped rather than stored, so {"id":4,"id":null} keeps 4,
                    // whereas a null linkText, filename or mimeType always overwrites the value
                    // with null.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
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
                if (property.NameEquals("added"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // added is parsed with the "O" round-trip format; a JSON null leaves it unset.
                    added = property.Value.GetDateTimeOffset("O");
                    continue;
                }
            }
            return new SeminarEventFile(id, linkText, filename, mimeType, added);
        }

        /// <summary>
        /// The JsonDocument is disposed on return; the result holds only strings, a number and a
        /// date taken out of it.
        /// </summary>
        internal static SeminarEventFile FromResponse(Response response)
        {
            using var document = JsonDocument.Parse(response.Content);
            return DeserializeSeminarEventFile(document.RootElement);
        }
    }
}
