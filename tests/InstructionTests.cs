/*
 * Tests the instruction service's course, offering, term and syllabus clients against the stub,
 * plus the TermCache and the term-code helpers that work without the service. Some tests write and
 * then read in sequence, so later checks in a test include earlier writes, as the syllabus lists
 * do after AddNew. TermCache is given one MemoryCache behind two typed wrappers, which lets the
 * test look straight into the memory cache to see which terms were loaded. The helper tests pin
 * down term-code arithmetic with worked codes, and the validator test counts each rule a code
 * breaks.
 */
using System.Text;
using Garrolix.Caching;
using Garrolix.Instruction;
using Garrolix.Instruction.Client;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace Garrolix.Clients.Tests;

[Collection("stub")]
public class InstructionTests
{
    private readonly GarrolixInstructionClient _instruction;

    public InstructionTests(StubFixture stub) => _instruction = stub.Instruction;

    [Fact]
    public async Task Courses_GetDetailCreateAndUpdate()
    {
        var courses = _instruction.GetCoursesClient();
        Assert.Equal("Analysis I", courses.Get(501).Value.Title);
        // The full detail adds joined text such as the prerequisites and "521 Analysis I", which
        // shows that course id 501 has course number 521.
        CourseFullDetail detail = (await courses.GetFullDetailAsync(501)).Value;
        Assert.Equal(("MATH 234", "521 Analysis I"), (detail.PreRequisites, detail.CourseNumberAndTitle));
        Assert.Equal(new TermSemester?[] { TermSemester.Fall, TermSemester.Spring }, detail.Offerings.Select(o => o.Semester));
        // The number-title form lists offered semesters as non-nullable values, unlike the full
        // detail's offerings.
        Assert.Equal(new[] { TermSemester.Fall, TermSemester.Spring }, courses.GetNumberTitle(501).Value.Offered);

        // Offered is written as raw ints, here 4, and read back in the same form below.
        Course created = courses.CreateNew(body: new Course(610, "Topology", offered: new List<int?> { 4 })).Value;
        created.Description = "Point-set topology";
        // The created course is changed and sent back whole; the 204 reply has no body, so the Get
        // below confirms the change.
        Assert.Equal(204, (await courses.UpdateExistingAsync(created.Id.Value, body: created)).Status);
        Course read = courses.Get(created.Id.Value).Value;
        Assert.Equal((610, "Point-set topology", 4), (read.CourseNumber, read.Description, read.Offered.Single().Value));
    }

    [Fact]
    public async Task CourseLists_AllActiveAndByResearchTopic()
    {
        var courses = _instruction.GetCoursesClient();
        // Numbers from 600 up are filtered out, so courses created by other tests, such as 610
        // above, cannot break the order check.
        Assert.Equal(new[] { 399, 521, 541 }, courses.ListAll().Value.Select(c => c.CourseNumber).Where(n => n < 600));
        // The all-course list includes "Retired Topics", which the active list below leaves out.
        Assert.Contains(courses.ListFullDetailAll().Value, c => c.Title == "Retired Topics");
        Assert.Contains((await courses.ListNumberTitleAllAsync()).Value, c => c.CourseNumber == 399);
        Assert.Equal(new[] { "Analysis I", "Modern Algebra" }, courses.ListFullDetailActive().Value.Select(c => c.Title));
        Assert.Equal(new int?[] { 521, 541 }, courses.ListNumberTitleActive().Value.Select(c => c.CourseNumber));
        Assert.Equal(541, Assert.Single(courses.ListNumberTitleByResearchTopic(4).Value).CourseNumber);
        Assert.Equal("Analysis I", Assert.Single((await courses.ListFullDetailByResearchTopicAsync(3)).Value).Title);
    }

    [Fact]
    public void Offered_ListsOfferingsOfTermsNotEnded()
    {
        // The tests' data sets the service's today in the fall term 1272, before it ends.
        Assert.Equal(new int?[] { 7001, 7003 }, _instruction.GetOfferedClient().ListActive().Value.Select(o => o.Id));
    }

    [Fact]
    public async Task Terms_TwoYearsDateRangeCodeNeighboursAndSemester()
    {
        var terms = _instruction.GetTermsClient();
        Assert.Equal(new[] { "1264", "1266", "1272", "1274", "1276", "1282" }, terms.GetTwoYears().Value.Select(t => t.TermCode));
        Assert.Equal("1272", terms.GetByDate(new DateTimeOffset(2026, 10, 1, 0, 0, 0, TimeSpan.Zero)).Value.TermCode);
        var start = new DateTimeOffset(2026, 2, 1, 0, 0, 0, TimeSpan.Zero);
        // A range from 1 February to 1 October 2026 takes in 1264, 1266 and 1272, and 1 October on
        // its own falls in 1272.
        Assert.Equal(new[] { "1264", "1266", "1272" }, (await terms.GetByDateRangeAsync(start, start.AddMonths(8))).Value.Select(t => t.TermCode));
        InstructionTerm fall = terms.GetByTermCode("1272").Value;
        Assert.Equal(("Fall 2026", TermSemester.Fall), (fall.Description, fall.Semester.Value));
        // The direction is passed as the text "next" or "previous".
        Assert.Equal("1274", terms.GetPreviousOrNext("1272", "next").Value.TermCode);
        Assert.Equal("1266", terms.GetPreviousOrNext("1272", "previous").Value.TermCode);
        InstructionTerm summer = terms.GetBySemester("summer").Value;
        Assert.Equal(TermSemester.Summer, summer.Semester);
        // GetSemester returns the raw response, whose body text is the summer term's id.
        Assert.Equal(summer.Id.ToString(), terms.GetSemester("summer").Content.ToString());
    }

    [Fact]
    public async Task Syllabi_GetAddFileAndCourseAndLists()
    {
        var syllabus = _instruction.GetSyllabusClient();
        // A syllabus is keyed by course id and term code.
        Assert.Equal("J. Doe", syllabus.Get(501, "1262").Value.Instructor);
        var upload = new SyllabusCreate("A. Smith", new FileUpload("d.pdf", "application/pdf", Encoding.UTF8.GetBytes("%PDF")));
        SyllabusFileAndCourse added = (await syllabus.AddNewAsync(502, "1272", body: upload)).Value;
        // The reply joins in course data: course id 502 is number 541, "Modern Algebra", and the
        // term is described as "Fall 2026".
        Assert.Equal((541, "Modern Algebra", "Fall 2026"), (added.CourseNumber.Value, added.CourseTitle, added.Term));
        Assert.EndsWith("/d.pdf", syllabus.GetFileAndCourse(502, "1272").Value.Uri.AbsolutePath);
        Assert.Equal(new[] { "1272", "1262" }, syllabus.ListByCourseFileAndCourse(501).Value.Select(s => s.TermCode));
        // The syllabus added above is now the most recent, ahead of J. Doe's.
        Assert.Equal(new[] { "A. Smith", "J. Doe" }, syllabus.ListRecentQuantity(2).Value.Select(s => s.Instructor));
        // The list runs from the present back to 1264, newest first; 1272 appears twice, once for
        // each of two courses.
        Assert.Equal(new[] { "1272", "1272", "1264" }, syllabus.ListPresentToPastTerm("1264").Value.Select(s => s.TermCode));
        Assert.Equal(new[] { 502, 501 }, syllabus.ListByTerm("1272").Value.Select(s => s.CourseID.Value));
    }

    [Fact]
    public async Task TermCache_PreloadsTermsAroundToday_AndFetchesOthers()
    {
        using var memory = new MemoryCache(new MemoryCacheOptions());
        // Both typed caches share one MemoryCache, so entries from either one can be seen through
        // memory.
        var cache = new TermCache(_instruction, new InMemoryCache<InstructionTerm>(memory), new InMemoryCache<string>(memory), NullLogger<TermCache>.Instance);
        Assert.Equal("Fall 2026", (await cache.GetTermAsync("1272")).Description);
        // The first look-up preloaded every term from five years back to two years ahead, asked for or not.
        int year = DateTime.Now.Year - 2;
        Assert.True(memory.TryGetValue("TermCache-" + TermCodeUtility.ConstructTermCode(year, TermSemester.Spring), out InstructionTerm preloaded));
        Assert.Equal($"Spring {year}", preloaded.Description);
        // 1194 lies outside the preloaded range, so it is not in memory yet.
        Assert.False(memory.TryGetValue("TermCache-1194", out InstructionTerm _));
        // A term outside that range is fetched on its own, then kept.
        Assert.Equal("Spring 2019", (await cache.GetTermAsync("1194")).Description);
        Assert.True(memory.TryGetValue("TermCache-1194", out InstructionTerm _));
    }

    [Fact]
    public void TermCodeUtility_NamesYearsConstructionAndNeighbours()
    {
        // A semester name the helper does not know maps to TermSemester.Unknown instead of
        // throwing.
        Assert.Equal((TermSemester.Fall, TermSemester.Unknown), (TermCodeUtility.Semester("fall"), TermCodeUtility.Semester("winter")));
        // Worked codes: 1144 is spring 2014 and 1142 is fall 2013, so a fall code shares its
        // digits with the spring that follows it.
        Assert.Equal((TermSemester.Spring, 2014), (TermCodeUtility.ExtractSemester("1144"), TermCodeUtility.CalendarYear("1144")));
        Assert.Equal(2013, TermCodeUtility.CalendarYear("1142"));
        Assert.Equal(("1142", "1146"), (TermCodeUtility.ConstructTermCode(2013, TermSemester.Fall), TermCodeUtility.ConstructTermCode(2014, TermSemester.Summer)));
        // Next steps from 2 to 4 to 6 within one code, then from 6 to the next code's 2: 1146 is
        // followed by 1152.
        Assert.Equal(("1144", "1146", "1152"), (TermCodeUtility.NextTermCode("1142"), TermCodeUtility.NextTermCode("1144"), TermCodeUtility.NextTermCode("1146")));
        // Previous runs the same steps backward, so 1142 goes back to 1136.
        Assert.Equal(("1136", "1142", "1144"), (TermCodeUtility.PreviousTermCode("1142"), TermCodeUtility.PreviousTermCode("1144"), TermCodeUtility.PreviousTermCode("1146")));
        // This check passes when the call returns without throwing.
        TermCodeUtility.ValidateTermCode("1272");
        Assert.Throws<ArgumentOutOfRangeException>(() => TermCodeUtility.ConstructTermCode(2014, TermSemester.Unknown));
    }

    [Fact]
    public void TermCodeValidator_ReportsEachRuleBroken()
    {
        Assert.True(TermCodeValidator.Validate("0992").IsSuccess);
        // "2273x" breaks three rules at once, and every broken rule is reported, not just the
        // first.
        Assert.Equal(3, TermCodeValidator.Validate("2273x").Errors.Count);
        // 1273 breaks only the ending-digit rule.
        Assert.Contains("end in a 2, 4, or 6", Assert.Single(TermCodeValidator.Validate("1273").Errors).ErrorMessage);
        // An invalid code makes NextTermCode throw rather than return a code.
        Assert.Contains("not valid", Assert.ThrowsAny<Exception>(() => TermCodeUtility.NextTermCode("1278")).Message);
    }

    [Fact]
    public void NotFound_GivesNullValue()
    {
        Assert.Null(_instruction.GetCoursesClient().GetFullDetail(9999).Value);
        // An unknown term code gives a null Value.
        Assert.Null(_instruction.GetTermsClient().GetByTermCode("1998").Value);
    }
}
