namespace GARROLIX.Directory.Client.Models
{
    using System.Collections;
    using System.Collections.Generic;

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

        /// <summary>
        /// Office address of person. May be null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "officeAddress")]
        public string OfficeAddress { get; set; }

        /// <summary>
        /// Office phone of person. May be null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "officePhone")]
        public string OfficePhone { get; set; }

        /// <summary>
        /// Optional Title for persons. This title matches the primary title in HR.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        /// <summary>
        /// What is the person's major focus of their work.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "media")]
        public IList<DirectoryMediaBrief> Media { get; set; }
        
        /// <summary>
        /// Employee ID (APMS Employee ID)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// A flag if the photo is not currently public. If true, the authentication token is
        /// required to view the photo.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "isPhotoPrivate")]
        public bool? IsPhotoPrivate { get; set; }

        /// <summary>
        /// If true, the employee has set their email address to private. Only authorized
        /// personel can see the email address in the directory API or on the web profile.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "isEmailPrivate")]
        public bool? IsEmailPrivate { get; set; }

        /// <summary>
        /// Last name of HR Faculty/Staff Member
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "lastName")]
        public string LastName { get; set; }

        /// <summary>
        /// First name of HR Faculty/Staff Member
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "firstName")]
        public string FirstName { get; set; }

        /// <summary>
        /// Middle name (if provided) of HR Faculty/Staff Member
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "middleName")]
        public string MiddleName { get; set; }

        /// <summary>
        /// The full name of the HR Faculty/Staff Member (Preferrably FirstName MiddleName
        /// LastName/Suffix)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "displayName")]
        public string DisplayName { get; set; }

        /// <summary>
        /// The NetID. Note that not all employees have a netid (in which case it will be null
        /// or empty)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "netID")]
        public string NetID { get; set; }

        /// <summary>
        /// The email address of the employee
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        /// <summary>
        /// Persistent Verification ID. A non-changing identifier for the employee. Can be
        /// used with Shibboleth or SAML.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "pvi")]
        public string Pvi { get; set; }

        /// <summary>
        /// Links to the headshot of the HR Faculty/Staff Member
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "photo")]
        public HeadshotUriList Photo { get; set; }
    }
}
