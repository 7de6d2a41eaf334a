/*
 * Converts department details to and from JSON. Write emits only the properties that Optional
 * reports as defined, writes JSON null for a defined property whose value is null, and writes
 * arrays for the two list properties. The deserializer reads the same four names back and builds
 * fresh lists for arrays. For missing or null arrays it substitutes empty ChangeTrackingList
 * instances, matching what the public constructor sets up.
 */
using System.Collections.Generic;
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Directory.Client
{
    /// <summary> Department and office details. </summary>
    public partial class DeptInformation : IUtf8JsonSerializable
    {
        /// <summary>
        /// Property order in the output follows code order: webGroup, operationalAreas, title,
        /// media.
        /// </summary>
        void IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            if (Optional.IsDefined(WebGroup))
            {
                if (WebGroup != null)
                {
                    writer.WritePropertyName("webGroup"u8);
                    writer.WriteNumberValue(WebGroup.Value);
                }
                else
                {
                    // This overload takes the name as a string while the value branch uses a UTF-8
                    // literal; both write the same property name.
                    writer.WriteNull("webGroup");
                }
            }
            if (Optional.IsCollectionDefined(OperationalAreas))
            {
                if (OperationalAreas != null)
                {
                    writer.WritePropertyName("operationalAreas"u8);
                    writer.WriteStartArray();
                    foreach (var item in OperationalAreas)
                    {
                        // Each area member is written through WriteObjectValue, leaving its shape
                        // to the member's own type.
                        writer.WriteObjectValue(item);
                    }
                    writer.WriteEndArray();
                }
                else
                {
                    writer.WriteNull("operationalAreas");
                }
            }
            if (Optional.IsDefined(Title))
            {
                if (Title != null)
                {
                    writer.WritePropertyName("title"u8);
                    writer.WriteStringValue(Title);
                }
                else
                {
                    writer.WriteNull("title");
                }
            }
            if (Optional.IsCollectionDefined(Media))
            {
                if (Media != null)
                {
                    writer.WritePropertyName("media"u8);
                    writer.WriteStartArray();
                    foreach (var item in Media)
                    {
                        // Media IDs are written as plain JSON numbers, so a list holding 3 and 8
                        // becomes [3, 8].
                        writer.WriteNumberValue(item);
                    }
                    writer.WriteEndArray();
                }
                else
                {
                    writer.WriteNull("media");
                }
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Returns null for a JSON null. Otherwise the element must be an object, or
        /// EnumerateObject throws.
        /// </summary>
        internal static DeptInformation DeserializeDeptInformation(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? webGroup = default;
            IList<OperationalAreaMember> operationalAreas = default;
            string title = default;
            IList<int> media = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("webGroup"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        webGroup = null;
                        continue;
                    }
                    webGroup = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("operationalAreas"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    List<OperationalAreaMember> array = new List<OperationalAreaMember>();
                    foreach (var item in property.Value.EnumerateArray())
                    {
                        // Each array entry goes to OperationalAreaMember's own deserializer, so a
                        // null entry is passed on rather than skipped.
                        array.Add(OperationalAreaMember.DeserializeOperationalAreaMember(item));
                    }
                    operationalAreas = array;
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
                if (property.NameEquals("media"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    List<int> array = new List<int>();
                    foreach (var item in property.Value.EnumerateArray())
                    {
                        // Entries must be numbers in Int32 range; a null or string entry makes
                        // GetInt32 throw and aborts the whole parse.
                        array.Add(item.GetInt32());
                    }
                    media = array;
                    continue;
                }
            }
            // Missing or null arrays become empty tracking lists, so OperationalAreas and Media on
            // the result are never null after deserializing.
            return new DeptInformation(webGroup, operationalAreas ?? new ChangeTrackingList<OperationalAreaMember>(), title, media ?? new ChangeTrackingList<int>());
        }
    }
}
