/*
 * Builds an immutable SFSDeptID from one JSON object. A single pass over the object's properties
 * fills local Optional slots, and those slots are then passed positionally to the internal
 * constructor. The nullable integer year and the string fields treat a missing property and a JSON
 * null alike, both giving null. Unknown properties are ignored, and a value of the wrong JSON kind
 * throws instead of producing a partial model.
 */
#nullable disable

using System.Text.Json;
using Azure;
using Azure.Core;

namespace Garrolix.Accounting.Client
{
    /// <summary> Model SFSDeptID. </summary>
    public class SFSDeptID
    {
        /// <summary> Initializes a new instance of SFSDeptID for deserialization. </summary>
        internal SFSDeptID()
        {
        }

        /// <summary> Initializes a new instance of SFSDeptID. </summary>
        /// <param name="fiscalYear"></param>
        /// <param name="deptId"></param>
        /// <param name="division"></param>
        /// <param name="department"></param>
        /// <param name="subDepartment"></param>
        /// <param name="description"></param>
        /// <param name="longDescription"></param>
        /// <param name="divisionDescription"></param>
        internal SFSDeptID(int? fiscalYear, string deptId, string division, string department, string subDepartment, string description, string longDescription, string divisionDescription)
        {
            // The order here must match the argument order in DeserializeSFSDeptID. Since seven of
            // the parameters are strings, a swapped pair still compiles but misassigns values.
            FiscalYear = fiscalYear;
            DeptId = deptId;
            Division = division;
            Department = department;
            SubDepartment = subDepartment;
            Description = description;
            LongDescription = longDescription;
            DivisionDescription = divisionDescription;
        }

        /// <summary> Gets the fiscal year. </summary>
        public int? FiscalYear { get; }
        /// <summary> Gets the dept id. </summary>
        public string DeptId { get; }
        /// <summary> Gets the division. </summary>
        public string Division { get; }
        /// <summary> Gets the department. </summary>
        public string Department { get; }
        /// <summary> Gets the sub department. </summary>
        public string SubDepartment { get; }
        /// <summary> Gets the description. </summary>
        public string Description { get; }
        /// <summary> Gets the long description. </summary>
        public string LongDescription { get; }
        /// <summary> Gets the division description. </summary>
        public string DivisionDescription { get; }
        /// <summary> Deserializes JsonElement into a <see cref="SFSDeptID"/>. </summary>
        /// <param name="element"></param>
        internal static SFSDeptID DeserializeSFSDeptID(JsonElement element)
        {
            // A JSON null for the whole element yields a null model. A non-object element throws
            // when EnumerateObject runs.
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            // An int slot cannot hold null, so an unset fiscalYear becomes null only through
            // Optional.ToNullable at the end.
            Optional<int> fiscalYear = default;
            Optional<string> deptId = default;
            Optional<string> division = default;
            Optional<string> department = default;
            Optional<string> subDepartment = default;
            Optional<string> description = default;
            Optional<string> longDescription = default;
            Optional<string> divisionDescription = default;
            // Properties are matched by exact, case-sensitive UTF-8 bytes. Unmatched names are
            // skipped, and for a repeated name the last occurrence wins.
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("fiscalYear"u8))
                {
                    // A null year is skipped and left unset, so FiscalYear ends as null rather
                    // than 0.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // GetInt32 takes only a JSON number that fits in Int32. A value of 2024 is
                    // read as 2024, while 2024.5 or 3000000000 throws FormatException, and a
                    // quoted "2024" throws InvalidOperationException.
                    fiscalYear = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("deptId"u8))
                {
                    // A string slot can take null directly, so an explicit null overwrites any
                    // earlier value for a repeated key. A non-string value would make GetString
                    // throw.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        deptId = null;
                        continue;
                    }
                    deptId = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("division"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        division = null;
                        continue;
                    }
                    division = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("department"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        department = null;
                        continue;
                    }
                    department = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("subDepartment"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        subDepartment = null;
                        continue;
                    }
                    subDepartment = property.Value.GetString();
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
                if (property.NameEquals("longDescription"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        longDescription = null;
                        continue;
                    }
                    longDescription = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("divisionDescription"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        divisionDescription = null;
                        continue;
                    }
                    divisionDescription = property.Value.GetString();
                    continue;
                }
            }
            // The year is converted with ToNullable and the strings are unwrapped with .Value. For
            // example, {"deptId": "D1"} yields DeptId "D1", FiscalYear null, and null for every
            // other string.
            return new SFSDeptID(Optional.ToNullable(fiscalYear), deptId.Value, division.Value, department.Value, subDepartment.Value, description.Value, longDescription.Value, divisionDescription.Value);
        }
    }
}
