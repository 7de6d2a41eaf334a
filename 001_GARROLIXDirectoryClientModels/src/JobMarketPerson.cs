/*
 * Holds one person's job-market listing: fields, paper title and link, and advisors. These are
 * followed by the identity and photo properties that KioskPerson and DirectoryPersonPrivate also
 * carry under the same JSON keys. Newtonsoft.Json creates it with the parameterless constructor
 * and sets each property by the key in its JsonProperty attribute.
 */
using Newtonsoft.Json;

namespace GARROLIX.Directory.Client.Models
{
    public class JobMarketPerson
    {
        /// <summary>
        /// Initializes a new instance of the JobMarketPerson class.
        /// </summary>
        public JobMarketPerson() { }

        /// <summary>
        /// Initializes a new instance of the JobMarketPerson class.
        /// </summary>
        public JobMarketPerson(string fields = default(string), string jobMarketPaperTitle = default(string), string jobMarketPaperLink = default(string), string advisors = default(string), int? id = default(int?), bool? isPhotoPrivate = default(bool?), bool? isEmailPrivate = default(bool?), string lastName = default(string), string firstName = default(string), string middleName = default(string), string displayName = default(string), string netID = default(string), string email = default(string), string pvi = default(string), HeadshotUriList photo = default(HeadshotUriList))
        {
            // The job-market values come first and the shared identity values after, all optional;
            // since most are strings, named arguments keep a swapped pair from compiling into
            // wrong fields.
            Fields = fields;
            JobMarketPaperTitle = jobMarketPaperTitle;
            JobMarketPaperLink = jobMarketPaperLink;
            Advisors = advisors;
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

        /// <summary>
        /// A single string, as is Advisors; splitting it into separate entries is left to the
        /// caller.
        /// </summary>
        [JsonProperty(PropertyName = "fields")]
        public string Fields { get; set; }

        [JsonProperty(PropertyName = "jobMarketPaperTitle")]
        public string JobMarketPaperTitle { get; set; }

        /// <summary>
        /// Kept as a string, not a Uri, so no link validation happens on load.
        /// </summary>
        [JsonProperty(PropertyName = "jobMarketPaperLink")]
        public string JobMarketPaperLink { get; set; }

        [JsonProperty(PropertyName = "advisors")]
        public string Advisors { get; set; }

        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// The privacy flags are stored only; the record still carries Email and Photo when they
        /// are true, so withholding those values falls to the code that shows the record.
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

        /// <summary>
        /// A nested HeadshotUriList object, null when the key is absent or null.
        /// </summary>
        [JsonProperty(PropertyName = "photo")]
        public HeadshotUriList Photo { get; set; }
    }
}
