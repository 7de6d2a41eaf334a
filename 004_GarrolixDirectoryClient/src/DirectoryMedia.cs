using System.Text.Json;

namespace Garrolix.Directory.Client
{
    /// <summary> Interests of a person, hobbies, sports, ...etc. </summary>
    public class DirectoryMedia
    {
        /// <summary> Initializes a new instance of <see cref="DirectoryMedia"/>. </summary>
        internal DirectoryMedia()
        {
        }

        /// <summary> Initializes a new instance of <see cref="DirectoryMedia"/>. </summary>
        /// <param name="id"> The id of the media. </param>
        /// <param name="description"> Description of the media. </param>
        /// <param name="sortIndex"> order to determine display sorting. </param>
        /// <param name="isActive"> true if the media options is still active and available. </param>
        /// <param name="notes"> additional notes. </param>
        /// <param name="bitwise"> bitwise value of the media. </param>
        internal DirectoryMedia(int? id, string description, int? sortIndex, bool? isActive, string notes, int? bitwise)
        {
            Id = id;
            Description = description;
            SortIndex = sortIndex;
            IsActive = isActive;
            Notes = notes;
            Bitwise = bitwise;
        }

        /// <summary> The id of the media. </summary>
        public int? Id { get; }
        /// <summary> Description of the media. </summary>
        public string Description { get; }
        /// <summary> order to determine display sorting. </summary>
        public int? SortIndex { get; }
        /// <summary> true if the media options is still active and available. </summary>
        public bool? IsActive { get; }
        /// <summary> additional notes. </summary>
        public string Notes { get; }
        /// <summary> bitwise value of the media. </summary>
        public int? Bitwise { get; }

        /// <summary>
        /// Reads one media option. A JSON null element returns null. Every field is nullable, so an
        /// option missing id or sortIndex still deserializes with those values unset.
        /// </summary>
        internal static DirectoryMedia DeserializeDirectoryMedia(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            string description = null;
            int? sortIndex = default;
            bool? isActive = default;
            string notes = null;
            int? bitwise = default;
            // Names must match exactly and are case-sensitive. Extra properties are ignored, and a
            // repeated name keeps its last value.
            foreach (var property in element.EnumerateObject())
            {
                bool isNull = property.Value.ValueKind == JsonValueKind.Null;
                if (property.NameEquals("id"u8))
                {
                    if (!isNull)
                    {
                        id = property.Value.GetInt32();
                    }
                }
                else if (property.NameEquals("description"u8))
                {
                    description = isNull ? null : property.Value.GetString();
                }
                else if (property.NameEquals("sortIndex"u8))
                {
                    if (!isNull)
                    {
                        // SortIndex stays null when absent, so any code sorting by it has to
                        // decide where null values go.
                        sortIndex = property.Value.GetInt32();
                    }
                }
                else if (property.NameEquals("isActive"u8))
                {
                    if (!isNull)
                    {
                        isActive = property.Value.GetBoolean();
                    }
                }
                else if (property.NameEquals("notes"u8))
                {
                    notes = isNull ? null : property.Value.GetString();
                }
                else if (property.NameEquals("bitwise"u8))
                {
                    if (!isNull)
                    {
                        // GetInt32 throws when bitwise is not an integer within the int range. A
                        // null value leaves Bitwise unset, which is not the same as 0.
                        bitwise = property.Value.GetInt32();
                    }
                }
            }
            return new DirectoryMedia(id, description, sortIndex, isActive, notes, bitwise);
        }
    }
}
