/*
 * Reads a JSON object with an id, link text, link target and sort index into a read-only
 * WebLinkDetail, via DeserializeWebLinkDetail. Unlike WebLink, it is never written back to JSON
 * and requires none of its fields.
 */
using System.Text.Json;
using Azure.Core;
using Garrolix.Directory.Client;

namespace Garrolix.Directory.Client
{
    public class WebLinkDetail
    {
        internal WebLinkDetail()
        {
        }

        /// <summary>
        /// Stores values unchecked; only the deserializer and other internal code can build
        /// instances.
        /// </summary>
        internal WebLinkDetail(int? id, string linkText, string link, int? sortIndex)
        {
            Id = id;
            LinkText = linkText;
            Link = link;
            SortIndex = sortIndex;
        }

        public int? Id { get; }
        public string LinkText { get; }
        public string Link { get; }
        public int? SortIndex { get; }

        /// <summary>
        /// Returns null for a JSON null element. Absent, null or unknown properties leave values
        /// null, and a non-object element makes EnumerateObject throw.
        /// </summary>
        internal static WebLinkDetail DeserializeWebLinkDetail(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            string linkText = default;
            string link = default;
            int? sortIndex = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"u8))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        id = property.Value.GetInt32();
                    }
                    continue;
                }
                if (property.NameEquals("linkText"u8))
                {
                    // A null linkText is assigned explicitly, so a later null clears an earlier
                    // string.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        linkText = null;
                        continue;
                    }
                    linkText = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("link"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        link = null;
                        continue;
                    }
                    link = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("sortIndex"u8))
                {
                    // A null sortIndex is skipped, so with duplicate keys the last non-null number
                    // wins. A value beyond the Int32 range throws.
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        sortIndex = property.Value.GetInt32();
                    }
                    continue;
                }
            }
            return new WebLinkDetail(id, linkText, link, sortIndex);
        }
    }
}
