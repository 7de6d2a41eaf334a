using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace GARROLIX.Directory.Client.Models
{
    /// <summary>
    /// Contact record with private fields such as mobile and home details. Every member is
    /// optional, so any field may be null when the service omits it, and callers must check before
    /// use.
    /// </summary>
    public class DirectoryPersonPrivate
    {
        /// <summary>
        /// Initializes a new instance of the DirectoryPersonPrivate class.
        /// </summary>
        public DirectoryPersonPrivate() { }

        /// <summary>
        /// Initializes a new instance of the DirectoryPersonPrivate class.
        /// </summary>
        public DirectoryPersonPrivate(string mobilePhone = default(string), DirectoryAddressDetail homeAddress = default(DirectoryAddressDetail), string homePhone = default(string), IList<string> officePhone = default(IList<string>), IList<DirectoryAddressDetail> officeAddress = default(IList<DirectoryAddressDetail>), string webGroup = default(string), string title = default(string), int? id = default(int?), bool? isPhotoPrivate = default(bool?), bool? isEmailPrivate = default(bool?), string lastName = default(string), string firstName = default(string), string middleName = default(string), string displayName = default(string), string netID = default(string), string email = default(string), string pvi = default(string), HeadshotUriList photo = default(HeadshotUriList))
        {
            // The parameterless constructor sets nothing, so an instance built that way has every
            // property null until deserialization or the caller fills it.
            MobilePhone = mobilePhone;
            HomeAddress = homeAddress;
            HomePhone = homePhone;
            OfficePhone = officePhone;
            OfficeAddress = officeAddress;
            WebGroup = webGroup;
            Title = title;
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
        }

        /// <summary>
        /// Each JsonProperty name is the wire key; renaming a property in C# is safe, but changing
        /// the string breaks the match with the service payload.
        /// </summary>
        [JsonProperty(PropertyName = "mobilePhone")]
        public string MobilePhone { get; set; }

        [JsonProperty(PropertyName = "homeAddress")]
        public DirectoryAddressDetail HomeAddress { get; set; }

        [JsonProperty(PropertyName = "homePhone")]
        public string HomePhone { get; set; }

        /// <summary>
        /// Office phones are a list of plain strings here, unlike KioskPerson where the same JSON
        /// key holds a single string, so the two types cannot share one mapping.
        /// </summary>
        [JsonProperty(PropertyName = "officePhone")]
        public IList<string> OfficePhone { get; set; }

        [JsonProperty(PropertyName = "officeAddress")]
        public IList<DirectoryAddressDetail> OfficeAddress { get; set; }

        [JsonProperty(PropertyName = "webGroup")]
        public string WebGroup { get; set; }

        [JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        /// <summary>
        /// Nullable so that a missing id stays distinct from zero.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// A null privacy flag means the service sent no value, not false; callers should decide
        /// how to treat that rather than read it as public.
        /// </summary>
        [JsonProperty(PropertyName = "isPhotoPrivate")]
        public bool? IsPhotoPrivate { get; set; }

        [JsonProperty(PropertyName = "isEmailPrivate")]
        public bool? IsEmailPrivate { get; set; }

        [JsonProperty(PropertyName = "lastName")]
        public string LastName { get; set; }

        [JsonProperty(PropertyName = "firstName")]
        public string FirstName { get; set; }

        [JsonProperty(PropertyName = "middleName")]
        public string MiddleName { get; set; }

        [JsonProperty(PropertyName = "displayName")]
        public string DisplayName { get; set; }

        [JsonProperty(PropertyName = "netID")]
        public string NetID { get; set; }

        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "pvi")]
        public string Pvi { get; set; }

        [JsonProperty(PropertyName = "photo")]
        public HeadshotUriList Photo { get; set; }
    }
}
