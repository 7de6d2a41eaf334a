using System.Collections.Generic;

namespace Garrolix.Directory.Client
{
    /// <summary> Contact information (phones, addresses) for a directory member. </summary>
    public partial class DirectoryContact
    {
        /// <summary> Initializes a new instance of <see cref="DirectoryContact"/>. </summary>
        public DirectoryContact()
        {
            // Starting with tracking lists means a new contact serializes to an empty object until
            // a list is assigned or changed.
            PhoneNumbers = new ChangeTrackingList<DirectoryPhone>();
            Addresses = new ChangeTrackingList<DirectoryAddress>();
        }

        /// <summary> Initializes a new instance of <see cref="DirectoryContact"/>. </summary>
        /// <param name="phoneNumbers"> Collection of phone number details. </param>
        /// <param name="addresses"> Collection of addresses. </param>
        internal DirectoryContact(IList<DirectoryPhone> phoneNumbers, IList<DirectoryAddress> addresses)
        {
            // The lists are stored as given, without copying, so later changes by the caller show
            // through.
            PhoneNumbers = phoneNumbers;
            Addresses = addresses;
        }

        /// <summary> Collection of phone number details. </summary>
        public IList<DirectoryPhone> PhoneNumbers { get; set; }
        /// <summary> Collection of addresses. </summary>
        public IList<DirectoryAddress> Addresses { get; set; }
    }
}
