#nullable disable

using System.Text.Json;
using Azure;
using Azure.Core;

namespace Garrolix.Accounting.Client
{
    /// <summary> Model SFSProgram. </summary>
    public class SFSProgram
    {
        /// <summary> Initializes a new instance of SFSProgram for deserialization. </summary>
        internal SFSProgram()
        {
        }

        /// <summary> Initializes a new instance of SFSProgram. </summary>
        /// <param name="programCode"></param>
        /// <param name="description"></param>
        internal SFSProgram(string programCode, string description)
        {
            ProgramCode = programCode;
            Description = description;
        }

        /// <summary> Gets the program code. </summary>
        public string ProgramCode { get; }
        /// <summary> Gets the description. </summary>
        public string Description { get; }
        /// <summary> Deserializes JsonElement into a <see cref="SFSProgram"/>. </summary>
        /// <param name="element"></param>
        internal static SFSProgram DeserializeSFSProgram(JsonElement element)
        {
            // A JSON null element gives a null program, not an instance with empty fields.
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            Optional<string> programCode = default;
            Optional<string> description = default;
            // Only programCode and description are read; any other property is ignored, and a
            // repeated name keeps its last value.
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("programCode"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        programCode = null;
                        continue;
                    }
                    // GetString throws when the value is not a string, so an unquoted numeric code
                    // fails the whole program.
                    programCode = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("description"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        description = null;
                        continue;
                    }
                    description = property.Value.GetString();
                    continue;
                }
            }
            return new SFSProgram(programCode.Value, description.Value);
        }
    }
}
