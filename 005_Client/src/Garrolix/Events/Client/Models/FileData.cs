namespace GARROLIX.Events.Client.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class FileData
    {
        /// <summary>
        /// Initializes a new instance of the FileData class.
        /// </summary>
        public FileData()
        {
            // The parameterless constructor leaves all three fields null, so Validate fails until
            // they are set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the FileData class.
        /// </summary>
        /// <param name="filename">Filename to use for the downloaded file
        /// attachment (if available).</param>
        /// <param name="mimeType">Assigned file MIME type (if
        /// available).</param>
        /// <param name="data">Base64-encoded file data.</param>
        public FileData(string filename, string mimeType, byte[] data)
        {
            // The constructor does not check for null. Nulls are caught only when Validate runs.
            Filename = filename;
            MimeType = mimeType;
            // The array reference is stored, not copied. Newtonsoft.Json writes a byte[] as a
            // base64 string, which matches the documented wire format.
            Data = data;
            // Runs after all fields are assigned, so a custom initializer sees the final values.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets filename to use for the downloaded file attachment (if
        /// available).
        /// </summary>
        [JsonProperty(PropertyName = "filename")]
        public string Filename { get; set; }

        /// <summary>
        /// Gets or sets assigned file MIME type (if available).
        /// </summary>
        [JsonProperty(PropertyName = "mimeType")]
        public string MimeType { get; set; }

        /// <summary>
        /// Gets or sets base64-encoded file data.
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public byte[] Data { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="Microsoft.Rest.ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // All three fields are required. The checks run in this order, so only the first null
            // field found is reported.
            if (Filename == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Filename");
            }
            if (MimeType == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "MimeType");
            }
            // Only null is rejected. An empty array passes validation.
            if (Data == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Data");
            }
        }
    }
}
