#nullable disable

using System.Text.Json;
using Azure.Core;

namespace Garrolix.Accounting.Client
{
    /// <summary>
    /// Read-only fund code model returned by the fund code client; UwFund is kept as a string so
    /// leading zeros survive.
    /// </summary>
    public class FundCode
    {
        /// <summary> Initializes a new instance of FundCode. </summary>
        internal FundCode()
        {
        }

        /// <summary> Initializes a new instance of FundCode. </summary>
        /// <param name="uwFund"> The 4 character fund code that identifies the primary fund data value. Leading zeros are required. Example: fund code 123 = 0123, fund code 4 = 0004. </param>
        /// <param name="title"> The fund title. </param>
        /// <param name="fiscalYear"> The fiscal year ID. Only supply this value when the API need to know when the fund code is valid.  Over time fund codes can change status from being open to closed. This will alert the API to use a specific time frame. </param>
        internal FundCode(string uwFund, string title, int? fiscalYear)
        {
            UwFund = uwFund;
            Title = title;
            FiscalYear = fiscalYear;
        }

        /// <summary> The 4 character fund code that identifies the primary fund data value. Leading zeros are required. Example: fund code 123 = 0123, fund code 4 = 0004. </summary>
        public string UwFund { get; }
        /// <summary> The fund title. </summary>
        public string Title { get; }
        /// <summary> The fiscal year ID. Only supply this value when the API need to know when the fund code is valid.  Over time fund codes can change status from being open to closed. This will alert the API to use a specific time frame. </summary>
        public int? FiscalYear { get; }

        /// <summary>
        /// Property names are matched case-sensitively against UTF-8 literals; unknown properties
        /// are skipped silently, and if a name repeats the last value wins.
        /// </summary>
        internal static FundCode DeserializeFundCode(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            Optional<string> uwFund = default;
            Optional<string> title = default;
            Optional<int> fiscalYear = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("uwFund"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        uwFund = null;
                        continue;
                    }
                    // GetString throws InvalidOperationException if uwFund arrives as a number, so
                    // a numeric code like 123 is rejected rather than padded.
                    uwFund = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("title"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        title = null;
                        continue;
                    }
                    title = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("fiscalYear"u8))
                {
                    // A null fiscalYear leaves the Optional unset, which ToNullable later turns
                    // into null.
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        fiscalYear = property.Value.GetInt32();
                    }
                    continue;
                }
            }
            return new FundCode(uwFund.Value, title.Value, Optional.ToNullable(fiscalYear));
        }
    }
}
