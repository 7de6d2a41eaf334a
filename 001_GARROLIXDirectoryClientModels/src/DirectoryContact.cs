namespace GARROLIX.Directory.Client.Models
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Represents the compressed form of phone numbers and addresses. If multiple phone
    /// numbers or addresses of the same type exists, then they are summarized into a
    /// DirectoryContact object
    /// </summary>
    /// <remarks>
    /// A Directory Contact object is related to the account management and offers a
    /// compressed phone number and address list. This version deduplicates similar
    /// addresses or phone numbers.
    /// </remarks>
    public class DirectoryContact
    {
        /// <summary>
        /// Initializes a new instance of the DirectoryContact class.
        /// </summary>
        public DirectoryContact() { }

        /// <summary>
        /// Initializes a new instance of the DirectoryContact class.
        /// </summary>
        /// <param name="phoneNumbers"></param>
        /// <param name="addresses"></param>
        public DirectoryContact(IList<DirectoryPhone> phoneNumbers = default(IList<DirectoryPhone>), IList<DirectoryAddress> addresses = default(IList<DirectoryAddress>))
        {
            // Lists arrive already deduplicated by the service; the client does not merge entries
            // again.
            PhoneNumbers = phoneNumbers;
            // Either list may be null when the person has no entries of that kind.
            Addresses = addresses;
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "phoneNumbers")]
        public IList<DirectoryPhone> PhoneNumbers { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "addresses")]
        public IList<DirectoryAddress> Addresses { get; set; }

    }
}
