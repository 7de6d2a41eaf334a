namespace GARROLIX.Events.Client.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class SeminarDetails
    {
        /// <summary>
        /// Initializes a new instance of the SeminarDetails class.
        /// </summary>
        public SeminarDetails()
        {
            // Objects created for deserialization start with every field null. Values appear only
            // for the keys present in the JSON.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SeminarDetails class.
        /// </summary>
        /// <param name="id">Seminar ID number.</param>
        /// <param name="title">Seminar title.</param>
        /// <param name="shortTitle">Seminar shortened title (or
        /// abbreviation).</param>
        /// <param name="slug">Seminar slug (or URI).</param>
        /// <param name="sortIndex">Assigned order for this resource. Defaults
        /// to 0. Resources are sorted in ascending order of sortIndex and
        /// addition to the collection.</param>
        /// <param name="organizerFirstName">First name of seminar
        /// organizer.</param>
        /// <param name="organizerLastName">Last name of seminar
        /// organizer.</param>
        /// <param name="organizerEmail">Email of seminar
        /// organizer.</param>
        /// <param name="organizerOfficePhone">Office phone number of seminar
        /// organizer (or alternatively a phone number to be listed for the
        /// seminar).</param>
        public SeminarDetails(int? id = default(int?), string title = default(string), string shortTitle = default(string), string slug = default(string), int? sortIndex = default(int?), string organizerFirstName = default(string), string organizerLastName = default(string), string organizerEmail = default(string), string organizerOfficePhone = default(string))
        {
            // Every parameter is optional and nullable, so a partially filled response produces
            // nulls here rather than errors.
            Id = id;
            Title = title;
            ShortTitle = shortTitle;
            Slug = slug;
            // A missing sortIndex stays null. The documented default of 0 is applied by the
            // service, not by this client.
            SortIndex = sortIndex;
            OrganizerFirstName = organizerFirstName;
            OrganizerLastName = organizerLastName;
            OrganizerEmail = organizerEmail;
            OrganizerOfficePhone = organizerOfficePhone;
            // Custom initialization runs last and can override the assigned values.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets seminar ID number.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// Gets seminar title.
        /// </summary>
        [JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        /// <summary>
        /// Gets seminar shortened title (or abbreviation).
        /// </summary>
        [JsonProperty(PropertyName = "shortTitle")]
        public string ShortTitle { get; set; }

        /// <summary>
        /// Gets seminar slug (or URI).
        /// </summary>
        [JsonProperty(PropertyName = "slug")]
        public string Slug { get; set; }

        /// <summary>
        /// Gets assigned order for this resource. Defaults to 0. Resources are
        /// sorted in ascending order of sortIndex and addition to the
        /// collection.
        /// </summary>
        [JsonProperty(PropertyName = "sortIndex")]
        public int? SortIndex { get; set; }

        /// <summary>
        /// Gets first name of seminar organizer.
        /// </summary>
        [JsonProperty(PropertyName = "organizerFirstName")]
        public string OrganizerFirstName { get; set; }

        /// <summary>
        /// Gets last name of seminar organizer.
        /// </summary>
        [JsonProperty(PropertyName = "organizerLastName")]
        public string OrganizerLastName { get; set; }

        /// <summary>
        /// Gets email of seminar organizer.
        /// </summary>
        [JsonProperty(PropertyName = "organizerEmail")]
        public string OrganizerEmail { get; set; }

        /// <summary>
        /// Gets office phone number of seminar organizer (or alternatively a
        /// phone number to be listed for the seminar).
        /// </summary>
        [JsonProperty(PropertyName = "organizerOfficePhone")]
        public string OrganizerOfficePhone { get; set; }

    }
}
