namespace GARROLIX.Events.Client.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class SeminarEventDefaults
    {
        /// <summary>
        /// Initializes a new instance of the SeminarEventDefaults class.
        /// </summary>
        public SeminarEventDefaults()
        {
            // Leaves every default null. Callers must handle a seminar that has no default time or
            // location.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SeminarEventDefaults class.
        /// </summary>
        /// <param name="id">Associated seminar ID number.</param>
        /// <param name="startTime">Default start time as a string (eg. "8:15
        /// am").</param>
        /// <param name="endTime">Default end time as a string (eg. "9:15
        /// am").</param>
        /// <param name="location">Default seminar location.</param>
        public SeminarEventDefaults(int? id = default(int?), string startTime = default(string), string endTime = default(string), string location = default(string))
        {
            // Id is the associated seminar's number, not an id of the defaults record itself.
            Id = id;
            // The times are kept as free-form strings, for example "8:15 am". Nothing here parses
            // or checks them.
            StartTime = startTime;
            EndTime = endTime;
            Location = location;
            // Runs after all assignments.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets associated seminar ID number.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// Gets default start time as a string (eg. "8:15 am").
        /// </summary>
        [JsonProperty(PropertyName = "startTime")]
        public string StartTime { get; set; }

        /// <summary>
        /// Gets default end time as a string (eg. "9:15 am").
        /// </summary>
        [JsonProperty(PropertyName = "endTime")]
        public string EndTime { get; set; }

        /// <summary>
        /// Gets default seminar location.
        /// </summary>
        [JsonProperty(PropertyName = "location")]
        public string Location { get; set; }

    }
}
