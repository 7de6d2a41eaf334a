/*
 * Holds a shorter person record than DirectoryPersonPrivate: a title, one office phone and one
 * office address, plus the shared identity and photo properties. Newtonsoft.Json maps every
 * property to the camel-case key in its JsonProperty attribute and fills it through the
 * parameterless constructor and setters.
 */
using Newtonsoft.Json;

namespace GARROLIX.Directory.Client.Models
{
    public class KioskPerson
    {
        /// <summary>
        /// Initializes a new instance of the KioskPerson class.
        /// </summary>
        public KioskPerson() { }

        /// <summary>
        /// Initializes a new instance of the KioskPerson class.
        /// </summary>
        public KioskPerson(string title = default(string), string officePhone = default(string), DirectoryAddressDetail officeAddress = default(DirectoryAddressDetail), int? id = default(int?), bool? isPhotoPrivate = default(bool?), bool? isEmailPrivate = default(bool?), string lastName = default(string), string firstName = default(string), string middleName = default(string), string displayName = default(string), string netID = default(string), string email = default(string), string pvi = default(string), HeadshotUriList photo = default(HeadshotUriList))
        {
            // All parameters are optional and most are strings, so pass them by name to keep
            // values out of neighbouring properties.
            Title = title;
            OfficePhone = officePhone;
            OfficeAddress = officeAddress;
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
        }

        [JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        /// <summary>
        /// DirectoryPersonPrivate holds a list of strings under this same key, but here it is one
        /// string, so a payload with an array under officePhone makes Newtonsoft fail when reading
        /// this type.
        /// </summary>
        [JsonProperty(PropertyName = "officePhone")]
        public string OfficePhone { get; set; }

        /// <summary>
        /// Likewise a single DirectoryAddressDetail rather than the list DirectoryPersonPrivate
        /// holds.
        /// </summary>
        [JsonProperty(PropertyName = "officeAddress")]
        public DirectoryAddressDetail OfficeAddress { get; set; }

        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// Stored only, like IsEmailPrivate; nothing here clears Photo or Email when a flag is
        /// true.
        /// </summary>
        [JsonProperty(PropertyName = "isPhotoPrivate")]
        public bool? IsPhotoPrivate { get; set; }

        [JsonProperty(PropertyName = "isEmailPrivate")]
        public bool? IsEmailPrivate { get; set; }

        [JsonProperty(PropertyName = "lastName")]
        public string LastName { get; set; }

        [JsonProperty(PropertyName = "firstName")]
        public string FirstName { get; set; }

        [JsonProperty(PropertyName = "middleName")]
        public string MiddleName { get; set; }

        [JsonProperty(PropertyName = "displayName")]
        public string DisplayName { get; set; }

        [JsonProperty(PropertyName = "netID")]
        public string NetID { get; set; }

        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "pvi")]
        public string Pvi { get; set; }

        [JsonProperty(PropertyName = "photo")]
        public HeadshotUriList Photo { get; set; }
    }
}
