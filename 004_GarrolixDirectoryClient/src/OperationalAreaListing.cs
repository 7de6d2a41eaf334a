/*
 * Parses a JSON object that carries an operational area's id, description, sort index and active
 * flag, together with a people array. Each array entry becomes a WebPersonOperationalArea.
 * DeserializeOperationalAreaListing reads the scalar fields the way OperationalArea does and
 * builds the list element by element. It never returns an instance whose People is null.
 */
using System.Collections.Generic;
using System.Text.Json;
using Azure.Core;
using Garrolix.Directory.Client;

namespace Garrolix.Directory.Client
{
    public class OperationalAreaListing
    {
        /// <summary>
        /// Even the parameterless constructor starts People as an empty ChangeTrackingList, which
        /// keeps the non-null rule for instances made without JSON.
        /// </summary>
        internal OperationalAreaListing()
        {
            People = new ChangeTrackingList<WebPersonOperationalArea>();
        }

        internal OperationalAreaListing(int? id, string description, int? sortIndex, bool? isActive, IReadOnlyList<WebPersonOperationalArea> people)
        {
            Id = id;
            Description = description;
            SortIndex = sortIndex;
            IsActive = isActive;
            // The list reference is stored as given, not copied.
            People = people;
        }

        public int? Id { get; }
        public string Description { get; }
        public int? SortIndex { get; }
        public bool? IsActive { get; }
        public IReadOnlyList<WebPersonOperationalArea> People { get; }

        internal static OperationalAreaListing DeserializeOperationalAreaListing(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            string description = default;
            int? sortIndex = default;
            bool? isActive = default;
            IReadOnlyList<WebPersonOperationalArea> people = default;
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
                if (property.NameEquals("people"u8))
                {
                    // A null people value is skipped; any other non-array value makes
                    // EnumerateArray throw.
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        List<WebPersonOperationalArea> array = new List<WebPersonOperationalArea>();
                        foreach (var item in property.Value.EnumerateArray())
                        {
                            // Entries keep array order. A null entry is added as a null element,
                            // because the item deserializer returns null for it, so People can
                            // contain nulls.
                            array.Add(WebPersonOperationalArea.DeserializeWebPersonOperationalArea(item));
                        }
                        people = array;
                    }
                    continue;
                }
            }
            // When people was absent or null, an empty ChangeTrackingList stands in, so callers
            // can enumerate People without a null check. An empty JSON array instead gives an
            // empty List.
            return new OperationalAreaListing(id, description, sortIndex, isActive, people ?? new ChangeTrackingList<WebPersonOperationalArea>());
        }
    }
}
