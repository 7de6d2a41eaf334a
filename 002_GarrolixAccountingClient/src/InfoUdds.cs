#nullable disable

using System.Text.Json;
using Azure.Core;

namespace Garrolix.Accounting.Client
{
    /// <summary>
    /// Read-only department code model; all six fields are strings, including the years, so no
    /// numeric or date parsing happens here.
    /// </summary>
    public class InfoUdds
    {
        /// <summary> Initializes a new instance of InfoUdds. </summary>
        internal InfoUdds()
        {
        }

        /// <summary> Initializes a new instance of InfoUdds. </summary>
        /// <param name="effectiveYear"> The first year this UDDS was valid. </param>
        /// <param name="expireYear"> The last year this UDDS was valid. </param>
        /// <param name="shortName"> A short description of the department that this UDDS represents. </param>
        /// <param name="longName"> A full description of the department that the UDDS represents. </param>
        /// <param name="financial"> The fully qualified name of the financial hierarchy that this UDDS belongs to. </param>
        /// <param name="combinedName"> A humanish readable name for the UDDS. </param>
        internal InfoUdds(string effectiveYear, string expireYear, string shortName, string longName, string financial, string combinedName)
        {
            EffectiveYear = effectiveYear;
            ExpireYear = expireYear;
            ShortName = shortName;
            LongName = longName;
            Financial = financial;
            CombinedName = combinedName;
        }

        /// <summary> The first year this UDDS was valid. </summary>
        public string EffectiveYear { get; }
        /// <summary> The last year this UDDS was valid. </summary>
        public string ExpireYear { get; }
        /// <summary> A short description of the department that this UDDS represents. </summary>
        public string ShortName { get; }
        /// <summary> A full description of the department that the UDDS represents. </summary>
        public string LongName { get; }
        /// <summary> The fully qualified name of the financial hierarchy that this UDDS belongs to. </summary>
        public string Financial { get; }
        /// <summary> A humanish readable name for the UDDS. </summary>
        public string CombinedName { get; }

        /// <summary>
        /// Returns null for a JSON null element; every field follows the same rule: missing or null
        /// gives a null property, a non-string value throws.
        /// </summary>
        internal static InfoUdds DeserializeInfoUdds(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            // Each field starts unset; an unset Optional's Value reads as null, so missing
            // properties do not throw at construction.
            Optional<string> effectiveYear = default;
            Optional<string> expireYear = default;
            Optional<string> shortName = default;
            Optional<string> longName = default;
            Optional<string> financial = default;
            Optional<string> combinedName = default;
            foreach (var property in element.EnumerateObject())
            {
                // Property names are matched case-sensitively as UTF-8 bytes, so "EffectiveYear"
                // in the payload would be ignored.
                if (property.NameEquals("effectiveYear"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        effectiveYear = null;
                        continue;
                    }
                    // Years stay as strings, so comparing EffectiveYear and ExpireYear orders them
                    // as text, not as numbers.
                    effectiveYear = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("expireYear"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        expireYear = null;
                        continue;
                    }
                    expireYear = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("shortName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        shortName = null;
                        continue;
                    }
                    shortName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("longName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        longName = null;
                        continue;
                    }
                    longName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("financial"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        financial = null;
                        continue;
                    }
                    financial = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("combinedName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        combinedName = null;
                        continue;
                    }
                    combinedName = property.Value.GetString();
                    continue;
                }
            }
            // Argument order must match the constructor's parameter order; all parameters are
            // strings, so a swap would still compile.
            return new InfoUdds(effectiveYear.Value, expireYear.Value, shortName.Value, longName.Value, financial.Value, combinedName.Value);
        }
    }
}
