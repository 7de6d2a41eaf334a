/*
 * Represents a link with required text and target plus an optional id. Write turns it into JSON
 * and DeserializeWebLink reads it back, both under the keys id, linkText and link.
 */
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Directory.Client
{
    public class WebLink : IUtf8JsonSerializable
    {
        /// <summary>
        /// The public constructor requires both strings and checks them with Argument.AssertNotNull
        /// before storing them. The setters do not repeat that check afterwards.
        /// </summary>
        public WebLink(string linkText, string link)
        {
            Argument.AssertNotNull(linkText, nameof(linkText));
            Argument.AssertNotNull(link, nameof(link));

            LinkText = linkText;
            Link = link;
        }

        /// <summary>
        /// Internal path used by the deserializer. It skips the null checks, so a deserialized link
        /// may hold null text or a null target.
        /// </summary>
        internal WebLink(int? id, string linkText, string link)
        {
            Id = id;
            LinkText = linkText;
            Link = link;
        }

        public int? Id { get; set; }
        public string LinkText { get; set; }
        public string Link { get; set; }

        void IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            if (Optional.IsDefined(Id))
            {
                writer.WritePropertyName("id"u8);
                writer.WriteNumberValue(Id.Value);
            }
            // linkText and link are always written, even when null, because no IsDefined check
            // guards them. A null string is written as a JSON null.
            writer.WritePropertyName("linkText"u8);
            writer.WriteStringValue(LinkText);
            writer.WritePropertyName("link"u8);
            writer.WriteStringValue(Link);
            writer.WriteEndObject();
        }

        internal static WebLink DeserializeWebLink(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            string linkText = default;
            string link = default;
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
                // There is no null branch here because GetString returns null for a JSON null. An
                // absent key also leaves the value null.
                if (property.NameEquals("linkText"u8))
                {
                    linkText = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("link"u8))
                {
                    link = property.Value.GetString();
                    continue;
                }
            }
            return new WebLink(id, linkText, link);
        }
    }
}
