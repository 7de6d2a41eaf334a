using Newtonsoft.Json;

namespace GARROLIX.Directory.Client.Models
{
    /// <summary>
    /// One phone entry; the type id is kept as a number with no meaning attached in this client.
    /// </summary>
    public class DirectoryPhone
    {
        /// <summary>
        /// Initializes a new instance of the DirectoryPhone class.
        /// </summary>
        public DirectoryPhone() { }

        /// <summary>
        /// Initializes a new instance of the DirectoryPhone class.
        /// </summary>
        public DirectoryPhone(int? id = default(int?), int? phoneNumberTypeId = default(int?), string number = default(string))
        {
            // All three values may be null, since each parameter defaults to null.
            Id = id;
            PhoneNumberTypeId = phoneNumberTypeId;
            Number = number;
        }

        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        [JsonProperty(PropertyName = "phoneNumberTypeId")]
        public int? PhoneNumberTypeId { get; set; }

        [JsonProperty(PropertyName = "number")]
        public string Number { get; set; }
    }
}
