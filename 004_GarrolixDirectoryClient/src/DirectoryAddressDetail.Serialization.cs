/*
 * Reads the read-only address detail returned by the directory from JSON. It makes one pass over
 * the object, matches seven names, skips unknown ones and JSON nulls, and passes the results to
 * the internal constructor. Unlike DirectoryAddress it has no writer, names its postal field
 * "zip", and carries a preformatted "toAddressBlock" string instead of a third line and a country.
 */
using System.Text.Json;

namespace Garrolix.Directory.Client
{
    /// <summary> Information for a directory members address. </summary>
    public partial class DirectoryAddressDetail
    {
        /// <summary>
        /// A JSON null gives a null result; any other non-object kind makes EnumerateObject throw
        /// InvalidOperationException.
        /// </summary>
        internal static DirectoryAddressDetail DeserializeDirectoryAddressDetail(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            string addressLine1 = default;
            string addressLine2 = default;
            string city = default;
            string state = default;
            string zip = default;
            string toAddressBlock = default;
            // Because a null value skips without assigning, a repeated key keeps its last non-null
            // value: {"city":"A","city":null} leaves City as "A".
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // The id must be an integer within Int32 range; a string or fractional value
                    // makes GetInt32 throw, and the whole object fails to parse.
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
                if (property.NameEquals("city"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    city = property.Value.GetString();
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
                if (property.NameEquals("zip"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    zip = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("toAddressBlock"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // toAddressBlock is taken as one string as sent; the other fields are not
                    // joined into it here.
                    toAddressBlock = property.Value.GetString();
                    continue;
                }
            }
            // Argument order must match the constructor. Zip sits between state and
            // toAddressBlock, all strings, so a swap would still compile.
            return new DirectoryAddressDetail(id, addressLine1, addressLine2, city, state, zip, toAddressBlock);
        }
    }
}
