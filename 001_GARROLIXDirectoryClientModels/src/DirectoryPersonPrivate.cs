/*
 * Holds one person's directory record, including home and mobile contact fields, and builds it
 * from a System.Text.Json element. DeserializeDirectoryPersonPrivate walks the object's properties
 * once and keeps each recognized value in a local. It then hands all the locals to the internal
 * constructor, whose parameter order matches that call; the public constructor takes the same
 * values, all optional, in a different order. Missing keys, JSON nulls and unrecognized keys all
 * leave a property null, while nested address and photo objects go to their own types'
 * deserializers.
 */
#nullable disable

using System.Collections.Generic;
using System.Text.Json;

namespace Garrolix.Directory.Client
{
    /// <summary>
    /// The class has a reader from JSON but no writer of its own.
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
            // Every parameter is optional, so pass values by name: many adjacent parameters are
            // strings, and a positional call with two names swapped compiles and stores a last
            // name in FirstName or a title in WebGroup.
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

        /// <summary> Initializes a new instance of DirectoryPersonPrivate in the order the model factory passes its values. </summary>
        internal DirectoryPersonPrivate(int? id, bool? isPhotoPrivate, bool? isEmailPrivate, string lastName, string firstName, string middleName, string displayName, string netID, string email, string pvi, HeadshotUriList photo, IList<string> officePhone, IList<DirectoryAddressDetail> officeAddress, string webGroup, string title, string mobilePhone, DirectoryAddressDetail homeAddress, string homePhone)
        {
            // The deserializer below calls this overload positionally with eighteen values, eleven
            // of them strings. Reordering same-typed parameters here without changing that call
            // still compiles but silently swaps fields.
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
            OfficePhone = officePhone;
            OfficeAddress = officeAddress;
            WebGroup = webGroup;
            Title = title;
            MobilePhone = mobilePhone;
            HomeAddress = homeAddress;
            HomePhone = homePhone;
        }

        /// <summary>
        /// Each property is read from the JSON key of the same name in camel case (see
        /// DeserializeDirectoryPersonPrivate); renaming a property in C# is safe, but changing that
        /// key breaks the match with the service payload.
        /// </summary>
        public string MobilePhone { get; set; }

        /// <summary>
        /// A single nested address object read by DirectoryAddressDetail's own deserializer, unlike
        /// OfficeAddress, which is a list.
        /// </summary>
        public DirectoryAddressDetail HomeAddress { get; set; }

        public string HomePhone { get; set; }

        /// <summary>
        /// A list because the payload's officePhone is an array. A missing or null key leaves it
        /// null while [] gives an empty list, so callers must handle both; a JSON null element
        /// becomes a null entry because GetString returns null for it.
        /// </summary>
        public IList<string> OfficePhone { get; set; }

        public IList<DirectoryAddressDetail> OfficeAddress { get; set; }

        public string WebGroup { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Null when the key is absent or JSON null; a non-integer number or one outside Int32
        /// range makes GetInt32 throw during deserialization.
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// Three states: true, false, or null when the payload gave no value. The class only stores
        /// this flag and the e-mail one; it still holds Photo and Email whatever they say.
        /// </summary>
        public bool? IsPhotoPrivate { get; set; }

        public bool? IsEmailPrivate { get; set; }

        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public string DisplayName { get; set; }

        public string NetID { get; set; }

        public string Email { get; set; }

        public string Pvi { get; set; }

        /// <summary>
        /// Nested image URLs, null when the payload has no photo key or a null value.
        /// </summary>
        public HeadshotUriList Photo { get; set; }

        /// <summary>
        /// Keys are matched by exact, case-sensitive UTF-8 comparison, so "Id" or "ID" is not
        /// recognized and is skipped like any unknown key. Example:
        /// {"id":7,"email":null,"officePhone":[],"extra":1} gives Id 7, Email null, OfficePhone an
        /// empty list and every other property null.
        /// </summary>
        internal static DirectoryPersonPrivate DeserializeDirectoryPersonPrivate(JsonElement element)
        {
            // A JSON null yields a null object rather than an empty one; any other non-object
            // kind, such as an array, makes EnumerateObject throw.
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            // Locals start null so that a key never seen leaves its property null.
            int? id = default;
            bool? isPhotoPrivate = default;
            bool? isEmailPrivate = default;
            string lastName = default;
            string firstName = default;
            string middleName = default;
            string displayName = default;
            string netID = default;
            string email = default;
            string pvi = default;
            HeadshotUriList photo = default;
            IList<string> officePhone = default;
            IList<DirectoryAddressDetail> officeAddress = default;
            string webGroup = default;
            string title = default;
            string mobilePhone = default;
            DirectoryAddressDetail homeAddress = default;
            string homePhone = default;
            // If a key appears twice, the later value wins, since each branch just assigns its
            // local again.
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"u8))
                {
                    // This null check must come before the read, because GetInt32 throws on a null
                    // element; skipping keeps the local at null.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    id = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("isPhotoPrivate"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // GetBoolean accepts only JSON true or false; a string such as "true" throws.
                    isPhotoPrivate = property.Value.GetBoolean();
                    continue;
                }
                if (property.NameEquals("isEmailPrivate"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    isEmailPrivate = property.Value.GetBoolean();
                    continue;
                }
                if (property.NameEquals("lastName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    lastName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("firstName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    firstName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("middleName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    middleName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("displayName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    displayName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("netID"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    netID = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("email"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    email = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("pvi"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    pvi = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("photo"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // The nested object is passed as a whole to HeadshotUriList's deserializer.
                    photo = HeadshotUriList.DeserializeHeadshotUriList(property.Value);
                    continue;
                }
                if (property.NameEquals("officePhone"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // A fresh list is built for each occurrence of the key; EnumerateArray throws
                    // if the value is not an array, for example a single phone string.
                    List<string> array = new List<string>();
                    foreach (var item in property.Value.EnumerateArray())
                    {
                        array.Add(item.GetString());
                    }
                    officePhone = array;
                    continue;
                }
                if (property.NameEquals("officeAddress"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    List<DirectoryAddressDetail> array = new List<DirectoryAddressDetail>();
                    foreach (var item in property.Value.EnumerateArray())
                    {
                        // Elements are deserialized in array order, so list positions match the
                        // payload.
                        array.Add(DirectoryAddressDetail.DeserializeDirectoryAddressDetail(item));
                    }
                    officeAddress = array;
                    continue;
                }
                if (property.NameEquals("webGroup"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    webGroup = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("title"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    title = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("mobilePhone"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    mobilePhone = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("homeAddress"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    homeAddress = DirectoryAddressDetail.DeserializeDirectoryAddressDetail(property.Value);
                    continue;
                }
                if (property.NameEquals("homePhone"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    homePhone = property.Value.GetString();
                    continue;
                }
            }
            // The locals feed the internal constructor positionally, so this argument order must
            // stay in step with that constructor's parameter list.
            return new DirectoryPersonPrivate(id, isPhotoPrivate, isEmailPrivate, lastName, firstName, middleName, displayName, netID, email, pvi, photo, officePhone, officeAddress, webGroup, title, mobilePhone, homeAddress, homePhone);
        }
    }
}
