/*
 * Describes a graduate's entry in full: the same properties as Graduate under the same JSON keys,
 * plus photo URL and dimensions, level description and sort index, and a slug. Newtonsoft.Json
 * fills it through the parameterless constructor and the setters, matching keys from the
 * JsonProperty attributes. The shared keys are identical and Newtonsoft ignores unknown members by
 * default. So a Graduate payload deserializes into this type with the extra fields left null, and
 * this type's payload loads into Graduate with the extras dropped.
 */
using Newtonsoft.Json;

namespace GARROLIX.Directory.Client.Models
{
    /// <summary>
    /// A separate class rather than a subclass of Graduate, so each shared field must be kept in
    /// step by hand, both in the property list and in the constructor.
    /// </summary>
    public class GraduateFullDetail
    {
        /// <summary>
        /// Initializes a new instance of the GraduateFullDetail class.
        /// </summary>
        public GraduateFullDetail() { }

        /// <summary>
        /// Initializes a new instance of the GraduateFullDetail class.
        /// </summary>
        public GraduateFullDetail(int? id = default(int?), string firstName = default(string), string lastName = default(string), string middleName = default(string), int? levelId = default(int?), string degree = default(string), string hometownCity = default(string), string hometownState = default(string), string photoUrl = default(string), int? photoWidth = default(int?), int? photoHeight = default(int?), string message = default(string), string awards = default(string), string career = default(string), string personalStatement = default(string), string pvi = default(string), string bio = default(string), string listingTerm = default(string), string graduatingTerm = default(string), string degreeSecond = default(string), string certificateOne = default(string), string certificateTwo = default(string), string phdMajor = default(string), string phdMinor = default(string), string phdDissertation = default(string), string phdUndergrad = default(string), string uwScholarships = default(string), string otherScholarships = default(string), string uwGradSupport = default(string), string email = default(string), string linkedIn = default(string), string facebook = default(string), string twitter = default(string), string personalUrl = default(string), string anotherUrl = default(string), string levelDescription = default(string), int? levelSortIndex = default(int?), string slug = default(string))
        {
            // Use named arguments here: the photo parameters sit between hometownState and
            // message, and the level fields and slug come last. A positional argument list copied
            // from Graduate's constructor would therefore shift values into the wrong properties.
            Id = id;
            FirstName = firstName;
            LastName = lastName;
            MiddleName = middleName;
            LevelId = levelId;
            Degree = degree;
            HometownCity = hometownCity;
            HometownState = hometownState;
            PhotoUrl = photoUrl;
            PhotoWidth = photoWidth;
            PhotoHeight = photoHeight;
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
            LevelDescription = levelDescription;
            LevelSortIndex = levelSortIndex;
            Slug = slug;
        }

        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        [JsonProperty(PropertyName = "firstName")]
        public string FirstName { get; set; }

        [JsonProperty(PropertyName = "lastName")]
        public string LastName { get; set; }

        [JsonProperty(PropertyName = "middleName")]
        public string MiddleName { get; set; }

        [JsonProperty(PropertyName = "levelId")]
        public int? LevelId { get; set; }

        [JsonProperty(PropertyName = "degree")]
        public string Degree { get; set; }

        [JsonProperty(PropertyName = "hometownCity")]
        public string HometownCity { get; set; }

        [JsonProperty(PropertyName = "hometownState")]
        public string HometownState { get; set; }

        /// <summary>
        /// The photo URL, width and height are independent nullable values; nothing ties PhotoWidth
        /// or PhotoHeight to PhotoUrl, so any of the three may be set while the others are null.
        /// </summary>
        [JsonProperty(PropertyName = "photoUrl")]
        public string PhotoUrl { get; set; }

        /// <summary>
        /// A missing or null key leaves this null rather than 0, so code deriving a ratio must
        /// check both dimensions first: width 400 with height null gives no ratio.
        /// </summary>
        [JsonProperty(PropertyName = "photoWidth")]
        public int? PhotoWidth { get; set; }

        [JsonProperty(PropertyName = "photoHeight")]
        public int? PhotoHeight { get; set; }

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

        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "linkedIn")]
        public string LinkedIn { get; set; }

        [JsonProperty(PropertyName = "facebook")]
        public string Facebook { get; set; }

        [JsonProperty(PropertyName = "twitter")]
        public string Twitter { get; set; }

        [JsonProperty(PropertyName = "personalUrl")]
        public string PersonalUrl { get; set; }

        [JsonProperty(PropertyName = "anotherUrl")]
        public string AnotherUrl { get; set; }

        /// <summary>
        /// LevelId names the level while LevelDescription and LevelSortIndex describe it; nothing
        /// in the class checks that the three agree.
        /// </summary>
        [JsonProperty(PropertyName = "levelDescription")]
        public string LevelDescription { get; set; }

        /// <summary>
        /// Nullable, so an unset index stays distinct from 0; this class neither sorts nor compares
        /// by it.
        /// </summary>
        [JsonProperty(PropertyName = "levelSortIndex")]
        public int? LevelSortIndex { get; set; }

        /// <summary>
        /// A plain string with no format rule applied; the class neither builds it from the name
        /// nor checks it for uniqueness.
        /// </summary>
        [JsonProperty(PropertyName = "slug")]
        public string Slug { get; set; }
    }
}
