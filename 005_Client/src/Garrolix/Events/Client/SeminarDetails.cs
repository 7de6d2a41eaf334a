/*
 * Turns a JSON object of seminar data from a response body into a SeminarDetails whose values can
 * only be set through the internal constructor. FromResponse parses the body into a JsonDocument
 * and passes the root element to DeserializeSeminarDetails. That method walks the object's
 * properties once, keeps each recognized value in a local, and builds the instance at the end.
 * Properties with other names are skipped, and a JSON null root yields null instead of an object.
 */
namespace Garrolix.Events.Client
{
    using System.Text.Json;

    /// <summary> The SeminarDetails. </summary>
    public class SeminarDetails
    {
        /// <summary> Initializes a new instance of <see cref="SeminarDetails"/> for deserialization. </summary>
        internal SeminarDetails()
        {
        }

        /// <summary> Initializes a new instance of <see cref="SeminarDetails"/>. </summary>
        /// <param name="id"> The Id. </param>
        /// <param name="title"> The Title. </param>
        /// <param name="shortTitle"> The ShortTitle. </param>
        /// <param name="slug"> The Slug. </param>
        /// <param name="sortIndex"> The SortIndex. </param>
        /// <param name="organizerFirstName"> The OrganizerFirstName. </param>
        /// <param name="organizerLastName"> The OrganizerLastName. </param>
        /// <param name="organizerEmail"> The OrganizerEmail. </param>
        /// <param name="organizerOfficePhone"> The OrganizerOfficePhone. </param>
        internal SeminarDetails(int? id, string title, string shortTitle, string slug, int? sortIndex, string organizerFirstName, string organizerLastName, string organizerEmail, string organizerOfficePhone)
        {
            // Each argument is stored as given, with no checks; the properties have only getters,
            // so these values are fixed once the instance exists.
            Id = id;
            Title = title;
            ShortTitle = shortTitle;
            Slug = slug;
            SortIndex = sortIndex;
            OrganizerFirstName = organizerFirstName;
            OrganizerLastName = organizerLastName;
            OrganizerEmail = organizerEmail;
            OrganizerOfficePhone = organizerOfficePhone;
        }

        /// <summary> The Id. </summary>
        public int? Id { get; }
        /// <summary> The Title. </summary>
        public string Title { get; }
        /// <summary> The ShortTitle. </summary>
        public string ShortTitle { get; }
        /// <summary> The Slug. </summary>
        public string Slug { get; }
        /// <summary> The SortIndex. </summary>
        public int? SortIndex { get; }
        /// <summary> The OrganizerFirstName. </summary>
        public string OrganizerFirstName { get; }
        /// <summary> The OrganizerLastName. </summary>
        public string OrganizerLastName { get; }
        /// <summary> The OrganizerEmail. </summary>
        public string OrganizerEmail { get; }
        /// <summary> The OrganizerOfficePhone. </summary>
        public string OrganizerOfficePhone { get; }
        /// <summary>
        /// Reads one JSON object into a SeminarDetails; the element must be an object or JSON null,
        /// because EnumerateObject throws for arrays, strings or numbers.
        /// </summary>
        internal static SeminarDetails DeserializeSeminarDetails(JsonElement element)
        {
            // A null root returns null rather than an empty instance, so FromResponse can also
            // return null and callers must allow for it.
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            // Every local starts as null, so a property absent from the JSON leaves the matching
            // value null in the result.
            int? id = default;
            string title = default;
            string shortTitle = default;
            string slug = default;
            int? sortIndex = default;
            string organizerFirstName = default;
            string organizerLastName = default;
            string organizerEmail = default;
            string organizerOfficePhone = default;
            // Names are matched exactly and case-sensitively by NameEquals, so "Title" would not
            // match "title". If a name appears twice, the later value wins because each match
            // simply reassigns.
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"))
                {
                    // For the nullable int a JSON null only skips ahead, which leaves id null, the
                    // same outcome as the explicit null assignment used for the strings.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // GetInt32 throws instead of converting: the string "5" or the number
                    // 3000000000, which is above 2147483647, both fail here.
                    id = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("title"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        title = null;
                        continue;
                    }
                    // GetString throws if the value is neither a string nor null, so a number or
                    // boolean sent as title stops the whole deserialization.
                    title = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("shortTitle"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        shortTitle = null;
                        continue;
                    }
                    shortTitle = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("slug"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        slug = null;
                        continue;
                    }
                    slug = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("sortIndex"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // Same rules as id: a null leaves sortIndex null, and a non-integer or
                    // out-of-range number throws.
                    sortIndex = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("organizerFirstName"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        organizerFirstName = null;
                        continue;
                    }
                    organizerFirstName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("organizerLastName"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        organizerLastName = null;
                        continue;
                    }
                    organizerLastName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("organizerEmail"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        organizerEmail = null;
                        continue;
                    }
                    organizerEmail = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("organizerOfficePhone"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        organizerOfficePhone = null;
                        continue;
                    }
                    organizerOfficePhone = property.Value.GetString();
                    continue;
                }
            }
            // Values are passed in constructor order; the call compiles in any order because most
            // arguments are strings, so a swapped pair here would go unnoticed.
            return new SeminarDetails(id, title, shortTitle, slug, sortIndex, organizerFirstName, organizerLastName, organizerEmail, organizerOfficePhone);
        }

        internal static SeminarDetails FromResponse(Azure.Response response)
        {
            // Malformed JSON makes Parse throw before deserialization starts; the using disposes
            // the document after the call, which is fine because the result holds only ints and
            // strings read out of it.
            using var document = JsonDocument.Parse(response.Content);
            return DeserializeSeminarDetails(document.RootElement);
        }
    }
}
