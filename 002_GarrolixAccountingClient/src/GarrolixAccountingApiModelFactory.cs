#nullable disable

using System;

namespace Garrolix.Accounting.Client
{
    /// <summary> Model factory for models. </summary>
    public static class GarrolixAccountingApiModelFactory
    {
        /// <summary> Initializes a new instance of <see cref="global::Garrolix.Accounting.Client.SFSAccountCode"/>. </summary>
        /// <param name="account"> Account. </param>
        /// <param name="description"> Description. </param>
        /// <returns> A new <see cref="global::Garrolix.Accounting.Client.SFSAccountCode"/> instance for mocking. </returns>
        public static SFSAccountCode SFSAccountCode(string account = null, string description = null)
        {
            // Arguments are passed through positionally. Every parameter defaults to null, so a
            // test sets only the fields it checks, e.g. SFSAccountCode(description: "Travel")
            // leaves account null.
            return new SFSAccountCode(account, description);
        }

        /// <summary> Initializes a new instance of <see cref="global::Garrolix.Accounting.Client.SFSAward"/>. </summary>
        /// <param name="awardId"> Award id. </param>
        /// <param name="shortTitle"> Short title. </param>
        /// <param name="longTitle"> Long title. </param>
        /// <param name="sponsorId"> Sponsor id. </param>
        /// <param name="sponsorName"> Sponsor name. </param>
        /// <param name="awardType"> Award type. </param>
        /// <param name="startDate"> Start date. </param>
        /// <param name="endDate"> End date. </param>
        /// <param name="agencyReferenceNumber"> Agency reference number. </param>
        /// <param name="fain"> Fain. </param>
        /// <param name="piNameList"> Pi name list. </param>
        /// <param name="primaryPIName"> Primary p i name. </param>
        /// <param name="coPINameList"> Co p i name list. </param>
        /// <param name="deptId"> Dept id. </param>
        /// <param name="deptName"> Dept name. </param>
        /// <param name="totalAmount"> Total amount. </param>
        /// <returns> A new <see cref="global::Garrolix.Accounting.Client.SFSAward"/> instance for mocking. </returns>
        public static SFSAward SFSAward(string awardId = null, string shortTitle = null, string longTitle = null, string sponsorId = null, string sponsorName = null, string awardType = null, DateTimeOffset? startDate = null, DateTimeOffset? endDate = null, string agencyReferenceNumber = null, string fain = null, string piNameList = null, string primaryPIName = null, string coPINameList = null, string deptId = null, string deptName = null, double? totalAmount = null)
        {
            // Sixteen positional arguments, thirteen of them strings. Swapping two neighbours such
            // as deptId and deptName still compiles, so this list must stay in the constructor's
            // order, and callers are better off using named arguments. A totalAmount that is left
            // out is passed as null, not as 0.
            return new SFSAward(awardId, shortTitle, longTitle, sponsorId, sponsorName, awardType, startDate, endDate, agencyReferenceNumber, fain, piNameList, primaryPIName, coPINameList, deptId, deptName, totalAmount);
        }

        /// <summary> Initializes a new instance of <see cref="global::Garrolix.Accounting.Client.SFSDeptID"/>. </summary>
        /// <param name="fiscalYear"> Fiscal year. </param>
        /// <param name="deptId"> dept id. </param>
        /// <param name="division"> Division. </param>
        /// <param name="department"> Department. </param>
        /// <param name="subDepartment"> Sub department. </param>
        /// <param name="description"> Actual department name. </param>
        /// <param name="longDescription"> Long description. </param>
        /// <param name="divisionDescription"> Division description. </param>
        /// <returns> A new <see cref="global::Garrolix.Accounting.Client.SFSDeptID"/> instance for mocking. </returns>
        public static SFSDeptID SFSDeptID(int? fiscalYear = null, string deptId = null, string division = null, string department = null, string subDepartment = null, string description = null, string longDescription = null, string divisionDescription = null)
        {
            // fiscalYear is an int? here, while FiscalYear.year below is a string, so the same
            // year is passed as a number here and as text there.
            return new SFSDeptID(fiscalYear, deptId, division, department, subDepartment, description, longDescription, divisionDescription);
        }

        /// <summary> Initializes a new instance of <see cref="global::Garrolix.Accounting.Client.FiscalYear"/>. </summary>
        /// <param name="startDate"> The start date. </param>
        /// <param name="endDate"> The end date. </param>
        /// <param name="id"> The id. </param>
        /// <param name="year"> The year. </param>
        /// <returns> A new <see cref="global::Garrolix.Accounting.Client.FiscalYear"/> instance for mocking. </returns>
        public static FiscalYear FiscalYear(DateTimeOffset? startDate = null, DateTimeOffset? endDate = null, int? id = null, string year = null)
        {
            // id and year are independent of the dates: nothing here derives year from startDate
            // or endDate, so a test has to keep them consistent itself.
            return new FiscalYear(startDate, endDate, id, year);
        }

        /// <summary> Initializes a new instance of <see cref="global::Garrolix.Accounting.Client.FundCode"/>. </summary>
        /// <param name="uwFund"> The uw fund. </param>
        /// <param name="title"> The title. </param>
        /// <param name="fiscalYear"> The fiscal year. </param>
        /// <returns> A new <see cref="global::Garrolix.Accounting.Client.FundCode"/> instance for mocking. </returns>
        public static FundCode FundCode(string uwFund = null, string title = null, int? fiscalYear = null)
        {
            // fiscalYear is numeric, matching SFSDeptID rather than the string FiscalYear.year.
            return new FundCode(uwFund, title, fiscalYear);
        }

        /// <summary> Initializes a new instance of <see cref="global::Garrolix.Accounting.Client.SFSProgram"/>. </summary>
        /// <param name="programCode"> Program code. </param>
        /// <param name="description"> Description. </param>
        /// <returns> A new <see cref="global::Garrolix.Accounting.Client.SFSProgram"/> instance for mocking. </returns>
        public static SFSProgram SFSProgram(string programCode = null, string description = null)
        {
            // Same two-string shape as SFSAccountCode; the order is programCode first, then
            // description, and swapping them still compiles.
            return new SFSProgram(programCode, description);
        }

        /// <summary> Initializes a new instance of <see cref="global::Garrolix.Accounting.Client.SFSProject"/>. </summary>
        /// <param name="awardId"> Award id. </param>
        /// <param name="startDate"> Start date. </param>
        /// <param name="endDate"> End date. </param>
        /// <param name="longTitle"> Long title. </param>
        /// <param name="fund"> Fund. </param>
        /// <param name="deptId"> Dept id. </param>
        /// <param name="primaryPIName"> Primary p i name. </param>
        /// <param name="coPINameList"> Co p i name list. </param>
        /// <param name="awardSponsorName"> Award sponsor name. </param>
        /// <param name="projectId"> Project id. </param>
        /// <param name="status"> Status. </param>
        /// <param name="statusNumber"> Status number. </param>
        /// <param name="departmentName"> Department name. </param>
        /// <param name="budgetAmount"> Budget amount. </param>
        /// <returns> A new <see cref="global::Garrolix.Accounting.Client.SFSProject"/> instance for mocking. </returns>
        public static SFSProject SFSProject(string awardId = null, DateTimeOffset? startDate = null, DateTimeOffset? endDate = null, string longTitle = null, string fund = null, string deptId = null, string primaryPIName = null, string coPINameList = null, string awardSponsorName = null, string projectId = null, string status = null, int? statusNumber = null, string departmentName = null, double? budgetAmount = null)
        {
            // Fourteen positional arguments. status and statusNumber are set separately, so the
            // factory never derives one from the other. A budgetAmount that is left out is passed
            // as null, not as 0.
            return new SFSProject(awardId, startDate, endDate, longTitle, fund, deptId, primaryPIName, coPINameList, awardSponsorName, projectId, status, statusNumber, departmentName, budgetAmount);
        }

        /// <summary> Initializes a new instance of <see cref="global::Garrolix.Accounting.Client.InfoUdds"/>. </summary>
        /// <param name="effectiveYear"> The effective year. </param>
        /// <param name="expireYear"> The expire year. </param>
        /// <param name="shortName"> The short name. </param>
        /// <param name="longName"> The long name. </param>
        /// <param name="financial"> The financial. </param>
        /// <param name="combinedName"> The combined name. </param>
        /// <returns> A new <see cref="global::Garrolix.Accounting.Client.InfoUdds"/> instance for mocking. </returns>
        public static InfoUdds InfoUdds(string effectiveYear = null, string expireYear = null, string shortName = null, string longName = null, string financial = null, string combinedName = null)
        {
            // All six values are strings, including effectiveYear and expireYear, so years are
            // passed as text here, unlike the numeric fiscalYear in SFSDeptID and FundCode.
            return new InfoUdds(effectiveYear, expireYear, shortName, longName, financial, combinedName);
        }
    }
}
