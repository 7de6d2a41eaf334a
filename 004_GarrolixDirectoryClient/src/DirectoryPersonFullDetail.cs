using System.Collections.Generic;
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Directory.Client
{
    /// <summary> Person Model for all information from other sources including directory information. </summary>
    public class DirectoryPersonFullDetail
    {
        /// <summary> Initializes a new instance of <see cref="DirectoryPersonFullDetail"/>. </summary>
        internal DirectoryPersonFullDetail()
        {
            // Both lists start empty instead of null, so they can always be enumerated.
            OfficePhone = new ChangeTrackingList<string>();
            OfficeAddress = new ChangeTrackingList<DirectoryAddressDetail>();
        }

        /// <summary> Initializes a new instance of <see cref="DirectoryPersonFullDetail"/>. </summary>
        /// <param name="id"> The id of the person. </param>
        /// <param name="isPhotoPrivate"> if true, the photo(s) should not be returned to the client. </param>
        /// <param name="isEmailPrivate"> if true, the email should not be included. </param>
        /// <param name="lastName"> The person's last name. </param>
        /// <param name="firstName"> The person's first name. </param>
        /// <param name="middleName"> The person's middle name. </param>
        /// <param name="displayName"> The person's display name. </param>
        /// <param name="netID"> The person's network credentials. </param>
        /// <param name="email"> The person's email. </param>
        /// <param name="pvi"> The person's unique identifier. </param>
        /// <param name="photo"> The person's headshot photo uri. </param>
        /// <param name="officePhone"> phone number list. </param>
        /// <param name="officeAddress"> Content specific to geographic regions including office and cubicle. </param>
        /// <param name="webGroup"> Deprecated by {officeAddress}. Geographic region string value. </param>
        /// <param name="title"> The person's organizational job title. </param>
        internal DirectoryPersonFullDetail(int? id, bool? isPhotoPrivate, bool? isEmailPrivate, string lastName, string firstName, string middleName, string displayName, string netID, string email, string pvi, HeadshotUriList photo, IReadOnlyList<string> officePhone, IReadOnlyList<DirectoryAddressDetail> officeAddress, string webGroup, string title)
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
            OfficePhone = officePhone;
            OfficeAddress = officeAddress;
            WebGroup = webGroup;
            Title = title;
        }

        /// <summary> The id of the person. </summary>
        public int? Id { get; }
        /// <summary> if true, the photo(s) should not be returned to the client. </summary>
        public bool? IsPhotoPrivate { get; }
        /// <summary> if true, the email should not be included. </summary>
        public bool? IsEmailPrivate { get; }
        /// <summary> The person's last name. </summary>
        public string LastName { get; }
        /// <summary> The person's first name. </summary>
        public string FirstName { get; }
        /// <summary> The person's middle name. </summary>
        public string MiddleName { get; }
        /// <summary> The person's display name. </summary>
        public string DisplayName { get; }
        /// <summary> The person's network credentials. </summary>
        public string NetID { get; }
        /// <summary> The person's email. </summary>
        public string Email { get; }
        /// <summary> The person's unique identifier. </summary>
        public string Pvi { get; }
        /// <summary> The person's headshot photo uri. </summary>
        public HeadshotUriList Photo { get; }
        /// <summary> phone number list. </summary>
        public IReadOnlyList<string> OfficePhone { get; }
        /// <summary> Content specific to geographic regions including office and cubicle. </summary>
        public IReadOnlyList<DirectoryAddressDetail> OfficeAddress { get; }
        /// <summary> Deprecated by {officeAddress}. Geographic region string value. </summary>
        public string WebGroup { get; }
        /// <summary> The person's organizational job title. </summary>
        public string Title { get; }

        /// <summary>
        /// Builds the full person record from one JSON object. A JSON null element returns null, so
        /// callers must check the result before use.
        /// </summary>
        internal static DirectoryPersonFullDetail DeserializeDirectoryPersonFullDetail(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            bool? isPhotoPrivate = default;
            bool? isEmailPrivate = default;
            string lastName = null;
            string firstName = null;
            string middleName = null;
            string displayName = null;
            string netID = null;
            string email = null;
            string pvi = null;
            HeadshotUriList photo = null;
            IReadOnlyList<string> officePhone = null;
            IReadOnlyList<DirectoryAddressDetail> officeAddress = null;
            string webGroup = null;
            string title = null;
            // Properties are matched by exact, case-sensitive name. Interests, onLeave and
            // mobilePhone are not read here, so if present they are ignored along with any other
            // unknown names.
            foreach (var property in element.EnumerateObject())
            {
                bool isNull = property.Value.ValueKind == JsonValueKind.Null;
                if (property.NameEquals("id"u8))
                {
                    if (!isNull)
                    {
                        // GetInt32 throws on non-numeric or out-of-range values. JSON null leaves
                        // Id unset.
                        id = property.Value.GetInt32();
                    }
                }
                else if (property.NameEquals("isPhotoPrivate"u8))
                {
                    if (!isNull)
                    {
                        // Only JSON true or false are accepted. A string value throws.
                        isPhotoPrivate = property.Value.GetBoolean();
                    }
                }
                else if (property.NameEquals("isEmailPrivate"u8))
                {
                    if (!isNull)
                    {
                        isEmailPrivate = property.Value.GetBoolean();
                    }
                }
                else if (property.NameEquals("lastName"u8))
                {
                    lastName = isNull ? null : property.Value.GetString();
                }
                else if (property.NameEquals("firstName"u8))
                {
                    firstName = isNull ? null : property.Value.GetString();
                }
                else if (property.NameEquals("middleName"u8))
                {
                    middleName = isNull ? null : property.Value.GetString();
                }
                else if (property.NameEquals("displayName"u8))
                {
                    displayName = isNull ? null : property.Value.GetString();
                }
                else if (property.NameEquals("netID"u8))
                {
                    netID = isNull ? null : property.Value.GetString();
                }
                else if (property.NameEquals("email"u8))
                {
                    email = isNull ? null : property.Value.GetString();
                }
                else if (property.NameEquals("pvi"u8))
                {
                    pvi = isNull ? null : property.Value.GetString();
                }
                else if (property.NameEquals("photo"u8))
                {
                    if (!isNull)
                    {
                        // The photo object is parsed by HeadshotUriList's reader. A null value
                        // leaves Photo null.
                        photo = HeadshotUriList.DeserializeHeadshotUriList(property.Value);
                    }
                }
                else if (property.NameEquals("officePhone"u8))
                {
                    if (!isNull)
                    {
                        // A fresh list is made per reply. An empty array gives an empty list, and
                        // JSON null entries become null strings.
                        List<string> phones = new List<string>();
                        foreach (var item in property.Value.EnumerateArray())
                        {
                            phones.Add(item.GetString());
                        }
                        officePhone = phones;
                    }
                }
                else if (property.NameEquals("officeAddress"u8))
                {
                    if (!isNull)
                    {
                        List<DirectoryAddressDetail> addresses = new List<DirectoryAddressDetail>();
                        foreach (var item in property.Value.EnumerateArray())
                        {
                            // Each address entry is read in array order. A malformed entry throws
                            // and no record is returned.
                            addresses.Add(DirectoryAddressDetail.DeserializeDirectoryAddressDetail(item));
                        }
                        officeAddress = addresses;
                    }
                }
                else if (property.NameEquals("webGroup"u8))
                {
                    webGroup = isNull ? null : property.Value.GetString();
                }
                else if (property.NameEquals("title"u8))
                {
                    title = isNull ? null : property.Value.GetString();
                }
            }
            // Missing or null phone and address arrays are replaced with empty
            // ChangeTrackingLists, so those two properties are never null. Unlike the listing
            // types, this record has no interests or onLeave fields.
            return new DirectoryPersonFullDetail(id, isPhotoPrivate, isEmailPrivate, lastName, firstName, middleName, displayName, netID, email, pvi, photo, officePhone ?? new ChangeTrackingList<string>(), officeAddress ?? new ChangeTrackingList<DirectoryAddressDetail>(), webGroup, title);
        }
    }
}
