/*
 * Converts one appointment between its .NET form and a JSON object. Callers fill the setters, and
 * the explicit IUtf8JsonSerializable.Write produces a JSON object of only the properties
 * Optional.IsDefined reports as set. DeserializeAppointmentDto walks a parsed JsonElement and
 * feeds the values into the internal constructor. StartDate and EndDate both use the "D" format
 * string in each direction, so written dates are read back with the same pattern.
 */
using System;
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Funding.Client
{
    public class AppointmentDto : IUtf8JsonSerializable
    {
        /// <summary>
        /// Every property starts null. An appointment created here and sent without changes
        /// serializes to {}.
        /// </summary>
        public AppointmentDto()
        {
        }

        /// <summary>
        /// Called only by DeserializeAppointmentDto in this code. It copies each argument directly,
        /// nulls included.
        /// </summary>
        internal AppointmentDto(Guid? id, Guid? employeeId, DateTimeOffset? startDate, DateTimeOffset? endDate, string positionNumber, string notes, Guid? supervisorId, int? emplRecord)
        {
            Id = id;
            EmployeeId = employeeId;
            StartDate = startDate;
            EndDate = endDate;
            PositionNumber = positionNumber;
            Notes = notes;
            SupervisorId = supervisorId;
            EmplRecord = emplRecord;
        }

        public Guid? Id { get; set; }
        public Guid? EmployeeId { get; set; }
        public DateTimeOffset? StartDate { get; set; }
        public DateTimeOffset? EndDate { get; set; }
        public string PositionNumber { get; set; }
        public string Notes { get; set; }
        public Guid? SupervisorId { get; set; }
        public int? EmplRecord { get; set; }
        /// <summary>
        /// The property order is fixed: id, employeeId, startDate, endDate, positionNumber, notes,
        /// supervisorId, emplRecord. Every property is behind an Optional.IsDefined test, so
        /// callers decide what is sent just by which setters they touch.
        /// </summary>
        void IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            if (Optional.IsDefined(Id))
            {
                writer.WritePropertyName("id");
                writer.WriteStringValue(Id.Value);
            }
            if (Optional.IsDefined(EmployeeId))
            {
                writer.WritePropertyName("employeeId");
                writer.WriteStringValue(EmployeeId.Value);
            }
            if (Optional.IsDefined(StartDate))
            {
                if (StartDate != null)
                {
                    writer.WritePropertyName("startDate");
                    // The "D" format here must stay the same as the one used for startDate in
                    // DeserializeAppointmentDto, or written dates will not parse back.
                    writer.WriteStringValue(StartDate.Value, "D");
                }
                else
                {
                    writer.WriteNull("startDate");
                }
            }
            if (Optional.IsDefined(EndDate))
            {
                if (EndDate != null)
                {
                    writer.WritePropertyName("endDate");
                    writer.WriteStringValue(EndDate.Value, "D");
                }
                else
                {
                    writer.WriteNull("endDate");
                }
            }
            if (Optional.IsDefined(PositionNumber))
            {
                if (PositionNumber != null)
                {
                    writer.WritePropertyName("positionNumber");
                    writer.WriteStringValue(PositionNumber);
                }
                else
                {
                    writer.WriteNull("positionNumber");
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
            if (Optional.IsDefined(SupervisorId))
            {
                if (SupervisorId != null)
                {
                    writer.WritePropertyName("supervisorId");
                    writer.WriteStringValue(SupervisorId.Value);
                }
                else
                {
                    writer.WriteNull("supervisorId");
                }
            }
            if (Optional.IsDefined(EmplRecord))
            {
                if (EmplRecord != null)
                {
                    writer.WritePropertyName("emplRecord");
                    // EmplRecord is written as a JSON number, not a string. The reader expects the
                    // same form through GetInt32.
                    writer.WriteNumberValue(EmplRecord.Value);
                }
                else
                {
                    writer.WriteNull("emplRecord");
                }
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Returns null when the element is a JSON null. Otherwise it loops over all properties and
        /// compares each name exactly, with case counting. Names it does not know are skipped, and
        /// a repeated name keeps its last value. The element must be an object, or EnumerateObject
        /// throws.
        /// </summary>
        internal static AppointmentDto DeserializeAppointmentDto(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            // id and employeeId use Optional of plain Guid, so a JSON null leaves them unset. The
            // other tracked fields use nullable or reference types and record an explicit null
            // instead. After ToNullable, both cases reach the constructor as null.
            Optional<Guid> id = default;
            Optional<Guid> employeeId = default;
            Optional<DateTimeOffset?> startDate = default;
            Optional<DateTimeOffset?> endDate = default;
            Optional<string> positionNumber = default;
            Optional<string> notes = default;
            Optional<Guid?> supervisorId = default;
            Optional<int?> emplRecord = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        // GetGuid throws unless the value is a GUID string. A malformed id aborts
                        // the whole deserialization rather than being skipped.
                        id = property.Value.GetGuid();
                    }
                    continue;
                }
                if (property.NameEquals("employeeId"))
                {
                    if (property.Value.ValueKind != JsonValueKind.Null)
                    {
                        employeeId = property.Value.GetGuid();
                    }
                    continue;
                }
                if (property.NameEquals("startDate"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        startDate = null;
                        continue;
                    }
                    // GetDateTimeOffset with "D" parses the same format Write produces for
                    // startDate.
                    startDate = property.Value.GetDateTimeOffset("D");
                    continue;
                }
                if (property.NameEquals("endDate"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        endDate = null;
                        continue;
                    }
                    endDate = property.Value.GetDateTimeOffset("D");
                    continue;
                }
                if (property.NameEquals("positionNumber"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        positionNumber = null;
                        continue;
                    }
                    // GetString returns the text as sent. An empty string "" is kept as an empty
                    // string and is not turned into null.
                    positionNumber = property.Value.GetString();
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
                if (property.NameEquals("supervisorId"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        supervisorId = null;
                        continue;
                    }
                    supervisorId = property.Value.GetGuid();
                    continue;
                }
                if (property.NameEquals("emplRecord"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        emplRecord = null;
                        continue;
                    }
                    // GetInt32 throws when the number does not fit an int. For example, 2147483648
                    // is one past int.MaxValue and fails the parse.
                    emplRecord = property.Value.GetInt32();
                    continue;
                }
            }
            // Reference-typed fields pass through Value, and value-typed fields go through
            // Optional.ToNullable. For example, {"employeeId":null,"emplRecord":7} gives
            // EmployeeId null and EmplRecord 7, and the rest stay null.
            return new AppointmentDto(Optional.ToNullable(id), Optional.ToNullable(employeeId), Optional.ToNullable(startDate), Optional.ToNullable(endDate), positionNumber.Value, notes.Value, Optional.ToNullable(supervisorId), Optional.ToNullable(emplRecord));
        }
    }
}
