/*
 * Writes an employee record as JSON and reads it back; the record holds only an optional GUID id.
 * The write path emits an object that has an "id" member only when Id has a value, and
 * DeserializeEmployeeDto rebuilds the record through the internal constructor.
 */
#nullable disable

using System;
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Funding.Client
{
    /// <summary> An employee: the body and the result of the employee operations. </summary>
    public class EmployeeDto : IUtf8JsonSerializable
    {
        public EmployeeDto()
        {
        }

        internal EmployeeDto(Guid? id)
        {
            Id = id;
        }

        /// <summary> Employee's unique ID; left unset on Add, the service assigns it. </summary>
        public Guid? Id { get; set; }
        void IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            // When Id is unset, the body is an empty object with no "id" member, not "id": null.
            if (Optional.IsDefined(Id))
            {
                writer.WritePropertyName("id");
                writer.WriteStringValue(Id.Value);
            }
            writer.WriteEndObject();
        }

        internal static EmployeeDto DeserializeEmployeeDto(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            Optional<Guid> id = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"))
                {
                    // A JSON null and an absent "id" both leave id undefined, so the result's Id
                    // is null; any other property is skipped.
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        id = property.Value.GetGuid();
                    }
                    continue;
                }
            }
            return new EmployeeDto(Optional.ToNullable(id));
        }
    }
}
