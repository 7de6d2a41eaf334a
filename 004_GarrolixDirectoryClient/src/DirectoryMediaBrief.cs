using System.Text.Json;

namespace Garrolix.Directory.Client
{
    /// <summary> Interests of a person, hobbies, sports, ...etc. </summary>
    public class DirectoryMediaBrief
    {
        /// <summary> Initializes a new instance of <see cref="DirectoryMediaBrief"/>. </summary>
        internal DirectoryMediaBrief()
        {
        }

        /// <summary> Initializes a new instance of <see cref="DirectoryMediaBrief"/>. </summary>
        /// <param name="id"> The id of the media. </param>
        /// <param name="description"> Description of the media. </param>
        internal DirectoryMediaBrief(int? id, string description)
        {
            Id = id;
            Description = description;
        }

        /// <summary> The id of the media. </summary>
        public int? Id { get; }
        /// <summary> Description of the media. </summary>
        public string Description { get; }

        /// <summary>
        /// Reads the short form of a media option, with only id and description. A JSON null
        /// element returns null, and any other property is skipped.
        /// </summary>
        internal static DirectoryMediaBrief DeserializeDirectoryMediaBrief(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            string description = null;
            foreach (var property in element.EnumerateObject())
            {
                bool isNull = property.Value.ValueKind == JsonValueKind.Null;
                if (property.NameEquals("id"u8))
                {
                    if (!isNull)
                    {
                        // GetInt32 throws on a quoted or out-of-range id. A JSON null leaves Id
                        // null.
                        id = property.Value.GetInt32();
                    }
                }
                else if (property.NameEquals("description"u8))
                {
                    description = isNull ? null : property.Value.GetString();
                }
            }
            return new DirectoryMediaBrief(id, description);
        }
    }
}
