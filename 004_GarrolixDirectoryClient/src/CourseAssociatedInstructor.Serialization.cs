/*
 * Turns a JSON object describing a course instructor into an immutable CourseAssociatedInstructor.
 * One pass over the object's properties fills eleven locals, and any local whose property is
 * missing or JSON null stays null. Unmatched names are ignored. The nested photo object is handed
 * to HeadshotUriList's own deserializer, and the locals go to the internal constructor in the
 * order they are declared.
 */
using System.Text.Json;

namespace Garrolix.Directory.Client
{
    /// <summary> Event Instructor Information from Course. </summary>
    public partial class CourseAssociatedInstructor
    {
        /// <summary>
        /// Returns null for a JSON null element. An element that is neither null nor an object
        /// makes EnumerateObject throw InvalidOperationException.
        /// </summary>
        internal static CourseAssociatedInstructor DeserializeCourseAssociatedInstructor(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            // All locals start as null so that absent properties reach the constructor as null
            // rather than as zero, false or an empty string.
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
            // NameEquals compares the raw UTF-8 name exactly and case-sensitively, so "netId" or
            // "NetID" would not match "netID" and would be skipped. If a name appears twice, the
            // later non-null value wins.
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // GetInt32 throws InvalidOperationException for a non-number and
                    // FormatException for a number outside Int32 range or with a fractional part.
                    id = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("isPhotoPrivate"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // Only JSON true or false are accepted; a string such as "true" makes
                    // GetBoolean throw.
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
                    // GetString throws if the value is a number or another non-string kind, so
                    // every string field requires a JSON string.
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
                    // The photo value is passed whole to HeadshotUriList, which decides how to
                    // read it.
                    photo = HeadshotUriList.DeserializeHeadshotUriList(property.Value);
                    continue;
                }
            }
            // Argument order must match the constructor's parameter list. Several neighbouring
            // parameters share a type, so a swap would still compile.
            return new CourseAssociatedInstructor(id, isPhotoPrivate, isEmailPrivate, lastName, firstName, middleName, displayName, netID, email, pvi, photo);
        }
    }
}
