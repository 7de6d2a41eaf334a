/*
 * Reads a domain event from JSON, keeping only the time it occurred. Instances come from
 * DeserializeIDomainEvent through the internal constructor, so callers only read them.
 */
#nullable disable

using System;
using System.Text.Json;

namespace Garrolix.Funding.Client
{
    /// <summary> A domain event raised on a job profile. </summary>
    public class IDomainEvent
    {
        internal IDomainEvent(DateTimeOffset? occurredOn)
        {
            OccurredOn = occurredOn;
        }

        /// <summary> The timestamp when the domain event occurred. </summary>
        public DateTimeOffset? OccurredOn { get; }

        internal static IDomainEvent DeserializeIDomainEvent(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            Optional<DateTimeOffset> occurredOn = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("occurredOn"))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        // The "O" format reads the round-trip ISO 8601 form with an offset. A JSON
                        // null or a missing "occurredOn" leaves OccurredOn null, and every other
                        // property is ignored.
                        occurredOn = property.Value.GetDateTimeOffset("O");
                    }
                    continue;
                }
            }
            return new IDomainEvent(Optional.ToNullable(occurredOn));
        }
    }
}
