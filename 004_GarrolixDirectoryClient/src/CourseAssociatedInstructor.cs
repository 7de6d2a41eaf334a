namespace Garrolix.Directory.Client
{
    /// <summary> Event Instructor Information from Course. </summary>
    public partial class CourseAssociatedInstructor
    {
        /// <summary> Initializes a new instance of <see cref="CourseAssociatedInstructor"/>. </summary>
        internal CourseAssociatedInstructor() { }

        /// <summary> Initializes a new instance of <see cref="CourseAssociatedInstructor"/>. </summary>
        /// <param name="id"> Directory id for the instructor. </param>
        /// <param name="isPhotoPrivate"> Is photo private. </param>
        /// <param name="isEmailPrivate"> Is email private. </param>
        /// <param name="lastName"> Last name of instructor. </param>
        /// <param name="firstName"> First name of instructor. </param>
        /// <param name="middleName"> Middle name of instructor. </param>
        /// <param name="displayName"> Display name of instructor. </param>
        /// <param name="netID"> Directory NetID of instructor. </param>
        /// <param name="email"> Directory email of instructor. </param>
        /// <param name="pvi"> Directory PVI of instructor. </param>
        /// <param name="photo"> Associated photo uri list. </param>
        internal CourseAssociatedInstructor(int? id, bool? isPhotoPrivate, bool? isEmailPrivate, string lastName, string firstName, string middleName, string displayName, string netID, string email, string pvi, HeadshotUriList photo)
        {
            // Values are stored as given. Every field may be null when the service omitted it.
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

        /// <summary> Directory id for the instructor. </summary>
        public int? Id { get; }
        /// <summary> Is photo private. </summary>
        public bool? IsPhotoPrivate { get; }
        /// <summary> Is email private. </summary>
        public bool? IsEmailPrivate { get; }
        /// <summary> Last name of instructor. </summary>
        public string LastName { get; }
        /// <summary> First name of instructor. </summary>
        public string FirstName { get; }
        /// <summary> Middle name of instructor. </summary>
        public string MiddleName { get; }
        /// <summary> Display name of instructor. </summary>
        public string DisplayName { get; }
        /// <summary> Directory NetID of instructor. </summary>
        public string NetID { get; }
        /// <summary> Directory email of instructor. </summary>
        public string Email { get; }
        /// <summary> Directory PVI of instructor. </summary>
        public string Pvi { get; }
        /// <summary> Associated photo uri list. </summary>
        public HeadshotUriList Photo { get; }
    }
}
