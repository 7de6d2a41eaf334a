#nullable disable

using System.Text.Json;

namespace Garrolix.Directory.Client
{
    /// <summary> The Affiliation. </summary>
    public class Affiliation
    {
        /// <summary> Initializes a new instance of Affiliation for deserialization. </summary>
        internal Affiliation()
        {
        }

        /// <summary> Initializes a new instance of Affiliation. </summary>
        /// <param name="id"></param>
        /// <param name="title"></param>
        /// <param name="organization"></param>
        /// <param name="link"></param>
        internal Affiliation(int? id, string title, string organization, string link)
        {
            Id = id;
            Title = title;
            Organization = organization;
            Link = link;
        }

        /// <summary> Gets the id. </summary>
        public int? Id { get; }
        /// <summary> Gets the title. </summary>
        public string Title { get; }
        /// <summary> Gets the organization. </summary>
        public string Organization { get; }
        /// <summary> Gets the link. </summary>
        public string Link { get; }
        /// <summary> Deserializes the passed in json into an instance of Affiliation. </summary>
        /// <param name="element">The json element that represents the serialized value.</param>
        /// <returns> Returns a new Affiliation or null if the json indicates a null value. </returns>
        internal static Affiliation DeserializeAffiliation(JsonElement element)
        {
            // A JSON null yields a null Affiliation, not an instance with empty fields.
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            string title = default;
            string organization = default;
            string link = default;
            // Property names are compared as raw UTF-8 bytes, so matching is case-sensitive.
            // Unknown properties are ignored, and for a repeated name the last value wins.
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"u8))
                {
                    // A null id is skipped and stays null. GetInt32 throws if the value is not a
                    // number or does not fit in an int.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    id = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("title"u8))
                {
                    // A JSON null maps to a null title. GetString throws InvalidOperationException
                    // for a non-string value such as a number.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        title = null;
                        continue;
                    }
                    title = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("organization"u8))
                {
                    // A null organization stays null; a non-string value makes GetString throw.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        organization = null;
                        continue;
                    }
                    organization = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("link"u8))
                {
                    // A null link stays null; the text is not checked to be a valid URI.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        link = null;
                        continue;
                    }
                    link = property.Value.GetString();
                    continue;
                }
            }
            // Any field absent from the JSON keeps its default, null.
            return new Affiliation(id, title, organization, link);
        }
    }
}
