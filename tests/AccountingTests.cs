/*
 * Exercises each accounting sub-client against the shared stub service, one test per sub-client,
 * by checking the exact values and orders that the stub's data returns. Each test takes its
 * sub-client from the one GarrolixAccountingClient the fixture provides, and mixes sync and async
 * forms of the operations. The last two tests pin down the failure contract: a look-up that finds
 * nothing yields a response whose Value is null, while a null argument throws
 * ArgumentNullException.
 */
using Garrolix.Accounting.Client;
using Xunit;

namespace Garrolix.Clients.Tests;

/// <summary>
/// xUnit runs the classes of the "stub" collection one at a time and passes each constructor the
/// StubFixture they share.
/// </summary>
[Collection("stub")]
public class AccountingTests
{
    private readonly GarrolixAccountingClient _accounting;

    public AccountingTests(StubFixture stub) => _accounting = stub.Accounting;

    /// <summary>
    /// Projects a result to its account codes in order, so Assert.Equal compares whole sequences
    /// with order included.
    /// </summary>
    private static string[] Accounts(IEnumerable<SFSAccountCode> accounts) => accounts.Select(a => a.Account).ToArray();

    [Fact]
    public async Task Accounts_ListSearchAndLookUp()
    {
        var accounts = _accounting.GetAccountsClient();
        // The active list and the fiscal-year list differ: 3000 appears for 2026 below but is not
        // active here, and 1000 and 1001 are active but absent from 2026.
        Assert.Equal(new[] { "1000", "1001", "2000" }, Accounts(accounts.ListActive().Value));
        // The query's case differs from the stored text yet still matches, and it returns only
        // 1001, not 1000, whose description "Salaries Faculty" also holds the first word.
        Assert.Equal(new[] { "1001" }, Accounts((await accounts.SearchActiveAsync("salaries ACADEMIC")).Value));
        Assert.Equal(new[] { "2000", "3000" }, Accounts(accounts.ListByFiscalYear(2026).Value));
        Assert.Equal(new[] { "3000" }, Accounts(accounts.SearchByFiscalYear(2026, "suppl").Value));
        Assert.Equal("Salaries Faculty", accounts.Get("1000").Value.Description);
        Assert.Equal("Travel Domestic", accounts.GetByFiscalYear("2000", 2026).Value.Description);
        // The key 4 is a numeric record key, separate from the account code "3000" it resolves to.
        Assert.Equal("3000", (await accounts.GetByKeyAsync(4)).Value.Account);
    }

    [Fact]
    public void Awards_GetAndListByPIWithinDates()
    {
        var awards = _accounting.GetAwardsClient();
        Assert.Equal(300000, awards.Get("A-1").Value.TotalAmount);
        Assert.Equal(new[] { "A-1", "A-2" }, awards.ListByPI("p1").Value.Select(a => a.AwardId));
        // Both dates reach the service as query values: only A-2 starts after 2025 and ends by 2029.
        var start = new DateTimeOffset(2025, 1, 1, 0, 0, 0, TimeSpan.Zero);
        Assert.Equal("A-2", Assert.Single(awards.ListByPI("p1", start, start.AddYears(4)).Value).AwardId);
    }

    [Fact]
    public async Task FundCodes_CurrentByYearAndLookUp()
    {
        var fundCodes = _accounting.GetFundCodesClient();
        // The tests' data sets the service's today in fiscal year 2027.
        Assert.Equal(new[] { ("101", 2027), ("133", 2027) }, fundCodes.ListCurrent().Value.Select(f => (f.UwFund, f.FiscalYear.Value)));
        Assert.Equal(new[] { "133", "136" }, (await fundCodes.ListByYearAsync(2028)).Value.Select(f => f.UwFund));
        // Without a year, Get returns the 2028 row for fund 133, even though ListCurrent above
        // reports 133 in 2027.
        Assert.Equal(2028, fundCodes.Get("133").Value.FiscalYear);
        // GetByYear reaches a record from a past year, 2026, outside the current one.
        Assert.Equal("General Purpose", fundCodes.GetByYear("101", 2026).Value.Title);
    }

    [Fact]
    public async Task Projects_GetSearchListAndBalance()
    {
        var projects = _accounting.GetProjectsClient();
        Assert.Equal("Lattice Methods", projects.Get("P100").Value.LongTitle);
        Assert.Equal(new[] { "P100", "P300" }, projects.SearchByPI("p1").Value.Select(p => p.ProjectId));
        Assert.Equal(new[] { "P200", "P300" }, (await projects.ListMultipleProjectsAsync(new[] { "P200", "P300" })).Value.Select(p => p.ProjectId));
        // The balance is a plain number compared exactly, so 750.25 must come back unrounded.
        Assert.Equal(750.25, (await projects.BalanceAsync("P100")).Value);
    }

    [Fact]
    public async Task DeptIDs_RecordNamesAndDivision()
    {
        // Two forms of department id are used: the A-prefixed one, and the six-digit one taken by
        // the Uwmsn methods.
        var deptIds = _accounting.GetDeptIDClient();
        Assert.Equal("Mathematics", deptIds.Get("A481000").Value.Department);
        Assert.Equal("A481000", (await deptIds.GetUwmsnAsync("481000")).Value.DeptId);
        // GetDepartmentName returns a record read through Department, while its Uwmsn form returns
        // the name as a plain string.
        Assert.Equal("Mathematics", deptIds.GetDepartmentName("A481000").Value.Department);
        Assert.Equal("Mathematics", deptIds.GetDepartmentNameUwmsn("481000").Value);
        Assert.Equal("Department of Mathematics", deptIds.GetDepartmentNameLong("A481000").Value);
        Assert.Equal("Department of Mathematics", deptIds.GetDepartmentNameLongUwmsn("481000").Value);
        Assert.Equal("College of Letters and Science", deptIds.GetDivision("A481000").Value);
        Assert.Equal("College of Letters and Science", (await deptIds.GetDivisionUwmsnAsync("481000")).Value);
    }

    [Fact]
    public async Task Udds_RecordAndNames()
    {
        var udds = _accounting.GetUddsClient();
        Assert.Equal("MATH", udds.Get("A481000").Value.ShortName);
        // GetUwmsnAsync takes the combined "A481000-481000" form, while the other Uwmsn methods
        // below take just the six digits.
        Assert.Equal("Mathematics", (await udds.GetUwmsnAsync("A481000-481000")).Value.LongName);
        Assert.Equal("Mathematics", udds.GetLongName("A481000").Value);
        Assert.Equal("Mathematics", udds.GetLongNameUwmsn("481000").Value);
        Assert.Equal("MATH", udds.GetShortName("A481000").Value);
        Assert.Equal("MATH", (await udds.GetShortNameUwmsnAsync("481000")).Value);
    }

    [Fact]
    public async Task FiscalYears_RangeDateCurrentIdAndYear()
    {
        var fiscalYears = _accounting.GetFiscalYearClient();
        var start = new DateTimeOffset(2025, 7, 1, 0, 0, 0, TimeSpan.Zero);
        // The range opening on 1 July 2025 starts with fiscal year 2026, while 15 March 2025 below
        // falls in 2025, and the two-year span ends with 2027.
        Assert.Equal(new[] { "2026", "2027" }, fiscalYears.ListByDateRange(start, start.AddYears(2)).Value.Select(y => y.Year));
        Assert.Equal("2025", (await fiscalYears.GetByDateAsync(new DateTimeOffset(2025, 3, 15, 0, 0, 0, TimeSpan.Zero))).Value.Year);
        Assert.Equal("2027", fiscalYears.Current().Value.Year);
        // Id and year are separate keys: id 3 is 2027, and year 2028 has id 4.
        Assert.Equal("2027", fiscalYears.GetById(3).Value.Year);
        Assert.Equal(4, fiscalYears.GetByYear(2028).Value.Id);
    }

    [Fact]
    public void LookUpThatFindsNothing_GivesNullValue()
    {
        // A failed look-up returns a response with a null Value rather than throwing, both for
        // records and for plain strings.
        Assert.Null(_accounting.GetAccountsClient().Get("9999").Value);
        Assert.Null(_accounting.GetDeptIDClient().GetDepartmentNameLong("Z000000").Value);
    }

    [Fact]
    public void NullArgument_ThrowsBeforeAnyCall()
    {
        // Only the exception type is checked, not its message or parameter name.
        Assert.Throws<ArgumentNullException>(() => _accounting.GetDeptIDClient().Get(null));
    }
}
