/*
 * Reads the identity of a job profile from a JSON object that holds a single "value" property, and
 * returns it as a nullable Guid. The method returns null when the element itself is a JSON null.
 */
#nullable disable

using System;
using System.Text.Json;

namespace Garrolix.Funding.Client
{
    /// <summary> The identity of a job profile. </summary>
    public class JobProfileId
    {
        internal JobProfileId(Guid? value)
        {
            Value = value;
        }

        public Guid? Value { get; }

        internal static JobProfileId DeserializeJobProfileId(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            Optional<Guid> value = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("value"))
                {
                    // A missing or null "value" both give a JobProfileId whose Value is null.
                    // Other property names are skipped.
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        value = property.Value.GetGuid();
                    }
                    continue;
                }
            }
            return new JobProfileId(Optional.ToNullable(value));
        }
    }
}
