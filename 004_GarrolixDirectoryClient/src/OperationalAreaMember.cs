/*
 * Carries an operational area id and a responsibilities text in both directions. Callers create it
 * and set it freely, the IUtf8JsonSerializable Write method emits it as a JSON object, and
 * DeserializeOperationalAreaMember reads the same two property names back.
 */
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Directory.Client
{
    public class OperationalAreaMember : IUtf8JsonSerializable
    {
        public OperationalAreaMember()
        {
        }

        internal OperationalAreaMember(int? opAreaId, string responsibilities)
        {
            OpAreaId = opAreaId;
            Responsibilities = responsibilities;
        }

        public int? OpAreaId { get; set; }
        public string Responsibilities { get; set; }

        /// <summary>
        /// Write is an explicit interface implementation, so it is reached only through an
        /// IUtf8JsonSerializable reference, not on the class itself.
        /// </summary>
        void IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            // Each property is written only when Optional.IsDefined reports it as defined.
            // Otherwise its key is left out of the object entirely.
            if (Optional.IsDefined(OpAreaId))
            {
                writer.WritePropertyName("opAreaId"u8);
                writer.WriteNumberValue(OpAreaId.Value);
            }
            if (Optional.IsDefined(Responsibilities))
            {
                if (Responsibilities != null)
                {
                    writer.WritePropertyName("responsibilities"u8);
                    writer.WriteStringValue(Responsibilities);
                }
                else
                {
                    writer.WriteNull("responsibilities");
                }
            }
            writer.WriteEndObject();
        }

        internal static OperationalAreaMember DeserializeOperationalAreaMember(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? opAreaId = default;
            string responsibilities = default;
            foreach (var property in element.EnumerateObject())
            {
                // A null opAreaId is skipped and a non-numeric one throws. Unknown properties are
                // ignored, so a round trip keeps only these two names.
                if (property.NameEquals("opAreaId"u8))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        opAreaId = property.Value.GetInt32();
                    }
                    continue;
                }
                if (property.NameEquals("responsibilities"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        responsibilities = null;
                        continue;
                    }
                    responsibilities = property.Value.GetString();
                    continue;
                }
            }
            return new OperationalAreaMember(opAreaId, responsibilities);
        }
    }
}
