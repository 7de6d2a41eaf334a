namespace Garrolix.Directory.Client
{
    public partial class DirectoryAddress
    {
        /// <summary> Initializes a new instance of <see cref="DirectoryAddress"/>. </summary>
        public DirectoryAddress() { }

        /// <summary> Initializes a new instance of <see cref="DirectoryAddress"/>. </summary>
        /// <param name="id"> Id of the directory address. </param>
        /// <param name="addressLine1"> Address line 1. </param>
        /// <param name="addressLine2"> Address line 2. </param>
        /// <param name="addressLine3"> Address line 3. </param>
        /// <param name="addressTypeId"> Address type id. </param>
        /// <param name="city"> City. </param>
        /// <param name="country"> Country. </param>
        /// <param name="postalCode"> Postal code. </param>
        /// <param name="state"> State. </param>
        internal DirectoryAddress(int? id, string addressLine1, string addressLine2, string addressLine3, int? addressTypeId, string city, string country, string postalCode, string state)
        {
            // All values are taken as given, without validation. Any field may be null.
            Id = id;
            AddressLine1 = addressLine1;
            AddressLine2 = addressLine2;
            AddressLine3 = addressLine3;
            AddressTypeId = addressTypeId;
            City = city;
            Country = country;
            PostalCode = postalCode;
            State = state;
        }

        /// <summary> Id of the directory address. </summary>
        public int? Id { get; set; }
        /// <summary> Address line 1. </summary>
        public string AddressLine1 { get; set; }
        /// <summary> Address line 2. </summary>
        public string AddressLine2 { get; set; }
        /// <summary> Address line 3. </summary>
        public string AddressLine3 { get; set; }
        /// <summary> Address type id. </summary>
        public int? AddressTypeId { get; set; }
        /// <summary> City. </summary>
        public string City { get; set; }
        /// <summary> Country. </summary>
        public string Country { get; set; }
        /// <summary> Postal code. </summary>
        public string PostalCode { get; set; }
        /// <summary> State. </summary>
        public string State { get; set; }
    }
}
