using System.Collections.Generic;
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Directory.Client
{
    /// <summary> Model for the information about a person in the directory for other employees to see including the person's private information. </summary>
    public class DirectoryListingPrivate
    {
        /// <summary> Initializes a new instance of <see cref="DirectoryListingPrivate"/>. </summary>
        internal DirectoryListingPrivate()
        {
            // Both lists start empty rather than null, the same as on DirectoryListing, so
            // enumeration needs no null check.
            OfficePhone = new ChangeTrackingList<string>();
            OfficeAddress = new ChangeTrackingList<DirectoryAddressDetail>();
        }

        /// <summary> Initializes a new instance of <see cref="DirectoryListingPrivate"/>. </summary>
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
        /// <param name="interests"> Personal information self reported by the person, special interests, hobbies, sports...etc. </param>
        /// <param name="onLeave"> boolean value if the person is currently on leave. </param>
        /// <param name="officePhone"> phone number list. </param>
        /// <param name="officeAddress"> Content specific to geographic regions including office and cubicle. </param>
        /// <param name="webGroup"> Deprecated by {officeAddress}. Geographic region string value. </param>
        /// <param name="title"> The person's organizational job title. </param>
        /// <param name="mobilePhone"> The person's mobile phone number. </param>
        internal DirectoryListingPrivate(int? id, bool? isPhotoPrivate, bool? isEmailPrivate, string lastName, string firstName, string middleName, string displayName, string netID, string email, string pvi, HeadshotUriList photo, string interests, string onLeave, IReadOnlyList<string> officePhone, IReadOnlyList<DirectoryAddressDetail> officeAddress, string webGroup, string title, string mobilePhone)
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
            Interests = interests;
            OnLeave = onLeave;
            OfficePhone = officePhone;
            OfficeAddress = officeAddress;
            WebGroup = webGroup;
            Title = title;
            MobilePhone = mobilePhone;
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
        /// <summary> Personal information self reported by the person, special interests, hobbies, sports...etc. </summary>
        public string Interests { get; }
        /// <summary> boolean value if the person is currently on leave. </summary>
        public string OnLeave { get; }
        /// <summary> phone number list. </summary>
        public IReadOnlyList<string> OfficePhone { get; }
        /// <summary> Content specific to geographic regions including office and cubicle. </summary>
        public IReadOnlyList<DirectoryAddressDetail> OfficeAddress { get; }
        /// <summary> Deprecated by {officeAddress}. Geographic region string value. </summary>
        public string WebGroup { get; }
        /// <summary> The person's organizational job title. </summary>
        public string Title { get; }
        /// <summary> The person's mobile phone number. </summary>
        public string MobilePhone { get; }

        /// <summary>
        /// Reads the private variant of a listing, which adds mobilePhone to the DirectoryListing
        /// fields. A JSON null element returns null. The same rules apply: unknown properties are
        /// ignored, and JSON null leaves a field unset.
        /// </summary>
        internal static DirectoryListingPrivate DeserializeDirectoryListingPrivate(JsonElement element)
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
            string interests = null;
            string onLeave = null;
            IReadOnlyList<string> officePhone = null;
            IReadOnlyList<DirectoryAddressDetail> officeAddress = null;
            string webGroup = null;
            string title = null;
            string mobilePhone = null;
            // Matching is by exact, case-sensitive UTF-8 name, so a property named "MobilePhone"
            // would be ignored. When a name repeats, the last occurrence wins.
            foreach (var property in element.EnumerateObject())
            {
                bool isNull = property.Value.ValueKind == JsonValueKind.Null;
                if (property.NameEquals("id"u8))
                {
                    if (!isNull)
                    {
                        // GetInt32 throws on a non-numeric value or one outside the int range,
                        // which aborts the whole read.
                        id = property.Value.GetInt32();
                    }
                }
                else if (property.NameEquals("isPhotoPrivate"u8))
                {
                    if (!isNull)
                    {
                        // Only JSON true or false are accepted here. A quoted boolean throws.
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
                        photo = HeadshotUriList.DeserializeHeadshotUriList(property.Value);
                    }
                }
                else if (property.NameEquals("interests"u8))
                {
                    interests = isNull ? null : property.Value.GetString();
                }
                else if (property.NameEquals("onLeave"u8))
                {
                    // OnLeave is stored as a string, so a JSON boolean in this property throws
                    // from GetString.
                    onLeave = isNull ? null : property.Value.GetString();
                }
                else if (property.NameEquals("officePhone"u8))
                {
                    if (!isNull)
                    {
                        // A new list is built for each reply. An empty array yields an empty list,
                        // and null entries are kept as null strings.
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
                            // Address entries are parsed one by one. A malformed entry throws and
                            // no listing is returned.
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
                else if (property.NameEquals("mobilePhone"u8))
                {
                    // mobilePhone is the only field this type adds. It stays null when the reply
                    // leaves it out.
                    mobilePhone = isNull ? null : property.Value.GetString();
                }
            }
            // Absent or null phone and address arrays become empty ChangeTrackingLists, so these
            // two properties are never null after deserialization. MobilePhone and the other
            // scalars stay null when missing.
            return new DirectoryListingPrivate(id, isPhotoPrivate, isEmailPrivate, lastName, firstName, middleName, displayName, netID, email, pvi, photo, interests, onLeave, officePhone ?? new ChangeTrackingList<string>(), officeAddress ?? new ChangeTrackingList<DirectoryAddressDetail>(), webGroup, title, mobilePhone);
        }
    }
}
