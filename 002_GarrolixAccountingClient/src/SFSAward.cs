/*
 * Turns one JSON object describing an award into an immutable SFSAward whose properties can only
 * be set through the internal constructor. DeserializeSFSAward reads each property of the object
 * once, stores each recognised value in a local Optional slot, and then passes every slot to the
 * constructor in a fixed positional order. A property that is missing and one whose value is JSON
 * null both end up as null on the model, and property names it does not recognise are ignored. Any
 * value of the wrong JSON kind throws, so no partly filled award is ever returned.
 */
#nullable disable

using System;
using System.Text.Json;
using Azure;
using Azure.Core;

namespace Garrolix.Accounting.Client
{
    /// <summary> Model SFSAward. </summary>
    public class SFSAward
    {
        /// <summary> Initializes a new instance of SFSAward for deserialization. </summary>
        internal SFSAward()
        {
        }

        /// <summary> Initializes a new instance of SFSAward. </summary>
        /// <param name="awardId"></param>
        /// <param name="shortTitle"></param>
        /// <param name="longTitle"></param>
        /// <param name="sponsorId"></param>
        /// <param name="sponsorName"></param>
        /// <param name="awardType"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="agencyReferenceNumber"></param>
        /// <param name="fain"></param>
        /// <param name="piNameList"></param>
        /// <param name="primaryPIName"></param>
        /// <param name="coPINameList"></param>
        /// <param name="deptId"></param>
        /// <param name="deptName"></param>
        /// <param name="totalAmount"></param>
        internal SFSAward(string awardId, string shortTitle, string longTitle, string sponsorId, string sponsorName, string awardType, DateTimeOffset? startDate, DateTimeOffset? endDate, string agencyReferenceNumber, string fain, string piNameList, string primaryPIName, string coPINameList, string deptId, string deptName, double? totalAmount)
        {
            // The parameters are assigned by position, and the constructor call at the end of
            // DeserializeSFSAward must list its arguments in this same order. Many neighbouring
            // parameters are strings, so swapping two of them (for example sponsorId and
            // sponsorName) still compiles but silently stores each value in the other property.
            AwardId = awardId;
            ShortTitle = shortTitle;
            LongTitle = longTitle;
            SponsorId = sponsorId;
            SponsorName = sponsorName;
            AwardType = awardType;
            StartDate = startDate;
            EndDate = endDate;
            AgencyReferenceNumber = agencyReferenceNumber;
            Fain = fain;
            PiNameList = piNameList;
            PrimaryPIName = primaryPIName;
            CoPINameList = coPINameList;
            DeptId = deptId;
            DeptName = deptName;
            TotalAmount = totalAmount;
        }

        /// <summary> Gets the award id. </summary>
        public string AwardId { get; }
        /// <summary> Gets the short title. </summary>
        public string ShortTitle { get; }
        /// <summary> Gets the long title. </summary>
        public string LongTitle { get; }
        /// <summary> Gets the sponsor id. </summary>
        public string SponsorId { get; }
        /// <summary> Gets the sponsor name. </summary>
        public string SponsorName { get; }
        /// <summary> Gets the award type. </summary>
        public string AwardType { get; }
        /// <summary> Gets the start date. </summary>
        public DateTimeOffset? StartDate { get; }
        /// <summary> Gets the end date. </summary>
        public DateTimeOffset? EndDate { get; }
        /// <summary> Gets the agency reference number. </summary>
        public string AgencyReferenceNumber { get; }
        /// <summary> Gets the fain. </summary>
        public string Fain { get; }
        /// <summary> Gets the pi name list. </summary>
        public string PiNameList { get; }
        /// <summary> Gets the primary pi name. </summary>
        public string PrimaryPIName { get; }
        /// <summary> Gets the co pi name list. </summary>
        public string CoPINameList { get; }
        /// <summary> Gets the dept id. </summary>
        public string DeptId { get; }
        /// <summary> Gets the dept name. </summary>
        public string DeptName { get; }
        /// <summary> Gets the total amount. </summary>
        public double? TotalAmount { get; }
        /// <summary> Deserializes JsonElement into a <see cref="SFSAward"/>. </summary>
        /// <param name="element"></param>
        internal static SFSAward DeserializeSFSAward(JsonElement element)
        {
            // A JSON null for the whole award gives a null model instead of an exception. Any
            // other non-object kind, such as an array or a string, makes EnumerateObject below
            // throw InvalidOperationException.
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            // Every slot starts undefined. For the string slots, reading .Value on an undefined
            // slot gives null, so a property the payload leaves out ends up as null on the model.
            Optional<string> awardId = default;
            Optional<string> shortTitle = default;
            Optional<string> longTitle = default;
            Optional<string> sponsorId = default;
            Optional<string> sponsorName = default;
            Optional<string> awardType = default;
            // The dates and the amount use value-type slots, so they cannot hold null.
            // Optional.ToNullable in the final call turns a slot that was never set into a null
            // DateTimeOffset? or double?.
            Optional<DateTimeOffset> startDate = default;
            Optional<DateTimeOffset> endDate = default;
            Optional<string> agencyReferenceNumber = default;
            Optional<string> fain = default;
            Optional<string> piNameList = default;
            Optional<string> primaryPIName = default;
            Optional<string> coPINameList = default;
            Optional<string> deptId = default;
            Optional<string> deptName = default;
            Optional<double> totalAmount = default;
            // Properties can arrive in any order. A name that matches none of the checks falls
            // through every if and is skipped. If a name appears twice, each occurrence overwrites
            // the slot, so the last one wins.
            foreach (var property in element.EnumerateObject())
            {
                // A u8 literal makes NameEquals compare raw UTF-8 bytes, exactly and with case. A
                // payload key "AwardId" therefore matches nothing and is ignored.
                if (property.NameEquals("awardId"u8))
                {
                    // An explicit null sets the string slot to null and skips GetString. Any
                    // non-string value, such as a number, still reaches GetString and throws
                    // InvalidOperationException.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        awardId = null;
                        continue;
                    }
                    awardId = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("shortTitle"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        shortTitle = null;
                        continue;
                    }
                    shortTitle = property.Value.GetString();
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
                if (property.NameEquals("sponsorId"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        sponsorId = null;
                        continue;
                    }
                    sponsorId = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("sponsorName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        sponsorName = null;
                        continue;
                    }
                    sponsorName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("awardType"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        awardType = null;
                        continue;
                    }
                    awardType = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("startDate"u8))
                {
                    // A value-type slot cannot be set to null, so a JSON null just leaves it as it
                    // was. For a repeated key, {"startDate": <valid>, "startDate": null} keeps the
                    // valid date, whereas a repeated string key would end as null.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // The "O" format expects round-trip ISO 8601 text that includes an offset.
                    // Text that cannot be parsed throws, and the whole deserialization fails.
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
                if (property.NameEquals("agencyReferenceNumber"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        agencyReferenceNumber = null;
                        continue;
                    }
                    agencyReferenceNumber = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("fain"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        fain = null;
                        continue;
                    }
                    fain = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("piNameList"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        piNameList = null;
                        continue;
                    }
                    piNameList = property.Value.GetString();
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
                if (property.NameEquals("deptName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        deptName = null;
                        continue;
                    }
                    deptName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("totalAmount"u8))
                {
                    // A null amount leaves the slot unset, so TotalAmount becomes null rather than
                    // 0.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // GetDouble needs a JSON number. {"totalAmount": 1250.5} gives 1250.5, while
                    // the quoted string "1250.5" throws InvalidOperationException.
                    totalAmount = property.Value.GetDouble();
                    continue;
                }
            }
            // The reference-type slots are unwrapped with .Value and the value-type slots with
            // Optional.ToNullable. For example, {"awardId": "A1", "totalAmount": 10} yields
            // AwardId "A1", TotalAmount 10, and null for StartDate, EndDate and every other
            // string.
            return new SFSAward(awardId.Value, shortTitle.Value, longTitle.Value, sponsorId.Value, sponsorName.Value, awardType.Value, Optional.ToNullable(startDate), Optional.ToNullable(endDate), agencyReferenceNumber.Value, fain.Value, piNameList.Value, primaryPIName.Value, coPINameList.Value, deptId.Value, deptName.Value, Optional.ToNullable(totalAmount));
        }
    }
}
