/*
 * Converts a job profile to and from JSON. The Write method writes "id", "code" and "title" into
 * one JSON object, and skips any property that Optional.IsDefined reports as unset.
 * DeserializeJobProfileDto reads the same names back and builds the object through the internal
 * constructor.
 */
#nullable disable

using System;
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Funding.Client
{
    /// <summary> A job profile as it is added and updated: the body and the result of those operations. </summary>
    public class JobProfileDto : IUtf8JsonSerializable
    {
        public JobProfileDto()
        {
        }

        internal JobProfileDto(Guid? id, string code, string title)
        {
            Id = id;
            Code = code;
            Title = title;
        }

        /// <summary> Job profile's unique ID; left unset on Add, the service assigns it. </summary>
        public Guid? Id { get; set; }
        public string Code { get; set; }
        public string Title { get; set; }
        void IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            // Only set values are written. A new profile with Id left null therefore goes out with
            // no "id" key at all, rather than "id": null.
            if (Optional.IsDefined(Id))
            {
                writer.WritePropertyName("id");
                writer.WriteStringValue(Id.Value);
            }
            if (Optional.IsDefined(Code))
            {
                writer.WritePropertyName("code");
                writer.WriteStringValue(Code);
            }
            if (Optional.IsDefined(Title))
            {
                writer.WritePropertyName("title");
                writer.WriteStringValue(Title);
            }
            writer.WriteEndObject();
        }

        internal static JobProfileDto DeserializeJobProfileDto(JsonElement element)
        {
            // A JSON null for the whole profile gives back a null reference, not an empty profile.
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            Optional<Guid> id = default;
            Optional<string> code = default;
            Optional<string> title = default;
            // Properties whose names do not match are passed over, so extra fields from the
            // service are ignored.
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"))
                {
                    // An explicit "id": null leaves id unset. For {"id":null,"code":"X"} the
                    // result has a null Id and Code "X".
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        id = property.Value.GetGuid();
                    }
                    continue;
                }
                if (property.NameEquals("code"))
                {
                    code = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("title"))
                {
                    title = property.Value.GetString();
                    continue;
                }
            }
            // ToNullable turns an unset Optional<Guid> into a null Guid?.
            return new JobProfileDto(Optional.ToNullable(id), code.Value, title.Value);
        }
    }
}
