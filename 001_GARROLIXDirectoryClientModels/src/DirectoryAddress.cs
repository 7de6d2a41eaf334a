namespace GARROLIX.Directory.Client.Models
{
    /// <summary>
    /// Abbreviated version of a directory address
    /// </summary>
    public class DirectoryAddress
    {
        /// <summary>
        /// Initializes a new instance of the DirectoryAddress class.
        /// </summary>
        public DirectoryAddress() { }

        /// <summary>
        /// Initializes a new instance of the DirectoryAddress class.
        /// </summary>
        /// <param name="id">Unique identifier of the address</param>
        /// <param name="addressLine1">First line of the address</param>
        /// <param name="addressLine2">Second line of the address (could be blank / null /
        /// empty)</param>
        /// <param name="addressLine3">Third line of the address (could be blank / null /
        /// empty)</param>
        /// <param name="addressTypeId">Unique identifier of the address type</param>
        /// <param name="city">City in the address</param>
        /// <param name="country">Includes the abbreviation and title if the country is not the US
        /// (e.g. US=USA).</param>
        /// <param name="postalCode">Zip code</param>
        /// <param name="state">The full name of the state (e.g. Wisconsin)</param>
        public DirectoryAddress(int? id = default(int?), string addressLine1 = default(string), string addressLine2 = default(string), string addressLine3 = default(string), int? addressTypeId = default(int?), string city = default(string), string country = default(string), string postalCode = default(string), string state = default(string))
        {
            // All members are optional; unsent fields remain null after deserialization.
            Id = id;
            AddressLine1 = addressLine1;
            // Lines 2 and 3 can be null, empty or blank; skip them when formatting instead of
            // printing empty lines.
            AddressLine2 = addressLine2;
            AddressLine3 = addressLine3;
            // AddressTypeId tells apart kinds of address such as office or mailing; its values are
            // service-defined.
            AddressTypeId = addressTypeId;
            City = city;
            // Country carries a code and title pair (e.g. US=USA) rather than a bare code, so
            // parse it before comparing.
            Country = country;
            PostalCode = postalCode;
            // State is the full name here (e.g. Wisconsin), unlike DirectoryAddressDetail, which
            // uses the short form (e.g. WI).
            State = state;
        }

        /// <summary>
        /// Unique identifier of the address
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// First line of the address
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "addressLine1")]
        public string AddressLine1 { get; set; }

        /// <summary>
        /// Second line of the address (could be blank / null / empty)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "addressLine2")]
        public string AddressLine2 { get; set; }

        /// <summary>
        /// Third line of the address (could be blank / null / empty)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "addressLine3")]
        public string AddressLine3 { get; set; }

        /// <summary>
        /// Unique identifier of the address type
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "addressTypeId")]
        public int? AddressTypeId { get; set; }

        /// <summary>
        /// City in the address
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "city")]
        public string City { get; set; }

        /// <summary>
        /// Includes the abbreviation and title if the country is not the US (e.g. US=USA).
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "country")]
        public string Country { get; set; }

        /// <summary>
        /// Zip code
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "postalCode")]
        public string PostalCode { get; set; }

        /// <summary>
        /// The full name of the state (e.g. Wisconsin)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "state")]
        public string State { get; set; }
    }
}
