namespace GARROLIX.Directory.Client.Models
{
    using Microsoft.Rest;

    /// <summary>
    /// Represent a CV resource as a file encoded in base64 along with a mimeType
    /// </summary>
    public class CVCreate
    {
        /// <summary>
        /// Initializes a new instance of the CVCreate class.
        /// </summary>
        public CVCreate() { }

        /// <summary>
        /// Initializes a new instance of the CVCreate class.
        /// </summary>
        /// <param name="file"></param>
        public CVCreate(FileUpload file)
        {
            // No validation runs in the constructor; call Validate before sending.
            File = file;
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "file")]
        public FileUpload File { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="Microsoft.Rest.ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (File == null)
            {
                // A CV upload needs a file, so a null File fails immediately with a
                // ValidationException that names "File".
                throw new ValidationException(ValidationRules.CannotBeNull, "File");
            }
            // After the throw above, File is always non-null here, so this check never skips the
            // nested validation.
            if (File != null)
            {
                // Delegates to FileUpload so its own required fields are enforced as well.
                File.Validate();
            }
        }
    }
}
