namespace GARROLIX.Directory.Client.Models
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Directory Person Full Detail
    /// </summary>
    public class DirectoryPersonFullDetail
    {
        /// <summary>
        /// Initializes a new instance of the DirectoryPersonFullDetail class.
        /// </summary>
        public DirectoryPersonFullDetail() { }

        /// <summary>
        /// Initializes a new instance of the DirectoryPersonFullDetail class.
        /// </summary>
        /// <param name="officePhone">A list of office phone number. If empty, the Department
        /// mailing address should be used.</param>
        /// <param name="officeAddress">A list of office addresses. If empty, the Department
        /// mailing address should be used.</param>
        /// <param name="webGroup">The name of the web group if it is different than department.
        /// Okay for this to be null if the web group is the same as the department.</param>
        /// <param name="title">The title of the Faculty/Staff Member (e.g. Assistant
        /// Professor)</param>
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
        public DirectoryPersonFullDetail(IList<string> officePhone = default(IList<string>), IList<DirectoryAddressDetail> officeAddress = default(IList<DirectoryAddressDetail>), string webGroup = default(string), string title = default(string), int? id = default(int?), bool? isPhotoPrivate = default(bool?), bool? isEmailPrivate = default(bool?), string lastName = default(string), string firstName = default(string), string middleName = default(string), string displayName = default(string), string netID = default(string), string email = default(string), string pvi = default(string), HeadshotUriList photo = default(HeadshotUriList))
        {
            // Office phone entries are plain strings; an empty list means use the Department
            // mailing details.
            OfficePhone = officePhone;
            // Office addresses use the detail shape with the computed ToAddressBlock.
            OfficeAddress = officeAddress;
            // WebGroup may be null when it equals the department; null does not mean the person
            // has no group.
            WebGroup = webGroup;
            Title = title;
            // Id is the APMS employee id, not the NetID.
            Id = id;
            // When true, fetching Photo requires an authentication token.
            IsPhotoPrivate = isPhotoPrivate;
            // When true, only authorised users may see Email; the value may still be present in
            // the object.
            IsEmailPrivate = isEmailPrivate;
            LastName = lastName;
            FirstName = firstName;
            MiddleName = middleName;
            // DisplayName may include middle name and suffix; do not split it into parts.
            DisplayName = displayName;
            // NetID can be null or empty for employees without one, so it cannot serve as the
            // universal key.
            NetID = netID;
            Email = email;
            // Pvi does not change over time and works with Shibboleth or SAML identities, so use
            // it for stable matching.
            Pvi = pvi;
            // Photo links may be null or need authentication depending on IsPhotoPrivate.
            Photo = photo;
        }

        /// <summary>
        /// A list of office phone number. If empty, the Department mailing address should be
        /// used.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "officePhone")]
        public IList<string> OfficePhone { get; set; }

        /// <summary>
        /// A list of office addresses. If empty, the Department mailing address should be
        /// used.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "officeAddress")]
        public IList<DirectoryAddressDetail> OfficeAddress { get; set; }

        /// <summary>
        /// The name of the web group if it is different than department. Okay for this to be
        /// null if the web group is the same as the department.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "webGroup")]
        public string WebGroup { get; set; }

        /// <summary>
        /// The title of the Faculty/Staff Member (e.g. Assistant Professor)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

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
