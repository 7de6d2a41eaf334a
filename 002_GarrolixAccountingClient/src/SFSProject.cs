/*
 * Reads one JSON object describing a project into an immutable SFSProject whose values are set
 * only by the internal constructor. DeserializeSFSProject walks the object's properties once,
 * holding each recognised value in a local Optional slot, and then hands every slot to the
 * constructor in a fixed positional order. Missing and null-valued properties both become null,
 * and unrecognised names are ignored. Dates are parsed from round-trip text, the status number as
 * a 32-bit integer and the budget as a double; any of these failing throws, so no partly filled
 * project is returned.
 */
#nullable disable

using System;
using System.Text.Json;
using Azure;
using Azure.Core;

namespace Garrolix.Accounting.Client
{
    /// <summary> Model SFSProject. </summary>
    public class SFSProject
    {
        /// <summary> Initializes a new instance of SFSProject for deserialization. </summary>
        internal SFSProject()
        {
        }

        /// <summary> Initializes a new instance of SFSProject. </summary>
        /// <param name="awardId"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="longTitle"></param>
        /// <param name="fund"></param>
        /// <param name="deptId"></param>
        /// <param name="primaryPIName"></param>
        /// <param name="coPINameList"></param>
        /// <param name="awardSponsorName"></param>
        /// <param name="projectId"></param>
        /// <param name="status"></param>
        /// <param name="statusNumber"></param>
        /// <param name="departmentName"></param>
        /// <param name="budgetAmount"></param>
        internal SFSProject(string awardId, DateTimeOffset? startDate, DateTimeOffset? endDate, string longTitle, string fund, string deptId, string primaryPIName, string coPINameList, string awardSponsorName, string projectId, string status, int? statusNumber, string departmentName, double? budgetAmount)
        {
            // The assignment order mirrors the parameter list, and the call at the end of
            // DeserializeSFSProject must pass its arguments in this same order. Adjacent string
            // parameters such as deptId and primaryPIName can be swapped without a compile error,
            // leaving each value in the other property.
            AwardId = awardId;
            StartDate = startDate;
            EndDate = endDate;
            LongTitle = longTitle;
            Fund = fund;
            DeptId = deptId;
            PrimaryPIName = primaryPIName;
            CoPINameList = coPINameList;
            AwardSponsorName = awardSponsorName;
            ProjectId = projectId;
            Status = status;
            StatusNumber = statusNumber;
            DepartmentName = departmentName;
            BudgetAmount = budgetAmount;
        }

        /// <summary> Gets the award id. </summary>
        public string AwardId { get; }
        /// <summary> Gets the start date. </summary>
        public DateTimeOffset? StartDate { get; }
        /// <summary> Gets the end date. </summary>
        public DateTimeOffset? EndDate { get; }
        /// <summary> Gets the long title. </summary>
        public string LongTitle { get; }
        /// <summary> Gets the fund. </summary>
        public string Fund { get; }
        /// <summary> Gets the dept id. </summary>
        public string DeptId { get; }
        /// <summary> Gets the primary pi name. </summary>
        public string PrimaryPIName { get; }
        /// <summary> Gets the co pi name list. </summary>
        public string CoPINameList { get; }
        /// <summary> Gets the award sponsor name. </summary>
        public string AwardSponsorName { get; }
        /// <summary> Gets the project id. </summary>
        public string ProjectId { get; }
        /// <summary> Gets the status. </summary>
        public string Status { get; }
        /// <summary> Gets the status number. </summary>
        public int? StatusNumber { get; }
        /// <summary> Gets the department name. </summary>
        public string DepartmentName { get; }
        /// <summary> Gets the budget amount. </summary>
        public double? BudgetAmount { get; }
        /// <summary> Deserializes JsonElement into a <see cref="SFSProject"/>. </summary>
        /// <param name="element"></param>
        internal static SFSProject DeserializeSFSProject(JsonElement element)
        {
            // A JSON null element gives a null project. Any other non-object kind throws from
            // EnumerateObject.
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            // The string slots start undefined and yield null from .Value if never set. The date,
            // status number and budget slots are value types and become null only through
            // ToNullable.
            Optional<string> awardId = default;
            Optional<DateTimeOffset> startDate = default;
            Optional<DateTimeOffset> endDate = default;
            Optional<string> longTitle = default;
            Optional<string> fund = default;
            Optional<string> deptId = default;
            Optional<string> primaryPIName = default;
            Optional<string> coPINameList = default;
            Optional<string> awardSponsorName = default;
            Optional<string> projectId = default;
            Optional<string> status = default;
            Optional<int> statusNumber = default;
            Optional<string> departmentName = default;
            Optional<double> budgetAmount = default;
            // Properties can come in any order. A name matching none of the checks is skipped, and
            // a repeated name overwrites its slot, so the last occurrence wins.
            foreach (var property in element.EnumerateObject())
            {
                // The u8 literal makes the match an exact, case-sensitive comparison of UTF-8
                // bytes, so "AwardID" would not match and would be ignored.
                if (property.NameEquals("awardId"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        awardId = null;
                        continue;
                    }
                    awardId = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("startDate"u8))
                {
                    // A null date leaves the value-type slot untouched, so StartDate becomes null.
                    // If a valid startDate appeared earlier under a repeated key, that earlier
                    // value survives the later null.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // The "O" format expects round-trip ISO 8601 text with an offset. Unparseable
                    // text throws and aborts the whole deserialization.
                    startDate = property.Value.GetDateTimeOffset("O");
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
                if (property.NameEquals("longTitle"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        longTitle = null;
                        continue;
                    }
                    longTitle = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("fund"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        fund = null;
                        continue;
                    }
                    fund = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("deptId"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        deptId = null;
                        continue;
                    }
                    deptId = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("primaryPIName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        primaryPIName = null;
                        continue;
                    }
                    primaryPIName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("coPINameList"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        coPINameList = null;
                        continue;
                    }
                    coPINameList = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("awardSponsorName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        awardSponsorName = null;
                        continue;
                    }
                    awardSponsorName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("projectId"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        projectId = null;
                        continue;
                    }
                    projectId = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("status"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        status = null;
                        continue;
                    }
                    status = property.Value.GetString();
                    continue;
                }
                // statusNumber is read independently of the status string. Nothing here checks
                // that the two agree, and either one may be present without the other.
                if (property.NameEquals("statusNumber"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // GetInt32 accepts only an integer JSON number within Int32 range. A value of
                    // 3 gives 3, while 3.5 throws FormatException and "3" in quotes throws
                    // InvalidOperationException.
                    statusNumber = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("departmentName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        departmentName = null;
                        continue;
                    }
                    departmentName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("budgetAmount"u8))
                {
                    // A null budget is skipped, so BudgetAmount ends as null instead of 0.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // GetDouble requires a JSON number, so a quoted amount throws
                    // InvalidOperationException.
                    budgetAmount = property.Value.GetDouble();
                    continue;
                }
            }
            // Strings are unwrapped with .Value, and the dates, status number and budget with
            // Optional.ToNullable. For example, {"projectId": "P1", "statusNumber": 2} yields
            // ProjectId "P1", StatusNumber 2, and null for both dates, BudgetAmount and every
            // other string.
            return new SFSProject(awardId.Value, Optional.ToNullable(startDate), Optional.ToNullable(endDate), longTitle.Value, fund.Value, deptId.Value, primaryPIName.Value, coPINameList.Value, awardSponsorName.Value, projectId.Value, status.Value, Optional.ToNullable(statusNumber), departmentName.Value, Optional.ToNullable(budgetAmount));
        }
    }
}
