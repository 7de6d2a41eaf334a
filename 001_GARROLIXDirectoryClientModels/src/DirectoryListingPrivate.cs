namespace GARROLIX.Directory.Client.Models
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Represents a small amount of private data that is displayed on a directory listing
    /// for a verified employee.
    /// </summary>
    /// <remarks>
    /// Any private data, such as mobile phone and office phone are visible only for employees.
    /// </remarks>
    public class DirectoryListingPrivate
    {
        /// <summary>
        /// Initializes a new instance of the DirectoryListingPrivate class.
        /// </summary>
        public DirectoryListingPrivate() { }

        /// <summary>
        /// Initializes a new instance of the DirectoryListingPrivate class.
        /// </summary>
        /// <param name="mobilePhone">A private mobile phone number if present, otherwise null.</param>
        /// <param name="officePhone">A list of office phone number. If empty, the Department
        /// mailing address should be used.</param>
        /// <param name="officeAddress">A list of office addresses. If empty, the Department
        /// mailing address should be used.</param>
        /// <param name="id">A unique identifier of the employee.</param>
        /// <param name="isEmailPrivate">If the employee email is private, this value will be
        /// true.</param>
        /// <param name="lastName">Last name of employee</param>
        /// <param name="firstName">First name of employee</param>
        /// <param name="middleName">Middle name of employee</param>
        /// <param name="displayName">The preferred display name of the employee</param>
        /// <param name="email">The email address of the employee.</param>
        /// <param name="title">The job title of the employee</param>
        public DirectoryListingPrivate(string mobilePhone = default(string), IList<string> officePhone = default(IList<string>), IList<DirectoryAddressDetail> officeAddress = default(IList<DirectoryAddressDetail>), int? id = default(int?), bool? isEmailPrivate = default(bool?), string lastName = default(string), string firstName = default(string), string middleName = default(string), string displayName = default(string), string email = default(string), string title = default(string))
        {
            // MobilePhone is only in this private variant and is null when the person has none.
            MobilePhone = mobilePhone;
            // An empty office phone list falls back to the Department mailing details.
            OfficePhone = officePhone;
            // Empty office addresses fall back the same way.
            OfficeAddress = officeAddress;
            Id = id;
            // Email privacy still applies to this private listing; honour the flag when rendering.
            IsEmailPrivate = isEmailPrivate;
            LastName = lastName;
            FirstName = firstName;
            MiddleName = middleName;
            // DisplayName is used as given, not rebuilt from the name parts.
            DisplayName = displayName;
            Email = email;
            Title = title;
        }

        /// <summary>
        /// A private mobile phone number if present, otherwise null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mobilePhone")]
        public string MobilePhone { get; set; }

        /// <summary>
        /// A list of office phone number. If empty, the Department mailing address should be
        /// used.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "officePhone")]
        public IList<string> OfficePhone { get; set; }

        /// <summary>
        /// A list of office addresses. If empty, the Department mailing address should be
        /// used.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "officeAddress")]
        public IList<DirectoryAddressDetail> OfficeAddress { get; set; }

        /// <summary>
        /// A unique identifier of the employee.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// If the employee email is private, this value will be true.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "isEmailPrivate")]
        public bool? IsEmailPrivate { get; set; }

        /// <summary>
        /// Last name of employee
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "lastName")]
        public string LastName { get; set; }

        /// <summary>
        /// First name of employee
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "firstName")]
        public string FirstName { get; set; }

        /// <summary>
        /// Middle name of employee
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "middleName")]
        public string MiddleName { get; set; }

        /// <summary>
        /// The preferred display name of the employee
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "displayName")]
        public string DisplayName { get; set; }

        /// <summary>
        /// The email address of the employee.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        /// <summary>
        /// The job title of the employee
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "title")]
        public string Title { get; set; }
    }
}
