/*
 * Describes one graduate's listing entry as plain settable properties that Newtonsoft.Json maps to
 * and from camel-case JSON keys through JsonProperty attributes. The parameterless constructor
 * lets Newtonsoft create an empty instance and fill it through the setters; the long constructor
 * is for code that builds an entry by hand. The class checks and derives nothing, so every
 * property holds whatever the payload or caller supplied, including null.
 */
using Newtonsoft.Json;

namespace GARROLIX.Directory.Client.Models
{
    /// <summary>
    /// GraduateFullDetail repeats these properties under the same keys but does not inherit from
    /// this class, so a field added here is not added there.
    /// </summary>
    public class Graduate
    {
        /// <summary>
        /// Initializes a new instance of the Graduate class.
        /// </summary>
        public Graduate() { }

        /// <summary>
        /// Initializes a new instance of the Graduate class.
        /// </summary>
        public Graduate(int? id = default(int?), string firstName = default(string), string lastName = default(string), string middleName = default(string), int? levelId = default(int?), string degree = default(string), string hometownCity = default(string), string hometownState = default(string), string message = default(string), string awards = default(string), string career = default(string), string personalStatement = default(string), string pvi = default(string), string bio = default(string), string listingTerm = default(string), string graduatingTerm = default(string), string degreeSecond = default(string), string certificateOne = default(string), string certificateTwo = default(string), string phdMajor = default(string), string phdMinor = default(string), string phdDissertation = default(string), string phdUndergrad = default(string), string uwScholarships = default(string), string otherScholarships = default(string), string uwGradSupport = default(string), string email = default(string), string linkedIn = default(string), string facebook = default(string), string twitter = default(string), string personalUrl = default(string), string anotherUrl = default(string))
        {
            // All parameters are optional and most are strings, so named arguments are the safe
            // way to call this. A positional call that gets the order wrong, such as swapping
            // firstName and lastName, compiles and stores each value in the other's property.
            Id = id;
            FirstName = firstName;
            LastName = lastName;
            MiddleName = middleName;
            LevelId = levelId;
            Degree = degree;
            HometownCity = hometownCity;
            HometownState = hometownState;
            Message = message;
            Awards = awards;
            Career = career;
            PersonalStatement = personalStatement;
            Pvi = pvi;
            Bio = bio;
            ListingTerm = listingTerm;
            GraduatingTerm = graduatingTerm;
            DegreeSecond = degreeSecond;
            CertificateOne = certificateOne;
            CertificateTwo = certificateTwo;
            PhdMajor = phdMajor;
            PhdMinor = phdMinor;
            PhdDissertation = phdDissertation;
            PhdUndergrad = phdUndergrad;
            UwScholarships = uwScholarships;
            OtherScholarships = otherScholarships;
            UwGradSupport = uwGradSupport;
            Email = email;
            LinkedIn = linkedIn;
            Facebook = facebook;
            Twitter = twitter;
            PersonalUrl = personalUrl;
            AnotherUrl = anotherUrl;
        }

        /// <summary>
        /// The JsonProperty name, not the C# name, is the key written and looked up, so renaming a
        /// property keeps the wire format while editing the attribute string changes the key.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        [JsonProperty(PropertyName = "firstName")]
        public string FirstName { get; set; }

        [JsonProperty(PropertyName = "lastName")]
        public string LastName { get; set; }

        [JsonProperty(PropertyName = "middleName")]
        public string MiddleName { get; set; }

        /// <summary>
        /// Nullable so that a missing or null key stays distinct from a level of 0.
        /// </summary>
        [JsonProperty(PropertyName = "levelId")]
        public int? LevelId { get; set; }

        [JsonProperty(PropertyName = "degree")]
        public string Degree { get; set; }

        [JsonProperty(PropertyName = "hometownCity")]
        public string HometownCity { get; set; }

        [JsonProperty(PropertyName = "hometownState")]
        public string HometownState { get; set; }

        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }

        [JsonProperty(PropertyName = "awards")]
        public string Awards { get; set; }

        [JsonProperty(PropertyName = "career")]
        public string Career { get; set; }

        [JsonProperty(PropertyName = "personalStatement")]
        public string PersonalStatement { get; set; }

        [JsonProperty(PropertyName = "pvi")]
        public string Pvi { get; set; }

        [JsonProperty(PropertyName = "bio")]
        public string Bio { get; set; }

        /// <summary>
        /// Both terms are free strings; nothing here parses them or compares ListingTerm with
        /// GraduatingTerm.
        /// </summary>
        [JsonProperty(PropertyName = "listingTerm")]
        public string ListingTerm { get; set; }

        [JsonProperty(PropertyName = "graduatingTerm")]
        public string GraduatingTerm { get; set; }

        [JsonProperty(PropertyName = "degreeSecond")]
        public string DegreeSecond { get; set; }

        [JsonProperty(PropertyName = "certificateOne")]
        public string CertificateOne { get; set; }

        [JsonProperty(PropertyName = "certificateTwo")]
        public string CertificateTwo { get; set; }

        [JsonProperty(PropertyName = "phdMajor")]
        public string PhdMajor { get; set; }

        [JsonProperty(PropertyName = "phdMinor")]
        public string PhdMinor { get; set; }

        [JsonProperty(PropertyName = "phdDissertation")]
        public string PhdDissertation { get; set; }

        [JsonProperty(PropertyName = "phdUndergrad")]
        public string PhdUndergrad { get; set; }

        [JsonProperty(PropertyName = "uwScholarships")]
        public string UwScholarships { get; set; }

        [JsonProperty(PropertyName = "otherScholarships")]
        public string OtherScholarships { get; set; }

        [JsonProperty(PropertyName = "uwGradSupport")]
        public string UwGradSupport { get; set; }

        /// <summary>
        /// Stored as given, with no format check.
        /// </summary>
        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "linkedIn")]
        public string LinkedIn { get; set; }

        [JsonProperty(PropertyName = "facebook")]
        public string Facebook { get; set; }

        [JsonProperty(PropertyName = "twitter")]
        public string Twitter { get; set; }

        /// <summary>
        /// Both URL fields are plain strings, not Uri, so malformed values load without error and
        /// validating them is left to the caller.
        /// </summary>
        [JsonProperty(PropertyName = "personalUrl")]
        public string PersonalUrl { get; set; }

        [JsonProperty(PropertyName = "anotherUrl")]
        public string AnotherUrl { get; set; }
    }
}
