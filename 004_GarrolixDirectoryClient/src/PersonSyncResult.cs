/*
 * Reads a JSON summary of a person synchronization run into a read-only PersonSyncResult: an
 * elapsed time plus counts of created, updated and deleted persons and of errors.
 * DeserializePersonSyncResult builds it through the internal constructor.
 */
using System.Text.Json;
using Azure.Core;
using Garrolix.Directory.Client;

namespace Garrolix.Directory.Client
{
    public class PersonSyncResult
    {
        internal PersonSyncResult()
        {
        }

        /// <summary>
        /// All five values are optional and stored unchecked; none is validated against the others.
        /// </summary>
        internal PersonSyncResult(long? elapsedTime, int? newPersonsCreated, int? updatedPersons, int? deletedPersons, int? errors)
        {
            ElapsedTime = elapsedTime;
            NewPersonsCreated = newPersonsCreated;
            UpdatedPersons = updatedPersons;
            DeletedPersons = deletedPersons;
            Errors = errors;
        }

        /// <summary>
        /// Held as a 64-bit number, unlike the 32-bit counts. The unit is not fixed by this code.
        /// </summary>
        public long? ElapsedTime { get; }
        public int? NewPersonsCreated { get; }
        public int? UpdatedPersons { get; }
        public int? DeletedPersons { get; }
        public int? Errors { get; }

        /// <summary>
        /// Returns null for a JSON null element. A missing or null field leaves its value null,
        /// which callers must tell apart from a count of zero.
        /// </summary>
        internal static PersonSyncResult DeserializePersonSyncResult(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            long? elapsedTime = default;
            int? newPersonsCreated = default;
            int? updatedPersons = default;
            int? deletedPersons = default;
            int? errors = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("elapsedTime"u8))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        // GetInt64 throws if the number has a fraction or exceeds the Int64 range.
                        // The counts below use GetInt32, so a count above 2147483647 throws rather
                        // than wrapping.
                        elapsedTime = property.Value.GetInt64();
                    }
                    continue;
                }
                if (property.NameEquals("newPersonsCreated"u8))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        newPersonsCreated = property.Value.GetInt32();
                    }
                    continue;
                }
                if (property.NameEquals("updatedPersons"u8))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        updatedPersons = property.Value.GetInt32();
                    }
                    continue;
                }
                if (property.NameEquals("deletedPersons"u8))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        deletedPersons = property.Value.GetInt32();
                    }
                    continue;
                }
                if (property.NameEquals("errors"u8))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        errors = property.Value.GetInt32();
                    }
                    continue;
                }
            }
            // With duplicate keys the last non-null value wins, since null values never overwrite.
            return new PersonSyncResult(elapsedTime, newPersonsCreated, updatedPersons, deletedPersons, errors);
        }
    }
}
