/*
 * Holds a syllabus record read from JSON. FromResponse parses a response body, and
 * DeserializeSyllabus reads the root object's properties into locals before calling the internal
 * constructor. Matching is by exact UTF-8 property name, unknown names are ignored, and a repeated
 * name keeps its last value.
 */
using System;
using System.Text.Json;
using Azure;
using Azure.Core;

namespace Garrolix.Instruction.Client
{
    /// <summary> A Syllabus. </summary>
    public class Syllabus
    {
        /// <summary> Initializes a new instance of Syllabus for deserialization. </summary>
        internal Syllabus()
        {
        }

        /// <summary> Initializes a new instance of Syllabus. </summary>
        /// <param name="instructor"></param>
        /// <param name="termCode"></param>
        /// <param name="mimeType"></param>
        /// <param name="uri"></param>
        /// <param name="added"></param>
        internal Syllabus(string instructor, string termCode, string mimeType, Uri uri, DateTimeOffset? added)
        {
            // The properties have no setters, so values come only from this constructor.
            Instructor = instructor;
            TermCode = termCode;
            MimeType = mimeType;
            Uri = uri;
            Added = added;
        }

        public string Instructor { get; }
        public string TermCode { get; }
        public string MimeType { get; }
        public Uri Uri { get; }
        public DateTimeOffset? Added { get; }
        internal static Syllabus DeserializeSyllabus(JsonElement element)
        {
            // A JSON null root returns null, not an empty Syllabus.
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            string instructor = default;
            string termCode = default;
            string mimeType = default;
            Uri uri = default;
            DateTimeOffset? added = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("instructor"u8))
                {
                    // For string fields a JSON null is stored as null, the same result as when the
                    // property is absent.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        instructor = null;
                        continue;
                    }
                    instructor = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("termCode"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        termCode = null;
                        continue;
                    }
                    termCode = property.Value.GetString();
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
                    // new Uri(string) accepts only an absolute URI. A relative path such as
                    // "files/a.pdf" or a malformed string throws UriFormatException here, and the
                    // whole record fails to load.
                    uri = new Uri(property.Value.GetString());
                    continue;
                }
                if (property.NameEquals("added"u8))
                {
                    // A null added value skips the assignment and leaves Added null.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // Parsed with the "O" format through the Azure.Core helper.
                    added = property.Value.GetDateTimeOffset("O");
                    continue;
                }
            }
            return new Syllabus(instructor, termCode, mimeType, uri, added);
        }

        internal static Syllabus FromResponse(Response response)
        {
            // The JsonDocument is disposed after deserialization, and the strings, Uri and date on
            // the result are separate values, so the object stays usable.
            using var document = JsonDocument.Parse(response.Content);
            return DeserializeSyllabus(document.RootElement);
        }
    }
}
