namespace GARROLIX.Events.Client.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class SeminarEventFileDetails
    {
        /// <summary>
        /// Initializes a new instance of the SeminarEventFileDetails class.
        /// </summary>
        public SeminarEventFileDetails()
        {
            // Used for deserialization. Any field may stay null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SeminarEventFileDetails class.
        /// </summary>
        /// <param name="id">File ID.</param>
        /// <param name="linkText">Link text used to display the file to
        /// users.</param>
        /// <param name="filename">Assigned file name (if available).</param>
        /// <param name="mimeType">Assigned file MIME type (if
        /// available).</param>
        /// <param name="uri">File download URI.</param>
        /// <param name="added">Date and time the resource was added.</param>
        public SeminarEventFileDetails(int? id = default(int?), string linkText = default(string), string filename = default(string), string mimeType = default(string), string uri = default(string), System.DateTime? added = default(System.DateTime?))
        {
            // Adds Uri on top of the SeminarEventFile fields. The Uri is a string and is not
            // checked as a URI.
            Id = id;
            LinkText = linkText;
            Filename = filename;
            MimeType = mimeType;
            // Kept exactly as received, whether absolute or relative.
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
        /// Gets link text used to display the file to users.
        /// </summary>
        [JsonProperty(PropertyName = "linkText")]
        public string LinkText { get; set; }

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
