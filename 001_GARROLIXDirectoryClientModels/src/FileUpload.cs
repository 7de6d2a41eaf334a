using Microsoft.Rest;
using Newtonsoft.Json;

namespace GARROLIX.Directory.Client.Models
{
    /// <summary>
    /// Upload payload whose three fields are required; the parameterless constructor leaves them
    /// null, so Validate must be called before sending.
    /// </summary>
    public class FileUpload
    {
        /// <summary>
        /// Initializes a new instance of the FileUpload class.
        /// </summary>
        public FileUpload() { }

        /// <summary>
        /// Initializes a new instance of the FileUpload class.
        /// </summary>
        public FileUpload(string fileName, string mimeType, byte[] data)
        {
            // No checks happen here; a null argument is accepted and only rejected later by
            // Validate.
            FileName = fileName;
            MimeType = mimeType;
            Data = data;
        }

        [JsonProperty(PropertyName = "fileName")]
        public string FileName { get; set; }

        [JsonProperty(PropertyName = "mimeType")]
        public string MimeType { get; set; }

        /// <summary>
        /// Newtonsoft.Json writes a byte array as a base64 string.
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public byte[] Data { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Checks run in field order and stop at the first null, so the exception names only
            // one missing field. Empty strings and a zero-length array pass.
            if (FileName == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "FileName");
            }
            if (MimeType == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "MimeType");
            }
            if (Data == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Data");
            }
        }
    }
}
