/*
 * Holds one term record read from JSON and builds it from a service response. FromResponse parses
 * the response body into a JsonDocument and passes its root element to DeserializeInstructionTerm.
 * That method walks the object's properties once, fills locals and hands them to the internal
 * constructor. The integer semester field becomes a TermSemester through ToTermSemester, so that
 * extension decides which numbers are accepted.
 */
using System;
using System.Text.Json;
using Azure;
using Azure.Core;

namespace Garrolix.Instruction.Client
{
    /// <summary> An InstructionTerm. </summary>
    public class InstructionTerm
    {
        /// <summary> Initializes a new instance of InstructionTerm for deserialization. </summary>
        internal InstructionTerm()
        {
        }

        /// <summary> Initializes a new instance of InstructionTerm. </summary>
        /// <param name="id"></param>
        /// <param name="termCode"></param>
        /// <param name="description"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="shortDescription"></param>
        /// <param name="semester"></param>
        internal InstructionTerm(int? id, string termCode, string description, DateTimeOffset? beginDate, DateTimeOffset? endDate, string shortDescription, TermSemester? semester)
        {
            // Every property is get-only, so this constructor is the only place values are set,
            // and null arguments stay null.
            Id = id;
            TermCode = termCode;
            Description = description;
            BeginDate = beginDate;
            EndDate = endDate;
            ShortDescription = shortDescription;
            Semester = semester;
        }

        public int? Id { get; }
        public string TermCode { get; }
        public string Description { get; }
        public DateTimeOffset? BeginDate { get; }
        public DateTimeOffset? EndDate { get; }
        public string ShortDescription { get; }
        public TermSemester? Semester { get; }
        internal static InstructionTerm DeserializeInstructionTerm(JsonElement element)
        {
            // A JSON null root yields a null object rather than an instance with all fields empty,
            // and FromResponse passes that null on to its caller.
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            string termCode = default;
            string description = default;
            DateTimeOffset? beginDate = default;
            DateTimeOffset? endDate = default;
            string shortDescription = default;
            TermSemester? semester = default;
            // Properties are matched by exact, case-sensitive UTF-8 name, so "termcode" would be
            // skipped. Names that match nothing are ignored, absent ones keep their null default,
            // and a repeated name overwrites the earlier value.
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"u8))
                {
                    // For the nullable value fields a JSON null just skips the assignment, which
                    // leaves the same null an explicit assignment would.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // GetInt32 throws if the value is not a number that fits in an Int32, for
                    // example 3.5 or 3000000000.
                    id = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("termCode"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        termCode = null;
                        continue;
                    }
                    termCode = property.Value.GetString();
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
                if (property.NameEquals("beginDate"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // The date is read with the "O" format of the Azure.Core GetDateTimeOffset
                    // helper, and endDate below is read the same way.
                    beginDate = property.Value.GetDateTimeOffset("O");
                    continue;
                }
                if (property.NameEquals("endDate"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    endDate = property.Value.GetDateTimeOffset("O");
                    continue;
                }
                if (property.NameEquals("shortDescription"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        shortDescription = null;
                        continue;
                    }
                    shortDescription = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("semester"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // The raw number is mapped through ToTermSemester, so 2 becomes Fall and 4
                    // becomes Spring. An unlisted number such as 3 throws
                    // ArgumentOutOfRangeException and aborts the whole deserialization.
                    semester = property.Value.GetInt32().ToTermSemester();
                    continue;
                }
            }
            return new InstructionTerm(id, termCode, description, beginDate, endDate, shortDescription, semester);
        }

        internal static InstructionTerm FromResponse(Response response)
        {
            // The document is disposed when this method returns, but GetString copies strings out,
            // so the returned object does not depend on it.
            using var document = JsonDocument.Parse(response.Content);
            return DeserializeInstructionTerm(document.RootElement);
        }
    }
}
