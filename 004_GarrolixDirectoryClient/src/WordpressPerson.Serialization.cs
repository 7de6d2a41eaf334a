/*
 * Builds a WordpressPerson from one JSON object by walking its properties once and matching each
 * name against known UTF-8 literals. Each match stores its value in a local, and the locals feed
 * the internal full constructor at the end. A JSON null for the whole element yields a null result
 * instead of an object. Unknown properties are ignored, and the photo and each office address are
 * handed to their own Deserialize methods. List properties that are absent or null become empty
 * ChangeTrackingList instances, while absent scalar and string properties stay null.
 */
using System.Collections.Generic;
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Directory.Client
{
    public partial class WordpressPerson
    {
        /// <summary>
        /// Precondition: element is an object or a JSON null, since EnumerateObject throws for any
        /// other value kind.
        /// </summary>
        internal static WordpressPerson DeserializeWordpressPerson(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            // Every local starts at its default of null, so a property missing from the JSON
            // leaves the matching model property null, except the two lists handled at the return.
            int? id = default;
            bool? isPhotoPrivate = default;
            bool? isEmailPrivate = default;
            string lastName = default;
            string firstName = default;
            string middleName = default;
            string displayName = default;
            string netID = default;
            string email = default;
            string pvi = default;
            HeadshotUriList photo = default;
            string interests = default;
            string onLeave = default;
            IReadOnlyList<string> officePhone = default;
            IReadOnlyList<DirectoryAddressDetail> officeAddress = default;
            string webGroup = default;
            string title = default;
            // Properties are visited in document order and each match simply assigns its local, so
            // if a name appears twice the later value wins.
            foreach (var property in element.EnumerateObject())
            {
                // NameEquals with a u8 literal compares the raw UTF-8 bytes of the name, so
                // matching is case-sensitive: "ID" would not match and would be skipped like any
                // unknown property.
                if (property.NameEquals("id"u8))
                {
                    // For the nullable value fields a JSON null is skipped without assignment, so
                    // the local keeps whatever it held before: null if absent, or an earlier value
                    // if the name appeared twice.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // GetInt32 throws if the value is not a number that fits in Int32; for example
                    // "7" as a JSON string or 3000000000 both throw instead of converting.
                    id = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("isPhotoPrivate"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // GetBoolean accepts only JSON true or false; a string such as "true" throws.
                    isPhotoPrivate = property.Value.GetBoolean();
                    continue;
                }
                if (property.NameEquals("isEmailPrivate"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    isEmailPrivate = property.Value.GetBoolean();
                    continue;
                }
                if (property.NameEquals("lastName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        // Unlike the value fields, string fields are set to null explicitly on a
                        // JSON null, so a later null overrides an earlier value for the same name.
                        lastName = null;
                        continue;
                    }
                    // GetString throws when the value is not a string, so a number such as 5 is
                    // not converted to "5".
                    lastName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("firstName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        firstName = null;
                        continue;
                    }
                    firstName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("middleName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        middleName = null;
                        continue;
                    }
                    middleName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("displayName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        displayName = null;
                        continue;
                    }
                    displayName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("netID"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        netID = null;
                        continue;
                    }
                    netID = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("email"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        email = null;
                        continue;
                    }
                    email = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("pvi"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        pvi = null;
                        continue;
                    }
                    pvi = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("photo"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // The photo object is parsed by its own type; when absent or null, Photo stays
                    // null rather than getting an empty instance.
                    photo = HeadshotUriList.DeserializeHeadshotUriList(property.Value);
                    continue;
                }
                if (property.NameEquals("interests"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        interests = null;
                        continue;
                    }
                    interests = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("onLeave"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        onLeave = null;
                        continue;
                    }
                    onLeave = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("officePhone"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // Each element is read with GetString, so a null element is stored as a null
                    // entry and a non-string element throws.
                    List<string> array = new List<string>();
                    foreach (var item in property.Value.EnumerateArray())
                    {
                        array.Add(item.GetString());
                    }
                    // An empty JSON array yields an empty List here, which ends up looking the
                    // same as an absent property after the fallback at the return.
                    officePhone = array;
                    continue;
                }
                if (property.NameEquals("officeAddress"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    List<DirectoryAddressDetail> array = new List<DirectoryAddressDetail>();
                    foreach (var item in property.Value.EnumerateArray())
                    {
                        array.Add(DirectoryAddressDetail.DeserializeDirectoryAddressDetail(item));
                    }
                    officeAddress = array;
                    continue;
                }
                if (property.NameEquals("webGroup"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        webGroup = null;
                        continue;
                    }
                    webGroup = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("title"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        title = null;
                        continue;
                    }
                    title = property.Value.GetString();
                    continue;
                }
            }
            // Arguments are positional and must follow the constructor's parameter order. The ??
            // fallbacks keep OfficePhone and OfficeAddress non-null; for example, an object
            // holding only "id": 3 yields Id 3, every other scalar and string null, and two empty
            // lists.
            return new WordpressPerson(id, isPhotoPrivate, isEmailPrivate, lastName, firstName, middleName, displayName, netID, email, pvi, photo, interests, onLeave, officePhone ?? new ChangeTrackingList<string>(), officeAddress ?? new ChangeTrackingList<DirectoryAddressDetail>(), webGroup, title);
        }
    }
}
