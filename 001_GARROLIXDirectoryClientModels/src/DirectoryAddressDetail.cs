namespace GARROLIX.Directory.Client.Models
{
    /// <summary>
    /// A propagated detailed list of office addresses across all employees, including
    /// ToAddressBlock.
    /// </summary>
    /// <remarks>
    /// A DirectoryAddressDetail is a compressed list of all office addresses across
    /// faculty/staff and academic staff employees in the Department.
    /// </remarks>
    public class DirectoryAddressDetail
    {
        /// <summary>
        /// Initializes a new instance of the DirectoryAddressDetail class.
        /// </summary>
        public DirectoryAddressDetail() { }

        /// <summary>
        /// Initializes a new instance of the DirectoryAddressDetail class.
        /// </summary>
        /// <param name="id">Unique identifier of the address</param>
        /// <param name="addressLine1">First line of the address</param>
        /// <param name="addressLine2">Second line of the address (could be blank / null /
        /// empty)</param>
        /// <param name="city">City in the address</param>
        /// <param name="state">The state (e.g. WI)</param>
        /// <param name="zip">Zip code</param>
        /// <param name="toAddressBlock">A calculated field. The three-line formatted text that
        /// would be found on envelope</param>
        public DirectoryAddressDetail(int? id = default(int?), string addressLine1 = default(string), string addressLine2 = default(string), string city = default(string), string state = default(string), string zip = default(string), string toAddressBlock = default(string))
        {
            // No addressLine3 in this shape; it covers two address lines plus city, state and zip.
            Id = id;
            AddressLine1 = addressLine1;
            AddressLine2 = addressLine2;
            City = city;
            // State is the abbreviation here (e.g. WI), not the full name used in
            // DirectoryAddress.
            State = state;
            Zip = zip;
            // ToAddressBlock is computed by the service; the private setter lets only this
            // constructor or the JSON deserializer set it.
            ToAddressBlock = toAddressBlock;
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
        /// City in the address
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "city")]
        public string City { get; set; }

        /// <summary>
        /// The state (e.g. WI)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "state")]
        public string State { get; set; }

        /// <summary>
        /// Zip code
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "zip")]
        public string Zip { get; set; }

        /// <summary>
        /// A calculated field. The three-line formatted text that would be found on envelope
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "toAddressBlock")]
        public string ToAddressBlock { get; private set; }

    }
}
