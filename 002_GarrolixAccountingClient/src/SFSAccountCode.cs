#nullable disable

using System.Text.Json;
using Azure.Core;

namespace Garrolix.Accounting.Client
{
    /// <summary> WA DES SFS account code. </summary>
    public class SFSAccountCode
    {
        /// <summary> Initializes a new instance of SFSAccountCode. </summary>
        internal SFSAccountCode()
        {
        }

        /// <summary> Initializes a new instance of SFSAccountCode. </summary>
        /// <param name="account"> The SAO designated expenditure account. </param>
        /// <param name="description"> The expenditure account description. </param>
        internal SFSAccountCode(string account, string description)
        {
            Account = account;
            Description = description;
        }

        /// <summary> The SAO designated expenditure account. </summary>
        public string Account { get; }
        /// <summary> The expenditure account description. </summary>
        public string Description { get; }

        /// <summary>
        /// Returns null for a JSON null element; unknown properties are ignored, and a missing
        /// account or description becomes null.
        /// </summary>
        internal static SFSAccountCode DeserializeSFSAccountCode(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            Optional<string> account = default;
            Optional<string> description = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("account"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        account = null;
                        continue;
                    }
                    // GetString throws if account is a number, so codes must arrive as JSON
                    // strings to keep their exact text.
                    account = property.Value.GetString();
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
            }
            // Both arguments are strings, so swapping them would compile yet mislabel account and
            // description.
            return new SFSAccountCode(account.Value, description.Value);
        }
    }
}
