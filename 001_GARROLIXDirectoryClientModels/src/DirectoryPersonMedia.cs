#nullable disable

using System.Collections.Generic;
using System.Text.Json;

namespace Garrolix.Directory.Client
{

    /// <summary>
    /// Directory Person Public Detail
    /// </summary>
    public class DirectoryPersonMedia
    {
        /// <summary>
        /// Initializes a new instance of the DirectoryPersonMedia class.
        /// </summary>
        public DirectoryPersonMedia() { }

        /// <summary>
        /// Initializes a new instance of the DirectoryPersonMedia class.
        /// </summary>
        /// <param name="officeAddress">Office address of person. May be null.</param>
        /// <param name="officePhone">Office phone of person. May be null.</param>
        /// <param name="title">Optional Title for persons. This title matches the primary title in HR.</param>
        /// <param name="media">A list of Media associated with this person in HR.</param>
        /// <param name="id">Employee ID (APMS Employee ID)</param>
        /// <param name="isPhotoPrivate">A flag if the photo is not currently public. If true,
        /// the authentication token is required to view the photo.</param>
        /// <param name="isEmailPrivate">If true, the employee has set their email address to
        /// private. Only authorized personel can see the email address in the directory API
        /// or on the web profile.</param>
        /// <param name="lastName">Last name of HR Faculty/Staff Member</param>
        /// <param name="firstName">First name of HR Faculty/Staff Member</param>
        /// <param name="middleName">Middle name (if provided) of HR Faculty/Staff Member</param>
        /// <param name="displayName">The full name of the HR Faculty/Staff Member (Preferrably
        /// FirstName MiddleName LastName/Suffix)</param>
        /// <param name="netID">The NetID. Note that not all employees have a netid (in which
        /// case it will be null or empty)</param>
        /// <param name="email">The email address of the employee</param>
        /// <param name="pvi">Persistent Verification ID. A non-changing identifier for the
        /// employee. Can be used with Shibboleth or SAML.</param>
        /// <param name="photo">Links to the headshot of the HR Faculty/Staff Member</param>
        public DirectoryPersonMedia(string officeAddress = default(string),  string officePhone = default(string), string title = default(string), IList<DirectoryMediaBrief> media = default(IList<DirectoryMediaBrief>), int? id = default(int?), bool? isPhotoPrivate = default(bool?), bool? isEmailPrivate = default(bool?), string lastName = default(string), string firstName = default(string), string middleName = default(string), string displayName = default(string), string netID = default(string), string email = default(string), string pvi = default(string), HeadshotUriList photo = default(HeadshotUriList))
        {
            // OfficeAddress is a single string here, unlike the list type in
            // DirectoryPersonFullDetail, and may be null.
            OfficeAddress = officeAddress;
            // OfficePhone is also a single nullable string rather than a list.
            OfficePhone = officePhone;
            // Title matches the HR primary title; other titles are not included.
            Title = title;
            // Media uses the brief form (id and description); it may be null when none is
            // assigned.
            Media = media;
            // Id is the APMS employee id and is separate from NetID and Pvi.
            Id = id;
            // A true photo flag means viewing requires the authentication token.
            IsPhotoPrivate = isPhotoPrivate;
            // Respect email privacy when rendering, even if Email is filled in.
            IsEmailPrivate = isEmailPrivate;
            LastName = lastName;
            FirstName = firstName;
            MiddleName = middleName;
            DisplayName = displayName;
            // NetID may be missing, so fall back to Id or Pvi to identify the person.
            NetID = netID;
            Email = email;
            // Pvi is the identifier that stays the same over time.
            Pvi = pvi;
            // Headshot links may be null.
            Photo = photo;
        }

        /// <summary> Initializes a new instance of DirectoryPersonMedia in the order the model factory passes its values. </summary>
        internal DirectoryPersonMedia(int? id, bool? isPhotoPrivate, bool? isEmailPrivate, string lastName, string firstName, string middleName, string displayName, string netID, string email, string pvi, HeadshotUriList photo, string officeAddress, string officePhone, string title, IList<DirectoryMediaBrief> media)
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
            Title = title;
            Media = media;
        }

        /// <summary>
        /// Office address of person. May be null.
        /// </summary>
        public string OfficeAddress { get; set; }

        /// <summary>
        /// Office phone of person. May be null.
        /// </summary>
        public string OfficePhone { get; set; }

        /// <summary>
        /// Optional Title for persons. This title matches the primary title in HR.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// What is the person's major focus of their work.
        /// </summary>
        public IList<DirectoryMediaBrief> Media { get; set; }
        
        /// <summary>
        /// Employee ID (APMS Employee ID)
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// A flag if the photo is not currently public. If true, the authentication token is
        /// required to view the photo.
        /// </summary>
        public bool? IsPhotoPrivate { get; set; }

        /// <summary>
        /// If true, the employee has set their email address to private. Only authorized
        /// personel can see the email address in the directory API or on the web profile.
        /// </summary>
        public bool? IsEmailPrivate { get; set; }

        /// <summary>
        /// Last name of HR Faculty/Staff Member
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// First name of HR Faculty/Staff Member
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Middle name (if provided) of HR Faculty/Staff Member
        /// </summary>
        public string MiddleName { get; set; }

        /// <summary>
        /// The full name of the HR Faculty/Staff Member (Preferrably FirstName MiddleName
        /// LastName/Suffix)
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// The NetID. Note that not all employees have a netid (in which case it will be null
        /// or empty)
        /// </summary>
        public string NetID { get; set; }

        /// <summary>
        /// The email address of the employee
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Persistent Verification ID. A non-changing identifier for the employee. Can be
        /// used with Shibboleth or SAML.
        /// </summary>
        public string Pvi { get; set; }

        /// <summary>
        /// Links to the headshot of the HR Faculty/Staff Member
        /// </summary>
        public HeadshotUriList Photo { get; set; }

        internal static DirectoryPersonMedia DeserializeDirectoryPersonMedia(JsonElement element)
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
            string title = default;
            IList<DirectoryMediaBrief> media = default;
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
                if (property.NameEquals("isPhotoPrivate"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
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
                        continue;
                    }
                    lastName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("firstName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    firstName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("middleName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    middleName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("displayName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    displayName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("netID"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    netID = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("email"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    email = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("pvi"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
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
                    photo = HeadshotUriList.DeserializeHeadshotUriList(property.Value);
                    continue;
                }
                if (property.NameEquals("officeAddress"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    officeAddress = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("officePhone"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    officePhone = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("title"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    title = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("media"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    List<DirectoryMediaBrief> array = new List<DirectoryMediaBrief>();
                    foreach (var item in property.Value.EnumerateArray())
                    {
                        array.Add(DirectoryMediaBrief.DeserializeDirectoryMediaBrief(item));
                    }
                    media = array;
                    continue;
                }
            }
            return new DirectoryPersonMedia(id, isPhotoPrivate, isEmailPrivate, lastName, firstName, middleName, displayName, netID, email, pvi, photo, officeAddress, officePhone, title, media);
        }
    }
}
