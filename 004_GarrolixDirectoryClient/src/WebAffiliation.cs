/*
 * Holds an affiliation's id, title, organization and link, which callers can create and change
 * through public setters. Write turns the instance into a JSON object, emitting only the
 * properties that Optional.IsDefined reports as defined. DeserializeWebAffiliation reads the same
 * four keys back into a new instance. Both directions use identical property names, so values
 * written out are read back under the same names.
 */
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Directory.Client
{
    public class WebAffiliation : IUtf8JsonSerializable
    {
        /// <summary>
        /// Leaves every property null until it is set; nothing is required.
        /// </summary>
        public WebAffiliation()
        {
        }

        /// <summary>
        /// Used by the deserializer; stores values unchecked.
        /// </summary>
        internal WebAffiliation(int? id, string title, string organization, string link)
        {
            Id = id;
            Title = title;
            Organization = organization;
            Link = link;
        }

        public int? Id { get; set; }
        public string Title { get; set; }
        public string Organization { get; set; }
        public string Link { get; set; }

        /// <summary>
        /// Explicit interface implementation, reachable only through an IUtf8JsonSerializable
        /// reference. Keys are always written in the order id, title, organization, link, whatever
        /// order they were set in.
        /// </summary>
        void IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            // An id is written as a JSON number only when it is defined; otherwise no id key
            // appears.
            if (Optional.IsDefined(Id))
            {
                writer.WritePropertyName("id"u8);
                writer.WriteNumberValue(Id.Value);
            }
            if (Optional.IsDefined(Title))
            {
                if (Title != null)
                {
                    writer.WritePropertyName("title"u8);
                    writer.WriteStringValue(Title);
                }
                else
                {
                    writer.WriteNull("title");
                }
            }
            if (Optional.IsDefined(Organization))
            {
                if (Organization != null)
                {
                    writer.WritePropertyName("organization"u8);
                    writer.WriteStringValue(Organization);
                }
                else
                {
                    writer.WriteNull("organization");
                }
            }
            if (Optional.IsDefined(Link))
            {
                if (Link != null)
                {
                    writer.WritePropertyName("link"u8);
                    writer.WriteStringValue(Link);
                }
                else
                {
                    writer.WriteNull("link");
                }
            }
            writer.WriteEndObject();
        }

        internal static WebAffiliation DeserializeWebAffiliation(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            string title = default;
            string organization = default;
            string link = default;
            foreach (var property in element.EnumerateObject())
            {
                // A null id is skipped; a non-number, or a value outside the Int32 range, throws.
                if (property.NameEquals("id"u8))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        id = property.Value.GetInt32();
                    }
                    continue;
                }
                // Null strings are assigned explicitly, so a later null for a repeated key clears
                // an earlier value. Unknown keys are ignored.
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
                if (property.NameEquals("organization"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        organization = null;
                        continue;
                    }
                    organization = property.Value.GetString();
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
            }
            // Any field may be null in the result, since the JSON is not required to contain any
            // of them.
            return new WebAffiliation(id, title, organization, link);
        }
    }
}
