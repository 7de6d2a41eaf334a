namespace GARROLIX.Directory.Client.Models
{
    /// <summary>
    /// Holds uri of the uploaded CV and other related information.
    /// </summary>
    public class CV
    {
        /// <summary>
        /// Initializes a new instance of the CV class.
        /// </summary>
        public CV() { }

        /// <summary>
        /// Initializes a new instance of the CV class.
        /// </summary>
        /// <param name="mimeType"></param>
        /// <param name="uri"></param>
        /// <param name="added"></param>
        public CV(string mimeType = default(string), string uri = default(string), System.DateTime? added = default(System.DateTime?))
        {
            // MimeType describes the stored file format; it is not checked against the file's
            // contents here.
            MimeType = mimeType;
            // Uri is a plain string and is not parsed or checked here.
            Uri = uri;
            // Added is nullable; if absent it stays null rather than DateTime.MinValue.
            Added = added;
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "mimeType")]
        public string MimeType { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "uri")]
        public string Uri { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "added")]
        public System.DateTime? Added { get; set; }

    }
}
