/*
 * Converts one appointment action between its .NET form and a JSON object. Callers fill the public
 * setters and the explicit IUtf8JsonSerializable.Write emits the object, while
 * DeserializeAppointmentActionDto rebuilds an instance from a parsed JsonElement through the
 * internal constructor. Write adds a property only when Optional.IsDefined reports it set, so
 * untouched properties are left out of the payload. Both directions use the same camel-case
 * property names and the same "D" format string for EffectiveDate.
 */
using System;
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Funding.Client
{
    public class AppointmentActionDto : IUtf8JsonSerializable
    {
        /// <summary>
        /// Leaves every property null. A caller sets only what it wants sent, and Write skips the
        /// rest.
        /// </summary>
        public AppointmentActionDto()
        {
        }

        /// <summary>
        /// Used by DeserializeAppointmentActionDto. Each argument is stored as given, nulls
        /// included, with no checks.
        /// </summary>
        internal AppointmentActionDto(Guid? id, Guid? appointmentId, double? rate, double? fte, DateTimeOffset? effectiveDate, Guid? payBasisId, Guid? titleId, string notes)
        {
            Id = id;
            AppointmentId = appointmentId;
            Rate = rate;
            Fte = fte;
            EffectiveDate = effectiveDate;
            PayBasisId = payBasisId;
            TitleId = titleId;
            Notes = notes;
        }

        public Guid? Id { get; set; }
        public Guid? AppointmentId { get; set; }
        public double? Rate { get; set; }
        public double? Fte { get; set; }
        public DateTimeOffset? EffectiveDate { get; set; }
        public Guid? PayBasisId { get; set; }
        public Guid? TitleId { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Properties are written in a fixed order: id, appointmentId, rate, fte, effectiveDate,
        /// payBasisId, titleId, notes. Each one is guarded by Optional.IsDefined, so an instance
        /// with nothing set becomes the empty object {}.
        /// </summary>
        void IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            if (Optional.IsDefined(Id))
            {
                writer.WritePropertyName("id");
                // Reading Id.Value is reached only after the IsDefined guard, so an unset Id never
                // gets here.
                writer.WriteStringValue(Id.Value);
            }
            if (Optional.IsDefined(AppointmentId))
            {
                writer.WritePropertyName("appointmentId");
                writer.WriteStringValue(AppointmentId.Value);
            }
            if (Optional.IsDefined(Rate))
            {
                if (Rate != null)
                {
                    writer.WritePropertyName("rate");
                    writer.WriteNumberValue(Rate.Value);
                }
                else
                {
                    writer.WriteNull("rate");
                }
            }
            if (Optional.IsDefined(Fte))
            {
                if (Fte != null)
                {
                    writer.WritePropertyName("fte");
                    writer.WriteNumberValue(Fte.Value);
                }
                else
                {
                    writer.WriteNull("fte");
                }
            }
            if (Optional.IsDefined(EffectiveDate))
            {
                writer.WritePropertyName("effectiveDate");
                // The "D" format string is also passed to GetDateTimeOffset in the deserializer,
                // so the written text matches what the reader parses.
                writer.WriteStringValue(EffectiveDate.Value, "D");
            }
            if (Optional.IsDefined(PayBasisId))
            {
                writer.WritePropertyName("payBasisId");
                writer.WriteStringValue(PayBasisId.Value);
            }
            if (Optional.IsDefined(TitleId))
            {
                if (TitleId != null)
                {
                    writer.WritePropertyName("titleId");
                    writer.WriteStringValue(TitleId.Value);
                }
                else
                {
                    writer.WriteNull("titleId");
                }
            }
            if (Optional.IsDefined(Notes))
            {
                if (Notes != null)
                {
                    writer.WritePropertyName("notes");
                    writer.WriteStringValue(Notes);
                }
                else
                {
                    writer.WriteNull("notes");
                }
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Returns null for a JSON null and otherwise visits every property of the object.
        /// NameEquals matches names exactly, so "Id" or "RATE" are ignored like any other unknown
        /// name. If a name repeats, its last occurrence wins. Passing an element that is neither
        /// null nor an object makes EnumerateObject throw.
        /// </summary>
        internal static AppointmentActionDto DeserializeAppointmentActionDto(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            // id, appointmentId, effectiveDate and payBasisId are Optional of non-nullable types,
            // so a JSON null simply leaves them unset. rate, fte and titleId are Optional of
            // nullable types, so a JSON null is stored as an explicit null.
            Optional<Guid> id = default;
            Optional<Guid> appointmentId = default;
            Optional<double?> rate = default;
            Optional<double?> fte = default;
            Optional<DateTimeOffset> effectiveDate = default;
            Optional<Guid> payBasisId = default;
            Optional<Guid?> titleId = default;
            Optional<string> notes = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        // GetGuid throws if the value is not a string holding a GUID, and that
                        // exception ends the whole parse.
                        id = property.Value.GetGuid();
                    }
                    continue;
                }
                if (property.NameEquals("appointmentId"))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        appointmentId = property.Value.GetGuid();
                    }
                    continue;
                }
                if (property.NameEquals("rate"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        rate = null;
                        continue;
                    }
                    // GetDouble throws for any non-number, for example the string "2.5", so a
                    // quoted rate fails the parse.
                    rate = property.Value.GetDouble();
                    continue;
                }
                if (property.NameEquals("fte"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        fte = null;
                        continue;
                    }
                    fte = property.Value.GetDouble();
                    continue;
                }
                if (property.NameEquals("effectiveDate"))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        // The same "D" format that Write uses for effectiveDate.
                        effectiveDate = property.Value.GetDateTimeOffset("D");
                    }
                    continue;
                }
                if (property.NameEquals("payBasisId"))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        payBasisId = property.Value.GetGuid();
                    }
                    continue;
                }
                if (property.NameEquals("titleId"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        titleId = null;
                        continue;
                    }
                    titleId = property.Value.GetGuid();
                    continue;
                }
                if (property.NameEquals("notes"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        notes = null;
                        continue;
                    }
                    notes = property.Value.GetString();
                    continue;
                }
            }
            // Optional.ToNullable hands each value to the nullable constructor parameter. For
            // example, {"id":null,"rate":2.5} produces Id null and Rate 2.5, and every other
            // property stays null.
            return new AppointmentActionDto(Optional.ToNullable(id), Optional.ToNullable(appointmentId), Optional.ToNullable(rate), Optional.ToNullable(fte), Optional.ToNullable(effectiveDate), Optional.ToNullable(payBasisId), Optional.ToNullable(titleId), notes.Value);
        }
    }
}
