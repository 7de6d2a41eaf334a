/*
 * Carries one phone entry (an id, a type id and the number string) and converts it both ways with
 * System.Text.Json. Write emits an object with only the properties that have values, and
 * DeserializeDirectoryPhone reads the same three keys back. Both sides use the same camel-case
 * keys and treat absence as null, so a write followed by a read restores the same values.
 */
#nullable disable

using System.Text.Json;
using Azure.Core;

namespace Garrolix.Directory.Client
{
    public class DirectoryPhone : IUtf8JsonSerializable
    {
        /// <summary>
        /// Initializes a new instance of the DirectoryPhone class.
        /// </summary>
        public DirectoryPhone() { }

        /// <summary>
        /// Initializes a new instance of the DirectoryPhone class.
        /// </summary>
        public DirectoryPhone(int? id = default(int?), int? phoneNumberTypeId = default(int?), string number = default(string))
        {
            Id = id;
            PhoneNumberTypeId = phoneNumberTypeId;
            Number = number;
        }

        public int? Id { get; set; }

        public int? PhoneNumberTypeId { get; set; }

        public string Number { get; set; }

        /// <summary>
        /// Null properties are left out rather than written as JSON null: with Id 3 and the rest
        /// null the output is {"id":3}. An empty Number string still counts as defined and is
        /// written.
        /// </summary>
        void IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            if (Optional.IsDefined(Id))
            {
                writer.WritePropertyName("id"u8);
                writer.WriteNumberValue(Id.Value);
            }
            if (Optional.IsDefined(PhoneNumberTypeId))
            {
                writer.WritePropertyName("phoneNumberTypeId"u8);
                writer.WriteNumberValue(PhoneNumberTypeId.Value);
            }
            if (Optional.IsDefined(Number))
            {
                writer.WritePropertyName("number"u8);
                writer.WriteStringValue(Number);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Unknown keys are ignored, and a null or missing key leaves its field null; a non-integer
        /// id or phoneNumberTypeId makes GetInt32 throw.
        /// </summary>
        internal static DirectoryPhone DeserializeDirectoryPhone(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            int? phoneNumberTypeId = default;
            string number = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    id = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("phoneNumberTypeId"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    phoneNumberTypeId = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("number"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    number = property.Value.GetString();
                    continue;
                }
            }
            // Uses the public constructor positionally, whose order is id, type id, number.
            return new DirectoryPhone(id, phoneNumberTypeId, number);
        }
    }
}
