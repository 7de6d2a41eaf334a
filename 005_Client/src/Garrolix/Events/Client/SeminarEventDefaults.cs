/*
 * Reads the JSON object returned for event defaults into a read-only SeminarEventDefaults with an
 * id, a start time, an end time and a location. FromResponse parses the response body and passes
 * the root element to DeserializeSeminarEventDefaults, which matches the four known property names
 * and skips any others. The times stay as strings exactly as sent, with no parsing.
 */
namespace Garrolix.Events.Client
{
    using System.Text.Json;

    /// <summary> The SeminarEventDefaults. </summary>
    public class SeminarEventDefaults
    {
        /// <summary> Initializes a new instance of <see cref="SeminarEventDefaults"/> for deserialization. </summary>
        internal SeminarEventDefaults()
        {
        }

        /// <summary> Initializes a new instance of <see cref="SeminarEventDefaults"/>. </summary>
        /// <param name="id"> The Id. </param>
        /// <param name="startTime"> The StartTime. </param>
        /// <param name="endTime"> The EndTime. </param>
        /// <param name="location"> The Location. </param>
        internal SeminarEventDefaults(int? id, string startTime, string endTime, string location)
        {
            // Stored as given, with no checks; StartTime and EndTime are kept as raw strings.
            Id = id;
            StartTime = startTime;
            EndTime = endTime;
            Location = location;
        }

        /// <summary> The Id. </summary>
        public int? Id { get; }
        /// <summary> The StartTime. </summary>
        public string StartTime { get; }
        /// <summary> The EndTime. </summary>
        public string EndTime { get; }
        /// <summary> The Location. </summary>
        public string Location { get; }
        /// <summary>
        /// A null root returns null; a missing property leaves its value null.
        /// </summary>
        internal static SeminarEventDefaults DeserializeSeminarEventDefaults(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            string startTime = default;
            string endTime = default;
            string location = default;
            foreach (var property in element.EnumerateObject())
            {
                // NameEquals is exact and case-sensitive, and a repeated name keeps the later
                // value.
                if (property.NameEquals("id"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // A null id leaves it null; a non-number or a value above 2147483647 makes
                    // GetInt32 throw.
                    id = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("startTime"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        startTime = null;
                        continue;
                    }
                    // A time sent as a number rather than a string makes GetString throw.
                    startTime = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("endTime"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        endTime = null;
                        continue;
                    }
                    endTime = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("location"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        location = null;
                        continue;
                    }
                    location = property.Value.GetString();
                    continue;
                }
            }
            return new SeminarEventDefaults(id, startTime, endTime, location);
        }

        internal static SeminarEventDefaults FromResponse(Azure.Response response)
        {
            // The document is disposed after the call, which is fine because the result holds only
            // copied values.
            using var document = JsonDocument.Parse(response.Content);
            return DeserializeSeminarEventDefaults(document.RootElement);
        }
    }
}
