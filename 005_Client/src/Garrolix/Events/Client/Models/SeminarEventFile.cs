namespace GARROLIX.Events.Client.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class SeminarEventFile
    {
        /// <summary>
        /// Initializes a new instance of the SeminarEventFile class.
        /// </summary>
        public SeminarEventFile()
        {
            // All fields start as null. This type describes a file stored on the server and has no
            // Validate method.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SeminarEventFile class.
        /// </summary>
        /// <param name="id">File ID.</param>
        /// <param name="linkText">Link text used to display the file to
        /// users.</param>
        /// <param name="filename">Assigned file name (if available).</param>
        /// <param name="mimeType">Assigned file MIME type (if
        /// available).</param>
        /// <param name="added">Date and time the resource was added.</param>
        public SeminarEventFile(int? id = default(int?), string linkText = default(string), string filename = default(string), string mimeType = default(string), System.DateTime? added = default(System.DateTime?))
        {
            // Metadata only: there is no Data or Uri field. The file contents must be fetched
            // separately.
            Id = id;
            LinkText = linkText;
            Filename = filename;
            MimeType = mimeType;
            Added = added;
            // Runs after the assignments.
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
        /// Gets date and time the resource was added.
        /// </summary>
        [JsonProperty(PropertyName = "added")]
        public System.DateTime? Added { get; set; }

    }
}
