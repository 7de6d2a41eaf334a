/*
 * Reads a JSON object with an id, description, active flag and sort index into a read-only
 * WebGroup. DeserializeWebGroup collects matching properties into locals before calling the
 * internal constructor.
 */
using System.Text.Json;
using Azure.Core;
using Garrolix.Directory.Client;

namespace Garrolix.Directory.Client
{
    public class WebGroup
    {
        internal WebGroup()
        {
        }

        /// <summary>
        /// isActive precedes sortIndex here, the reverse of OperationalArea's constructor. Their
        /// differing types keep a swap from compiling.
        /// </summary>
        internal WebGroup(int? id, string description, bool? isActive, int? sortIndex)
        {
            Id = id;
            Description = description;
            IsActive = isActive;
            SortIndex = sortIndex;
        }

        public int? Id { get; }
        public string Description { get; }
        public bool? IsActive { get; }
        public int? SortIndex { get; }

        /// <summary>
        /// Returns null for a JSON null element. Absent, null or unrecognized properties leave
        /// values null, and a non-object element makes EnumerateObject throw.
        /// </summary>
        internal static WebGroup DeserializeWebGroup(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            string description = default;
            bool? isActive = default;
            int? sortIndex = default;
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
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        description = null;
                        continue;
                    }
                    description = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("isActive"u8))
                {
                    // GetBoolean accepts only true or false. A sortIndex with a fraction, such as
                    // 1.5, makes GetInt32 throw.
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        isActive = property.Value.GetBoolean();
                    }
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
            }
            // The order of JSON properties has no effect on the result.
            return new WebGroup(id, description, isActive, sortIndex);
        }
    }
}
