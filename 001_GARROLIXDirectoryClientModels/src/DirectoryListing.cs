namespace GARROLIX.Directory.Client.Models
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Represents a small amount of public data that is displayed on a directory listing.
    /// </summary>
    /// <remarks>
    /// The Directory Listing is what is visible when using the web directory listing.
    /// </remarks>
    public class DirectoryListing
    {
        /// <summary>
        /// Initializes a new instance of the DirectoryListing class.
        /// </summary>
        public DirectoryListing() { }

        /// <summary>
        /// Initializes a new instance of the DirectoryListing class.
        /// </summary>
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
        public DirectoryListing(IList<string> officePhone = default(IList<string>), IList<DirectoryAddressDetail> officeAddress = default(IList<DirectoryAddressDetail>), int? id = default(int?), bool? isEmailPrivate = default(bool?), string lastName = default(string), string firstName = default(string), string middleName = default(string), string displayName = default(string), string email = default(string), string title = default(string))
        {
            // An empty office phone list means the Department mailing details should be shown
            // instead.
            OfficePhone = officePhone;
            // The same fallback applies to an empty office address list; a null list should be
            // treated the same way.
            OfficeAddress = officeAddress;
            Id = id;
            // When true, Email should not be displayed even if it was returned.
            IsEmailPrivate = isEmailPrivate;
            LastName = lastName;
            FirstName = firstName;
            MiddleName = middleName;
            // DisplayName is the preferred form and can differ from First plus Last; show it as
            // received.
            DisplayName = displayName;
            Email = email;
            Title = title;
        }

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
