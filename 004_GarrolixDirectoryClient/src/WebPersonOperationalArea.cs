/*
 * Parses one person entry of the kind found in OperationalAreaListing's people array. An entry
 * holds privacy flags, names, identifiers, contact details and a photo list, plus the person's
 * responsibilities and group text. OperationalAreaListing calls
 * DeserializeWebPersonOperationalArea once per array element. The method fills one local per
 * recognized key before calling the internal constructor, so each returned instance is read-only.
 * The shape resembles KioskPerson, except that the office address is a plain string and the title
 * is replaced by responsibilities and webGroup.
 */
using System.Text.Json;
using Azure.Core;
using Garrolix.Directory.Client;

namespace Garrolix.Directory.Client
{
    /// <summary>
    /// Only internal code can construct it. Each property is null whenever the JSON omitted it or
    /// sent null.
    /// </summary>
    public class WebPersonOperationalArea
    {
        internal WebPersonOperationalArea()
        {
        }

        /// <summary>
        /// Arguments are stored as given, in the order the deserializer supplies them. The adjacent
        /// strings officeAddress and officePhone would still compile if swapped, so their positions
        /// matter here.
        /// </summary>
        internal WebPersonOperationalArea(int? id, bool? isPhotoPrivate, bool? isEmailPrivate, string lastName, string firstName, string middleName, string displayName, string netID, string email, string pvi, HeadshotUriList photo, string officeAddress, string officePhone, string responsibilities, string webGroup)
        {
            Id = id;
            IsPhotoPrivate = isPhotoPrivate;
            IsEmailPrivate = isEmailPrivate;
            LastName = lastName;
            FirstName = firstName;
            MiddleName = middleName;
            DisplayName = displayName;
            NetID = netID;
            Email = email;
            Pvi = pvi;
            Photo = photo;
            OfficeAddress = officeAddress;
            OfficePhone = officePhone;
            Responsibilities = responsibilities;
            WebGroup = webGroup;
        }

        public int? Id { get; }
        public bool? IsPhotoPrivate { get; }
        public bool? IsEmailPrivate { get; }
        public string LastName { get; }
        public string FirstName { get; }
        public string MiddleName { get; }
        public string DisplayName { get; }
        public string NetID { get; }
        public string Email { get; }
        public string Pvi { get; }
        /// <summary>
        /// Holds whatever HeadshotUriList.DeserializeHeadshotUriList produced, or null when photo
        /// was absent or null.
        /// </summary>
        public HeadshotUriList Photo { get; }
        public string OfficeAddress { get; }
        public string OfficePhone { get; }
        public string Responsibilities { get; }
        public string WebGroup { get; }

        /// <summary>
        /// Returns null for a JSON null element, which OperationalAreaListing then adds as a null
        /// entry in its People list. Any other non-object element makes EnumerateObject throw
        /// InvalidOperationException.
        /// </summary>
        internal static WebPersonOperationalArea DeserializeWebPersonOperationalArea(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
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
            string officeAddress = default;
            string officePhone = default;
            string responsibilities = default;
            string webGroup = default;
            // Keys are compared by exact UTF-8 bytes, so "NetId" does not match "netID" and is
            // ignored like any other unknown key. Absent keys leave their local at default.
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"u8))
                {
                    // A JSON null id is skipped, not assigned, so in {"id":7,"id":null} Id ends as
                    // 7. A non-integer or out-of-range value makes GetInt32 throw.
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        id = property.Value.GetInt32();
                    }
                    continue;
                }
                if (property.NameEquals("isPhotoPrivate"u8))
                {
                    // Both privacy flags follow the same rule: true or false is read, and null is
                    // skipped. Any other token, such as 0 or "false", makes GetBoolean throw.
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        isPhotoPrivate = property.Value.GetBoolean();
                    }
                    continue;
                }
                if (property.NameEquals("isEmailPrivate"u8))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        isEmailPrivate = property.Value.GetBoolean();
                    }
                    continue;
                }
                if (property.NameEquals("lastName"u8))
                {
                    // String fields assign null explicitly, so here a repeated key ending in null
                    // does clear the earlier value. A number or object in place of a string makes
                    // GetString throw.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        lastName = null;
                        continue;
                    }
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
                    // Only non-null photo values reach HeadshotUriList's parser, which applies its
                    // own rules to the nested value.
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        photo = HeadshotUriList.DeserializeHeadshotUriList(property.Value);
                    }
                    continue;
                }
                if (property.NameEquals("officeAddress"u8))
                {
                    // The office address is read as a single string. An object in this position,
                    // as KioskPerson expects for its officeAddress, makes GetString throw.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        officeAddress = null;
                        continue;
                    }
                    officeAddress = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("officePhone"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        officePhone = null;
                        continue;
                    }
                    officePhone = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("responsibilities"u8))
                {
                    // responsibilities and webGroup are read like the other strings. webGroup
                    // arrives as text, not as a WebGroup object, so no id or sort index comes with
                    // it.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        responsibilities = null;
                        continue;
                    }
                    responsibilities = property.Value.GetString();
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
            }
            // Constructor arguments follow the declared parameter order, regardless of the order
            // in which the keys appeared in the JSON.
            return new WebPersonOperationalArea(id, isPhotoPrivate, isEmailPrivate, lastName, firstName, middleName, displayName, netID, email, pvi, photo, officeAddress, officePhone, responsibilities, webGroup);
        }
    }
}
