/*
 * Holds a fiscal-year record built from a JSON object: start and end dates, an integer id and a
 * year string, all read-only after construction. The static deserializer walks the object's
 * properties, keeps only the four known names, and hands their values to the internal full
 * constructor.
 */
#nullable disable

using System;
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Accounting.Client
{
    public class FiscalYear
    {
        internal FiscalYear()
        {
        }

        internal FiscalYear(DateTimeOffset? startDate, DateTimeOffset? endDate, int? id, string year)
        {
            StartDate = startDate;
            EndDate = endDate;
            Id = id;
            Year = year;
        }

        public DateTimeOffset? StartDate { get; }

        public DateTimeOffset? EndDate { get; }

        public int? Id { get; }

        public string Year { get; }
        /// <summary>
        /// A JSON null element gives a null result. Unknown property names are ignored. A missing
        /// key and an explicit null both leave the matching property null.
        /// </summary>
        internal static FiscalYear DeserializeFiscalYear(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            Optional<DateTimeOffset> startDate = default;
            Optional<DateTimeOffset> endDate = default;
            Optional<int> id = default;
            Optional<string> year = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("startDate"u8))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        // The value is parsed with the round-trip "O" format.
                        startDate = property.Value.GetDateTimeOffset("O");
                    }
                    continue;
                }
                if (property.NameEquals("endDate"u8))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        endDate = property.Value.GetDateTimeOffset("O");
                    }
                    continue;
                }
                if (property.NameEquals("id"u8))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        // GetInt32 throws when the number is not a whole value that fits in Int32,
                        // such as 2.5 or 3000000000.
                        id = property.Value.GetInt32();
                    }
                    continue;
                }
                if (property.NameEquals("year"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        year = null;
                        continue;
                    }
                    year = property.Value.GetString();
                    continue;
                }
            }
            // Optional.ToNullable maps an unset Optional to null, so omitted date or id keys
            // surface as null rather than as default values.
            return new FiscalYear(Optional.ToNullable(startDate), Optional.ToNullable(endDate), Optional.ToNullable(id), year.Value);
        }
    }
}
