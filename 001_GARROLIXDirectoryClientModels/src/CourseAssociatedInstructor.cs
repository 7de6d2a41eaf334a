namespace GARROLIX.Directory.Client.Models
{
    /// <summary>
    /// An instructor associated with a course
    /// </summary>
    public class CourseAssociatedInstructor
    {
        /// <summary>
        /// Initializes a new instance of the CourseAssociatedInstructor class.
        /// </summary>
        public CourseAssociatedInstructor() { }

        /// <summary>
        /// Initializes a new instance of the CourseAssociatedInstructor class.
        /// </summary>
        /// <param name="id">Instructor ID</param>
        /// <param name="isPhotoPrivate">If true, the instructor has set their photo to
        /// private, if false, the photos are public even for unauthenticated users.</param>
        /// <param name="isEmailPrivate">If true, the instructor has opted to make their email
        /// address private.</param>
        /// <param name="lastName">Last name of instructor</param>
        /// <param name="firstName">First name of instructor</param>
        /// <param name="middleName">Middle name of instructor</param>
        /// <param name="displayName">The first and last name concatenated together with a
        /// space</param>
        /// <param name="netID">The NetID of the instructor</param>
        /// <param name="email">The email address of the instructor</param>
        /// <param name="pvi">The persistent verification ID of the instructor</param>
        /// <param name="photo">Links to the headshot of the HR Faculty/Staff Member</param>
        public CourseAssociatedInstructor(int? id = default(int?), bool? isPhotoPrivate = default(bool?), bool? isEmailPrivate = default(bool?), string lastName = default(string), string firstName = default(string), string middleName = default(string), string displayName = default(string), string netID = default(string), string email = default(string), string pvi = default(string), HeadshotUriList photo = default(HeadshotUriList))
        {
            // All fields are nullable so partial records deserialize; a missing JSON key leaves
            // the property null.
            Id = id;
            // A null privacy flag means the value was not sent, which is not the same as false.
            // Decide how to treat it before you show a photo.
            IsPhotoPrivate = isPhotoPrivate;
            // Same rule for email: check for true explicitly rather than relying on a default.
            IsEmailPrivate = isEmailPrivate;
            LastName = lastName;
            FirstName = firstName;
            MiddleName = middleName;
            // DisplayName is supplied by the service; it is not recomputed from the name parts
            // here, so changing FirstName leaves it stale.
            DisplayName = displayName;
            // NetID can be absent for some people, so do not assume it is set for lookups.
            NetID = netID;
            Email = email;
            // Pvi is kept as a string and passed through without checks.
            Pvi = pvi;
            // Photo may be null; its links can require authentication when IsPhotoPrivate is true.
            Photo = photo;
        }

        /// <summary>
        /// Instructor ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// If true, the instructor has set their photo to private, if false, the photos are
        /// public even for unauthenticated users.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "isPhotoPrivate")]
        public bool? IsPhotoPrivate { get; set; }

        /// <summary>
        /// If true, the instructor has opted to make their email address private.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "isEmailPrivate")]
        public bool? IsEmailPrivate { get; set; }

        /// <summary>
        /// Last name of instructor
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "lastName")]
        public string LastName { get; set; }

        /// <summary>
        /// First name of instructor
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "firstName")]
        public string FirstName { get; set; }

        /// <summary>
        /// Middle name of instructor
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "middleName")]
        public string MiddleName { get; set; }

        /// <summary>
        /// The first and last name concatenated together with a space
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "displayName")]
        public string DisplayName { get; set; }

        /// <summary>
        /// The NetID of the instructor
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "netID")]
        public string NetID { get; set; }

        /// <summary>
        /// The email address of the instructor
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        /// <summary>
        /// The persistent verification ID of the instructor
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
