namespace GARROLIX.Events.Client.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class SeminarEventImage
    {
        /// <summary>
        /// Initializes a new instance of the SeminarEventImage class.
        /// </summary>
        public SeminarEventImage()
        {
            // All fields start as null. There is no link text, unlike the file types.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SeminarEventImage class.
        /// </summary>
        /// <param name="id">File ID.</param>
        /// <param name="filename">Assigned file name (if available).</param>
        /// <param name="mimeType">Assigned file MIME type (if
        /// available).</param>
        /// <param name="added">Date and time the resource was added.</param>
        public SeminarEventImage(int? id = default(int?), string filename = default(string), string mimeType = default(string), System.DateTime? added = default(System.DateTime?))
        {
            // Holds metadata only: there is no image data or address.
            Id = id;
            Filename = filename;
            MimeType = mimeType;
            Added = added;
            // Runs last.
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
        /// Gets date and time the resource was added.
        /// </summary>
        [JsonProperty(PropertyName = "added")]
        public System.DateTime? Added { get; set; }

    }
}
