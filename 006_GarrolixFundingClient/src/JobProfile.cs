/*
 * Builds a read-only job profile from a JSON object. Its domain events are read through
 * IDomainEvent, its id through JobProfileId, and its code and title are kept as strings. Members
 * are matched by name in any order, unknown members are ignored, and a JSON null yields null.
 */
#nullable disable

using System.Collections.Generic;
using System.Text.Json;

namespace Garrolix.Funding.Client
{
    /// <summary> A job profile as the service reports it, with the domain events raised on it. </summary>
    public class JobProfile
    {
        internal JobProfile(IReadOnlyList<IDomainEvent> domainEvents, JobProfileId id, string code, string title)
        {
            DomainEvents = domainEvents;
            Id = id;
            Code = code;
            Title = title;
        }

        /// <summary> The domain events associated with this JobProfile. </summary>
        public IReadOnlyList<IDomainEvent> DomainEvents { get; }
        public JobProfileId Id { get; }
        public string Code { get; }
        public string Title { get; }

        internal static JobProfile DeserializeJobProfile(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            // Starting from an empty change-tracking list means a missing or null "domainEvents"
            // still gives an empty, non-null DomainEvents.
            IReadOnlyList<IDomainEvent> domainEvents = new ChangeTrackingList<IDomainEvent>();
            JobProfileId id = default;
            Optional<string> code = default;
            Optional<string> title = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("domainEvents"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // Each array item goes through DeserializeIDomainEvent, so a null item becomes
                    // a null entry in the list.
                    List<IDomainEvent> array = new List<IDomainEvent>();
                    foreach (var item in property.Value.EnumerateArray())
                    {
                        array.Add(IDomainEvent.DeserializeIDomainEvent(item));
                    }
                    domainEvents = array;
                    continue;
                }
                if (property.NameEquals("id"))
                {
                    // The id value goes to JobProfileId.DeserializeJobProfileId as is, null
                    // included. If the member is absent, Id keeps the default for JobProfileId.
                    id = JobProfileId.DeserializeJobProfileId(property.Value);
                    continue;
                }
                if (property.NameEquals("code"))
                {
                    code = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("title"))
                {
                    title = property.Value.GetString();
                    continue;
                }
            }
            // code.Value and title.Value are null when the member is absent or holds a JSON null.
            return new JobProfile(domainEvents, id, code.Value, title.Value);
        }
    }
}
