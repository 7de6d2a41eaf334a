/*
 * Serializes a directory address for updates and reads one back from JSON. Write checks each of
 * the nine properties with Optional.IsDefined and writes only those that pass. The seven string
 * properties also write explicit JSON null when defined but null. Id and addressTypeId, once they
 * pass, are written as numbers through .Value with no null branch. The deserializer reads the same
 * nine camel-case names, leaves any missing or null property at null, and hands them to the
 * internal constructor, whose values the mutable public properties then expose.
 */
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Directory.Client
{
    /// <summary> Information for a directory members address for updating. </summary>
    public partial class DirectoryAddress : IUtf8JsonSerializable
    {
        /// <summary>
        /// Output keys follow code order: id, addressLine1 to addressLine3, addressTypeId, city,
        /// country, postalCode, state.
        /// </summary>
        void IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            // Id is written through Id.Value, which throws InvalidOperationException if Id is
            // null. This block therefore depends on IsDefined returning false for a null Id.
            if (Optional.IsDefined(Id))
            {
                writer.WritePropertyName("id"u8);
                writer.WriteNumberValue(Id.Value);
            }
            if (Optional.IsDefined(AddressLine1))
            {
                // Inside a passed check, a null string becomes an explicit "addressLine1": null,
                // which a receiver can tell apart from an omitted key.
                if (AddressLine1 != null)
                {
                    writer.WritePropertyName("addressLine1"u8);
                    writer.WriteStringValue(AddressLine1);
                }
                else
                {
                    // WriteNull here takes a plain string name, producing the same key as the
                    // UTF-8 literal in the branch above.
                    writer.WriteNull("addressLine1");
                }
            }
            if (Optional.IsDefined(AddressLine2))
            {
                if (AddressLine2 != null)
                {
                    writer.WritePropertyName("addressLine2"u8);
                    writer.WriteStringValue(AddressLine2);
                }
                else
                {
                    writer.WriteNull("addressLine2");
                }
            }
            if (Optional.IsDefined(AddressLine3))
            {
                if (AddressLine3 != null)
                {
                    writer.WritePropertyName("addressLine3"u8);
                    writer.WriteStringValue(AddressLine3);
                }
                else
                {
                    writer.WriteNull("addressLine3");
                }
            }
            // Same shape as id: written as a bare number with no null branch.
            if (Optional.IsDefined(AddressTypeId))
            {
                writer.WritePropertyName("addressTypeId"u8);
                writer.WriteNumberValue(AddressTypeId.Value);
            }
            if (Optional.IsDefined(City))
            {
                if (City != null)
                {
                    writer.WritePropertyName("city"u8);
                    writer.WriteStringValue(City);
                }
                else
                {
                    writer.WriteNull("city");
                }
            }
            if (Optional.IsDefined(Country))
            {
                if (Country != null)
                {
                    writer.WritePropertyName("country"u8);
                    writer.WriteStringValue(Country);
                }
                else
                {
                    writer.WriteNull("country");
                }
            }
            if (Optional.IsDefined(PostalCode))
            {
                if (PostalCode != null)
                {
                    writer.WritePropertyName("postalCode"u8);
                    writer.WriteStringValue(PostalCode);
                }
                else
                {
                    writer.WriteNull("postalCode");
                }
            }
            if (Optional.IsDefined(State))
            {
                if (State != null)
                {
                    writer.WritePropertyName("state"u8);
                    writer.WriteStringValue(State);
                }
                else
                {
                    writer.WriteNull("state");
                }
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Returns null for a JSON null element, and a non-object element makes EnumerateObject
        /// throw. Unknown keys are skipped, so {"id":7,"zip":"12345"} yields Id 7 and a null
        /// PostalCode, because this type reads "postalCode", not "zip".
        /// </summary>
        internal static DirectoryAddress DeserializeDirectoryAddress(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            string addressLine1 = default;
            string addressLine2 = default;
            string addressLine3 = default;
            int? addressTypeId = default;
            string city = default;
            string country = default;
            string postalCode = default;
            string state = default;
            // Matching is exact and case-sensitive. When a key repeats, the last non-null value
            // wins, since null values skip without assigning.
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // A non-integer such as 7.5 or a quoted "7" makes GetInt32 throw rather than
                    // leaving Id null.
                    id = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("addressLine1"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    addressLine1 = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("addressLine2"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    addressLine2 = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("addressLine3"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    addressLine3 = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("addressTypeId"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    addressTypeId = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("city"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    city = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("country"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    country = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("postalCode"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // The postal code is kept as a string, so leading zeros such as those in
                    // "02115" survive.
                    postalCode = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("state"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    state = property.Value.GetString();
                    continue;
                }
            }
            // Reading then writing does not restore the input exactly. A property that was JSON
            // null comes back as null, and whether Write then emits it as null or omits it depends
            // on IsDefined.
            return new DirectoryAddress(id, addressLine1, addressLine2, addressLine3, addressTypeId, city, country, postalCode, state);
        }
    }
}
