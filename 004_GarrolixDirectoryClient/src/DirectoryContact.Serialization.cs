/*
 * Moves a directory member's phone numbers and addresses between JSON and DirectoryContact. Write
 * emits each list as an array of objects when Optional reports it defined, or JSON null when the
 * list itself is null. The deserializer builds each list by handing every element to
 * DirectoryPhone or DirectoryAddress. For missing or null arrays it falls back to empty
 * ChangeTrackingList instances.
 */
using System.Collections.Generic;
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Directory.Client
{
    public partial class DirectoryContact : IUtf8JsonSerializable
    {
        void IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            if (Optional.IsCollectionDefined(PhoneNumbers))
            {
                if (PhoneNumbers != null)
                {
                    writer.WritePropertyName("phoneNumbers"u8);
                    writer.WriteStartArray();
                    foreach (var item in PhoneNumbers)
                    {
                        // Entries are written one after another in list order, so the array keeps
                        // the caller's ordering.
                        writer.WriteObjectValue(item);
                    }
                    writer.WriteEndArray();
                }
                else
                {
                    writer.WriteNull("phoneNumbers");
                }
            }
            if (Optional.IsCollectionDefined(Addresses))
            {
                if (Addresses != null)
                {
                    writer.WritePropertyName("addresses"u8);
                    writer.WriteStartArray();
                    foreach (var item in Addresses)
                    {
                        writer.WriteObjectValue(item);
                    }
                    writer.WriteEndArray();
                }
                else
                {
                    writer.WriteNull("addresses");
                }
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// A JSON null yields a null contact; a non-object kind makes EnumerateObject throw.
        /// </summary>
        internal static DirectoryContact DeserializeDirectoryContact(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            IList<DirectoryPhone> phoneNumbers = default;
            IList<DirectoryAddress> addresses = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("phoneNumbers"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    List<DirectoryPhone> array = new List<DirectoryPhone>();
                    foreach (var item in property.Value.EnumerateArray())
                    {
                        // Each element is deserialized in array order and added without filtering,
                        // so the list mirrors the JSON array.
                        array.Add(DirectoryPhone.DeserializeDirectoryPhone(item));
                    }
                    phoneNumbers = array;
                    continue;
                }
                if (property.NameEquals("addresses"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    List<DirectoryAddress> array = new List<DirectoryAddress>();
                    foreach (var item in property.Value.EnumerateArray())
                    {
                        // DirectoryAddress.DeserializeDirectoryAddress returns null for a JSON
                        // null element, so [null, {"id":3}] gives a two-entry list whose first
                        // entry is null.
                        array.Add(DirectoryAddress.DeserializeDirectoryAddress(item));
                    }
                    addresses = array;
                    continue;
                }
            }
            // Neither list is ever null after this, so callers can enumerate PhoneNumbers and
            // Addresses without a null check, as with the public constructor.
            return new DirectoryContact(phoneNumbers ?? new ChangeTrackingList<DirectoryPhone>(), addresses ?? new ChangeTrackingList<DirectoryAddress>());
        }
    }
}
