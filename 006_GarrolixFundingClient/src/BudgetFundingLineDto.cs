/*
 * Holds one line of a budget funding split: a distribution number and a funding string. The
 * explicit Write emits each value only when Optional.IsDefined reports it set.
 * DeserializeBudgetFundingLineDto rebuilds a line from a JsonElement through the internal
 * constructor.
 */
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Funding.Client
{
    public class BudgetFundingLineDto : IUtf8JsonSerializable
    {
        public BudgetFundingLineDto()
        {
        }

        /// <summary>
        /// Used by the deserializer. It takes both values as given.
        /// </summary>
        internal BudgetFundingLineDto(double? distribution, string funding)
        {
            Distribution = distribution;
            Funding = funding;
        }

        public double? Distribution { get; set; }
        public string Funding { get; set; }
        /// <summary>
        /// An empty line, with neither value set, is written as {}.
        /// </summary>
        void IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            if (Optional.IsDefined(Distribution))
            {
                writer.WritePropertyName("distribution");
                // Distribution is written as a plain JSON number, with no scaling or rounding
                // here.
                writer.WriteNumberValue(Distribution.Value);
            }
            if (Optional.IsDefined(Funding))
            {
                if (Funding != null)
                {
                    writer.WritePropertyName("funding");
                    writer.WriteStringValue(Funding);
                }
                else
                {
                    writer.WriteNull("funding");
                }
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Returns null for a JSON null. Otherwise it matches "distribution" and "funding" by exact
        /// name and ignores any other property. If a name repeats, the later value replaces the
        /// earlier one.
        /// </summary>
        internal static BudgetFundingLineDto DeserializeBudgetFundingLineDto(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            // distribution uses Optional of plain double, so a JSON null for it leaves it unset.
            // funding records an explicit null instead. Both end up null on the built object.
            Optional<double> distribution = default;
            Optional<string> funding = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("distribution"))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        // GetDouble throws if distribution is not a JSON number, for example the
                        // string "0.5", and that ends the parse.
                        distribution = property.Value.GetDouble();
                    }
                    continue;
                }
                if (property.NameEquals("funding"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        funding = null;
                        continue;
                    }
                    funding = property.Value.GetString();
                    continue;
                }
            }
            // For example, {"distribution":0.25} builds a line with Distribution 0.25 and Funding
            // null.
            return new BudgetFundingLineDto(Optional.ToNullable(distribution), funding.Value);
        }
    }
}
