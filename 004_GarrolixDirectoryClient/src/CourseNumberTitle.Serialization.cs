/*
 * Reads a course number and title pairing from JSON into an immutable CourseNumberTitle, including
 * an "offered" array of untyped entries. Scalars stay null when missing or null. The list falls
 * back to an empty ChangeTrackingList, so Offered on the result is never null.
 */
using System.Collections.Generic;
using System.Text.Json;

namespace Garrolix.Directory.Client
{
    /// <summary> Event Course Number Title combination. </summary>
    public partial class CourseNumberTitle
    {
        /// <summary>
        /// A JSON null input returns null instead of an instance.
        /// </summary>
        internal static CourseNumberTitle DeserializeCourseNumberTitle(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            int? courseNumber = default;
            string title = default;
            IReadOnlyList<object> offered = default;
            foreach (var property in element.EnumerateObject())
            {
                // For id, courseNumber and title, a JSON null is assigned explicitly, so with
                // duplicate names a later null replaces an earlier value.
                if (property.NameEquals("id"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        id = null;
                        continue;
                    }
                    id = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("courseNumber"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        courseNumber = null;
                        continue;
                    }
                    courseNumber = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("title"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        title = null;
                        continue;
                    }
                    title = property.Value.GetString();
                    continue;
                }
                // A null "offered" is skipped and leaves the list unset, which the return line
                // then turns into an empty list.
                if (property.NameEquals("offered"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    List<object> array = new List<object>();
                    foreach (var item in property.Value.EnumerateArray())
                    {
                        // Null entries are kept as null placeholders so the list has the same
                        // length and positions as the JSON array; for example, [null, {...}] gives
                        // two entries, the first of them null.
                        if (item.ValueKind == JsonValueKind.Null)
                        {
                            array.Add(null);
                        }
                        else
                        {
                            array.Add(item.GetObject());
                        }
                    }
                    offered = array;
                    continue;
                }
            }
            return new CourseNumberTitle(id, courseNumber, title, offered ?? new ChangeTrackingList<object>());
        }
    }
}
