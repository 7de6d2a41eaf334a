namespace GARROLIX.Events.Client.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class SeminarEventImageDetails
    {
        /// <summary>
        /// Initializes a new instance of the SeminarEventImageDetails class.
        /// </summary>
        public SeminarEventImageDetails()
        {
            // Used for deserialization. Any field may be null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SeminarEventImageDetails class.
        /// </summary>
        /// <param name="id">File ID.</param>
        /// <param name="filename">Assigned file name (if available).</param>
        /// <param name="mimeType">Assigned file MIME type (if
        /// available).</param>
        /// <param name="uri">File download URI.</param>
        /// <param name="added">Date and time the resource was added.</param>
        public SeminarEventImageDetails(int? id = default(int?), string filename = default(string), string mimeType = default(string), string uri = default(string), System.DateTime? added = default(System.DateTime?))
        {
            // Same as SeminarEventImage, with a download Uri added.
            Id = id;
            Filename = filename;
            MimeType = mimeType;
            // The raw string is stored without any parsing.
            Uri = uri;
            Added = added;
            // Runs after all assignments.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets file ID.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// Gets assigned file name (if available).
        /// </summary>
        [JsonProperty(PropertyName = "filename")]
        public string Filename { get; set; }

        /// <summary>
        /// Gets assigned file MIME type (if available).
        /// </summary>
        [JsonProperty(PropertyName = "mimeType")]
        public string MimeType { get; set; }

        /// <summary>
        /// Gets file download URI.
        /// </summary>
        [JsonProperty(PropertyName = "uri")]
        public string Uri { get; set; }

        /// <summary>
        /// Gets date and time the resource was added.
        /// </summary>
        [JsonProperty(PropertyName = "added")]
        public System.DateTime? Added { get; set; }

    }
}
