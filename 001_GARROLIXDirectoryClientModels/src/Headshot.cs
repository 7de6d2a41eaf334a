using Newtonsoft.Json;
using System;

namespace GARROLIX.Directory.Client.Models
{
    /// <summary>
    /// Links one person id to a set of image URLs and a MIME type. All three members may be null.
    /// </summary>
    public class Headshot
    {
        /// <summary>
        /// Initializes a new instance of the Headshot class.
        /// </summary>
        public Headshot() { }

        /// <summary>
        /// Initializes a new instance of the Headshot class.
        /// </summary>
        public Headshot(int? personID = default(int?), HeadshotUriList uri = default(HeadshotUriList), string mimeType = default(string))
        {
            PersonID = personID;
            Uri = uri;
            MimeType = mimeType;
        }

        [JsonProperty(PropertyName = "personID")]
        public int? PersonID { get; set; }

        /// <summary>
        /// Despite its name, this holds a set of URLs for several sizes, not a single System.Uri.
        /// </summary>
        [JsonProperty(PropertyName = "uri")]
        public HeadshotUriList Uri { get; set; }

        [JsonProperty(PropertyName = "mimeType")]
        public string MimeType { get; set; }
    }
}
