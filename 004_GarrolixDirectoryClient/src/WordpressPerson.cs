/*
 * Holds the read-only person record produced by deserialization, with both constructors internal
 * so instances are created only inside the assembly. The parameterless constructor leaves every
 * property null except the two empty office lists. The full constructor copies each argument
 * straight to its getter-only property.
 */
#nullable disable

using System.Collections.Generic;

namespace Garrolix.Directory.Client
{
    public partial class WordpressPerson
    {
        /// <summary>
        /// Empty change-tracking lists let callers enumerate the office lists without a null check.
        /// </summary>
        internal WordpressPerson()
        {
            OfficePhone = new ChangeTrackingList<string>();
            OfficeAddress = new ChangeTrackingList<DirectoryAddressDetail>();
        }

        /// <summary>
        /// Arguments are stored unchanged, with no empty-list substitution: passing null for
        /// officePhone or officeAddress leaves that property null, so callers must supply lists
        /// themselves, as the deserializer does.
        /// </summary>
        internal WordpressPerson(
            int? id,
            bool? isPhotoPrivate,
            bool? isEmailPrivate,
            string lastName,
            string firstName,
            string middleName,
            string displayName,
            string netID,
            string email,
            string pvi,
            HeadshotUriList photo,
            string interests,
            string onLeave,
            IReadOnlyList<string> officePhone,
            IReadOnlyList<DirectoryAddressDetail> officeAddress,
            string webGroup,
            string title)
        {
            Id = id;
            IsPhotoPrivate = isPhotoPrivate;
            IsEmailPrivate = isEmailPrivate;
            LastName = lastName;
            FirstName = firstName;
            MiddleName = middleName;
            DisplayName = displayName;
            NetID = netID;
            Email = email;
            Pvi = pvi;
            Photo = photo;
            Interests = interests;
            OnLeave = onLeave;
            OfficePhone = officePhone;
            OfficeAddress = officeAddress;
            WebGroup = webGroup;
            Title = title;
        }

        public int? Id { get; }
        public bool? IsPhotoPrivate { get; }
        public bool? IsEmailPrivate { get; }
        public string LastName { get; }
        public string FirstName { get; }
        public string MiddleName { get; }
        public string DisplayName { get; }
        public string NetID { get; }
        public string Email { get; }
        public string Pvi { get; }
        public HeadshotUriList Photo { get; }
        public string Interests { get; }
        public string OnLeave { get; }
        /// <summary>
        /// Exposed as IReadOnlyList, so entries cannot be added or removed through this property.
        /// </summary>
        public IReadOnlyList<string> OfficePhone { get; }
        public IReadOnlyList<DirectoryAddressDetail> OfficeAddress { get; }
        public string WebGroup { get; }
        public string Title { get; }
    }
}
