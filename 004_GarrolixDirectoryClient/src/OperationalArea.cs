/*
 * Reads a JSON object with an id, description, sort index and active flag into a read-only
 * OperationalArea. DeserializeOperationalArea fills locals from matching properties and then calls
 * the internal constructor.
 */
using System.Text.Json;
using Azure.Core;
using Garrolix.Directory.Client;

namespace Garrolix.Directory.Client
{
    public class OperationalArea
    {
        internal OperationalArea()
        {
        }

        /// <summary>
        /// Stores the values unchecked; only the deserializer and other internal code can call it.
        /// </summary>
        internal OperationalArea(int? id, string description, int? sortIndex, bool? isActive)
        {
            Id = id;
            Description = description;
            SortIndex = sortIndex;
            IsActive = isActive;
        }

        public int? Id { get; }
        public string Description { get; }
        public int? SortIndex { get; }
        public bool? IsActive { get; }

        /// <summary>
        /// Returns null for a JSON null element. Properties that are absent, null or unrecognized
        /// leave the matching value null. A sortIndex outside the Int32 range, or a non-boolean
        /// isActive, throws.
        /// </summary>
        internal static OperationalArea DeserializeOperationalArea(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            string description = default;
            int? sortIndex = default;
            bool? isActive = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"u8))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        id = property.Value.GetInt32();
                    }
                    continue;
                }
                if (property.NameEquals("description"u8))
                {
                    // The description is nulled explicitly, so a repeated description key ending
                    // in null clears it. A repeated sortIndex ending in null keeps the earlier
                    // number.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        description = null;
                        continue;
                    }
                    description = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("sortIndex"u8))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        sortIndex = property.Value.GetInt32();
                    }
                    continue;
                }
                if (property.NameEquals("isActive"u8))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        isActive = property.Value.GetBoolean();
                    }
                    continue;
                }
            }
            return new OperationalArea(id, description, sortIndex, isActive);
        }
    }
}
