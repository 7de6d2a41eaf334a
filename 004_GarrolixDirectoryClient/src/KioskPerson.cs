/*
 * Turns one JSON object describing a person into a read-only KioskPerson: privacy flags, names,
 * identifiers, a photo list, a title, an office phone and a structured office address.
 * DeserializeKioskPerson walks the object's properties once and fills one local per known
 * property. It then hands them all to the internal constructor. Nested photo and address values go
 * to HeadshotUriList and DirectoryAddressDetail for their own parsing. Nothing is written back to
 * JSON, and no state is shared between calls.
 */
using System.Text.Json;
using Azure.Core;
using Garrolix.Directory.Client;

namespace Garrolix.Directory.Client
{
    /// <summary>
    /// Constructors are internal and properties have no setters, so code outside the assembly only
    /// receives instances built here. Each property stays null when the JSON left it out or sent
    /// null.
    /// </summary>
    public class KioskPerson
    {
        internal KioskPerson()
        {
        }

        /// <summary>
        /// Stores each argument unchanged. No argument is checked, so nulls pass straight through
        /// to the properties.
        /// </summary>
        internal KioskPerson(int? id, bool? isPhotoPrivate, bool? isEmailPrivate, string lastName, string firstName, string middleName, string displayName, string netID, string email, string pvi, HeadshotUriList photo, string title, string officePhone, DirectoryAddressDetail officeAddress)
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
            Title = title;
            OfficePhone = officePhone;
            OfficeAddress = officeAddress;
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
        public HeadshotUriList Photo { get; }
        public string Title { get; }
        public string OfficePhone { get; }
        public DirectoryAddressDetail OfficeAddress { get; }

        /// <summary>
        /// Returns null for a JSON null element rather than an empty person. Any other non-object
        /// element makes EnumerateObject throw InvalidOperationException.
        /// </summary>
        internal static KioskPerson DeserializeKioskPerson(JsonElement element)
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
            string title = default;
            string officePhone = default;
            DirectoryAddressDetail officeAddress = default;
            // Properties are matched by exact, case-sensitive UTF-8 name. Unknown names are
            // skipped, and missing ones leave their local at default. If a name repeats, the later
            // occurrence overwrites the earlier, except for the null case described below.
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"u8))
                {
                    // For value-typed fields a JSON null is skipped rather than assigned, so
                    // {"id":5,"id":null} still yields Id 5. A non-numeric id, or one outside the
                    // Int32 range, makes GetInt32 throw.
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        id = property.Value.GetInt32();
                    }
                    continue;
                }
                if (property.NameEquals("isPhotoPrivate"u8))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        // GetBoolean accepts only true or false; a string such as "true" throws.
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
                    // String fields, unlike the value-typed ones, assign null explicitly, so a
                    // later null does clear an earlier value. A non-string token such as a number
                    // makes GetString throw.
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
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        // The nested photo value is parsed by HeadshotUriList. A JSON null leaves
                        // Photo null without calling it.
                        photo = HeadshotUriList.DeserializeHeadshotUriList(property.Value);
                    }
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
                if (property.NameEquals("officeAddress"u8))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        // Here the office address is a nested object parsed by
                        // DirectoryAddressDetail, whereas WebPersonOperationalArea reads a
                        // property of the same name as a plain string.
                        officeAddress = DirectoryAddressDetail.DeserializeDirectoryAddressDetail(property.Value);
                    }
                    continue;
                }
            }
            // Arguments are passed in constructor order; the order of properties in the JSON does
            // not matter.
            return new KioskPerson(id, isPhotoPrivate, isEmailPrivate, lastName, firstName, middleName, displayName, netID, email, pvi, photo, title, officePhone, officeAddress);
        }
    }
}
