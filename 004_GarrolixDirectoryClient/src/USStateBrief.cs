/*
 * Reads a JSON object with an id, name, abbreviation and fipSstate string into a read-only
 * USStateBrief. DeserializeUSStateBrief fills locals from matching properties and passes them to
 * the internal constructor.
 */
using System.Text.Json;
using Azure.Core;
using Garrolix.Directory.Client;

namespace Garrolix.Directory.Client
{
    public class USStateBrief
    {
        internal USStateBrief()
        {
        }

        internal USStateBrief(int? id, string name, string abbreviation, string fipSstate)
        {
            Id = id;
            Name = name;
            Abbreviation = abbreviation;
            FipSstate = fipSstate;
        }

        public int? Id { get; }
        public string Name { get; }
        public string Abbreviation { get; }
        /// <summary>
        /// Named after the JSON key fipSstate, which the deserializer matches with exactly that
        /// casing.
        /// </summary>
        public string FipSstate { get; }

        /// <summary>
        /// Returns null for a JSON null element; absent or unknown properties leave values null.
        /// The string fields accept only JSON strings or null, so a numeric fipSstate such as 6
        /// makes GetString throw rather than being converted.
        /// </summary>
        internal static USStateBrief DeserializeUSStateBrief(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            string name = default;
            string abbreviation = default;
            string fipSstate = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"u8))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        // A null id is skipped, so when two ids are present and the later one is
                        // null, the earlier value survives.
                        id = property.Value.GetInt32();
                    }
                    continue;
                }
                if (property.NameEquals("name"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        name = null;
                        continue;
                    }
                    name = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("abbreviation"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        abbreviation = null;
                        continue;
                    }
                    abbreviation = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("fipSstate"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        fipSstate = null;
                        continue;
                    }
                    fipSstate = property.Value.GetString();
                    continue;
                }
            }
            return new USStateBrief(id, name, abbreviation, fipSstate);
        }
    }
}
