namespace Garrolix.Directory.Client
{
    /// <summary> Information for a directory members address. </summary>
    public partial class DirectoryAddressDetail
    {
        /// <summary> Initializes a new instance of <see cref="DirectoryAddressDetail"/>. </summary>
        internal DirectoryAddressDetail() { }

        /// <summary> Initializes a new instance of <see cref="DirectoryAddressDetail"/>. </summary>
        /// <param name="id"> Id of the directory address. </param>
        /// <param name="addressLine1"> Address line 1. </param>
        /// <param name="addressLine2"> Address line 2. </param>
        /// <param name="city"> City. </param>
        /// <param name="state"> 2 character state abbreviation. </param>
        /// <param name="zip"> zip code. </param>
        /// <param name="toAddressBlock"> Mailing address. </param>
        internal DirectoryAddressDetail(int? id, string addressLine1, string addressLine2, string city, string state, string zip, string toAddressBlock)
        {
            // Any of these may be null when the service left the field out or sent null.
            Id = id;
            AddressLine1 = addressLine1;
            AddressLine2 = addressLine2;
            City = city;
            State = state;
            Zip = zip;
            ToAddressBlock = toAddressBlock;
        }

        /// <summary> Id of the directory address. </summary>
        public int? Id { get; }
        /// <summary> Address line 1. </summary>
        public string AddressLine1 { get; }
        /// <summary> Address line 2. </summary>
        public string AddressLine2 { get; }
        /// <summary> City. </summary>
        public string City { get; }
        /// <summary> 2 character state abbreviation. </summary>
        public string State { get; }
        /// <summary> zip code. </summary>
        public string Zip { get; }
        /// <summary> Mailing address. </summary>
        public string ToAddressBlock { get; }
    }
}
