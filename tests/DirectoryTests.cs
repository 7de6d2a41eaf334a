/*
 * Drives the directory sub-clients against the stub: reference lists, write-then-read round trips
 * for contacts, department information, graduates, CVs and web profiles, and the many person
 * listings and details. Each write is checked by reading it back through a separate get, so a
 * round trip tests the body's serialization in both directions, nested lists included. The last
 * tests fix the failure contract: some not-found look-ups yield a null Value, GetWebGroupByNetID
 * instead throws RequestFailedException with status 404, and a null NetID throws
 * ArgumentNullException.
 */
using System.Text;
using Azure;
using Garrolix.Directory.Client;
using Xunit;

namespace Garrolix.Clients.Tests;

[Collection("stub")]
public class DirectoryTests
{
    private readonly GarrolixDirectoryClient _directory;

    public DirectoryTests(StubFixture stub) => _directory = stub.Directory;

    [Fact]
    public async Task ReferenceData_StatesAreasMediaAndGroups()
    {
        // States come back in the service's order, WI before IA, not sorted.
        Assert.Equal(new[] { "WI", "IA" }, _directory.GetAddressClient().ListStates().Value.Select(s => s.Abbreviation));
        Assert.Equal("Advising", Assert.Single((await _directory.GetOperationalAreasClient().ListActiveAsync()).Value).Description);
        var media = _directory.GetMediaClient();
        Assert.Equal(new[] { "Online", "Local" }, media.ListActive().Value.Select(m => m.Description));
        // The brief form carries only nullable ids, hence the int? array.
        Assert.Equal(new int?[] { 1, 2 }, media.ListActiveBrief().Value.Select(m => m.Id));
        Assert.Equal("Economics PhD", Assert.Single(_directory.GetJobMarketClient().Groups().Value).Description);
    }

    [Fact]
    public async Task Contact_CreateOrUpdateWritesNestedListsAndGetReadsThemBack()
    {
        var contacts = _directory.GetContactClient();
        var contact = new DirectoryContact();
        // DirectoryPhone's constructor takes the id, then the phone-type id, then the number; the
        // read-back below checks that 1 and 2 land in those fields.
        contact.PhoneNumbers.Add(new DirectoryPhone(1, 2, "608-555-0111"));
        contact.Addresses.Add(new DirectoryAddress { AddressLine1 = "1 Main St", City = "Madison", State = "WI", PostalCode = "53703" });
        // CreateOrUpdate returns the stored contact, so its nested phone list is checked straight
        // from the reply.
        Assert.Equal("608-555-0111", Assert.Single(contacts.CreateOrUpdate("contact1", body: contact).Value.PhoneNumbers).Number);
        DirectoryContact read = (await contacts.GetAsync("contact1")).Value;
        Assert.Equal((1, 2), (read.PhoneNumbers[0].Id.Value, read.PhoneNumbers[0].PhoneNumberTypeId.Value));
        Assert.Equal(("1 Main St", "53703"), (read.Addresses[0].AddressLine1, read.Addresses[0].PostalCode));
    }

    [Fact]
    public void DeptInformation_CreateOrUpdateAndGet()
    {
        var deptInfo = _directory.GetDeptInformationClient();
        var info = new DeptInformation { Title = "Chair", WebGroup = 10 };
        info.Media.Add(2);
        // The reply goes unchecked; the Get below verifies the round trip, including the one
        // medium id in the nested list.
        deptInfo.CreateOrUpdate("jdoe", body: info);
        DeptInformation read = deptInfo.Get("jdoe").Value;
        Assert.Equal(("Chair", 10, 2), (read.Title, read.WebGroup.Value, read.Media.Single()));
    }

    [Fact]
    public async Task Graduates_ListGetLatestAndUpdate()
    {
        var graduates = _directory.GetGraduatesClient();
        // Term 1264 lists Smith and Lee; filtering by level 2 below keeps only Smith.
        Assert.Equal(new[] { "Smith", "Lee" }, graduates.ListByTerm("1264").Value.Select(g => g.LastName));
        Assert.Equal("Smith", Assert.Single(graduates.ListByTermAndLevel("1264", 2).Value).LastName);
        // A graduate is found by term plus a name slug such as "bo-lee".
        Assert.Equal("MA", (await graduates.GetByNameAsync("1264", "bo-lee")).Value.Degree);
        Assert.Equal("1272", graduates.GetLatestTerm().Value);
        // The edit form for id 3 is fetched, changed and sent back whole; the GetByName check
        // below shows that id 3 is cy-park's record in term 1272.
        Graduate edit = graduates.GetEditById(3).Value;
        edit.Career = "Postdoc";
        Assert.Equal("Postdoc", graduates.Update(3, body: edit).Value.Career);
        Assert.Equal("Postdoc", graduates.GetByName("1272", "cy-park").Value.Career);
    }

    [Fact]
    public async Task PersonCV_AddGetDelete()
    {
        var person = _directory.GetPersonClient();
        // The file travels as raw bytes with its name and MIME type, and the returned CV echoes
        // that MIME type.
        var upload = new CVCreate(new FileUpload("cv.pdf", "application/pdf", Encoding.UTF8.GetBytes("%PDF-1.4")));
        CV added = (await person.AddCVAsync("rroe", body: upload)).Value;
        Assert.Equal("application/pdf", added.MimeType);
        // The CV is served from a URI whose path ends with the NetID and the file name.
        Assert.EndsWith("/person/rroe/cv/cv.pdf", person.GetCV("rroe").Value.Uri.AbsolutePath);
        // Delete returns an empty 204 response; a later GetCV gives a null Value rather than an
        // error.
        Assert.Equal(204, person.DeleteCV("rroe").Status);
        Assert.Null(person.GetCV("rroe").Value);
    }

    [Fact]
    public async Task PersonDirectory_KioskListingsMediaAreasDetailsAndGroups()
    {
        var person = _directory.GetPersonClient();
        KioskPerson kiosk = Assert.Single(person.ListKioskPerson().Value);
        Assert.Equal(("608-555-0100", "Madison"), (kiosk.OfficePhone, kiosk.OfficeAddress.City));
        Assert.Equal("Jane", person.GetKioskPerson(100).Value.FirstName);
        // Without a uid filter, the listing for medium 1 holds jdoe and rroe; the filtered call
        // below narrows it.
        Assert.Equal(new[] { "jdoe", "rroe" }, person.GetListingByMedia(1).Value.Select(p => p.NetID));
        // The uid filter reaches the service as one comma-separated query value.
        Assert.Equal(new[] { "rroe" }, person.GetListingByMedia(1, new[] { "rroe", "asmith" }).Value.Select(p => p.NetID));
        // The private listing takes the same media and uid arguments, and here it is narrowed to
        // jdoe.
        Assert.Equal("608-555-0199", Assert.Single((await person.GetListingPrivateByMediaAsync(1, new[] { "jdoe" })).Value).MobilePhone);
        // Single with a predicate picks rroe's entry out of the full list, so other people in the
        // list do not affect the test.
        DirectoryPersonMedia rroe = person.ListDirectoryPersonMedia().Value.Single(p => p.NetID == "rroe");
        Assert.Equal(new[] { "Online", "Local" }, rroe.Media.Select(m => m.Description));
        OperationalAreaListing advising = Assert.Single(person.ListByOperationalArea().Value);
        Assert.Equal("Undergraduate advising", Assert.Single(advising.People).Responsibilities);
        // OfficePhone is a list in the full detail, and person 100 has two entries.
        Assert.Equal(2, person.GetFullDetailByPersonId(100).Value.OfficePhone.Count);
        // The full detail's WebGroup is a single name, while GetWebGroupByNetID below returns a
        // list of groups.
        Assert.Equal("Mathematics", person.GetFullDetailByNetID("jdoe").Value.WebGroup);
        Assert.Equal("608-555-0198", person.GetPrivateDetailByPersonId(100).Value.HomePhone);
        Assert.Equal("Verona", (await person.GetPrivateDetailByNetIDAsync("jdoe")).Value.HomeAddress.City);
        Assert.Equal("Algebra", Assert.Single(person.GetWebGroupByNetID("jdoe").Value).Description);
        Assert.Equal("Wages", Assert.Single(person.ListJobMarketPersonByGroup(7).Value).JobMarketPaperTitle);
    }

    [Fact]
    public async Task PersonWordpress_ByResearchAreaWebGroupsIdAndNetID()
    {
        var person = _directory.GetPersonClient();
        Assert.Equal("jdoe", Assert.Single(person.ListWordpressPersonByResearchArea(3).Value).NetID);
        Assert.Equal("rroe", Assert.Single(person.ListWordpressPersonBySingleWebGroup(11).Value).NetID);
        // Several web groups are passed at once, and people from both groups come back in one
        // list.
        Assert.Equal(new[] { "jdoe", "rroe" }, (await person.ListWordpressPersonByWebGroupAsync(new[] { 10, 11 })).Value.Select(p => p.NetID));
        Assert.Equal("Number theory", person.GetWordpressPersonByPersonId(100).Value.Interests);
        Assert.Equal("Roe", person.GetWordpressPersonByNetID("rroe").Value.LastName);
    }

    [Fact]
    public async Task WebProfiles_CreateOrUpdateGetAndDetail()
    {
        var profiles = _directory.GetWebProfileClient();
        var profile = new WebProfile { PersonId = 100, Interests = "Primes", PersonalWeb = "https://example.edu/jdoe" };
        // Courses holds course ids: 501 goes in and the detail reports course number 521, the same
        // pairing the instruction tests show for Analysis I.
        profile.Courses.Add(501);
        profile.WebLinks.Add(new WebLink("Lab", "https://example.edu/lab"));
        // The reply goes unchecked; both reads below confirm the write.
        profiles.CreateOrUpdate("jdoe", body: profile);
        Assert.Equal("Primes", (await profiles.GetByNetIDAsync("jdoe")).Value.Interests);
        WebProfileDetail detail = profiles.GetDetail("jdoe").Value;
        // PersonalWeb in the written profile comes back as PersonalWebsite in the detail.
        Assert.Equal(("https://example.edu/jdoe", 521, "Lab"), (detail.PersonalWebsite, Assert.Single(detail.Courses).CourseNumber.Value, Assert.Single(detail.Links).LinkText));

        var student = new WebProfileGraduateStudent { PersonId = 300, Advisors = "J. Doe", PersonalWeb = "https://example.edu/asmith" };
        Assert.Equal("J. Doe", profiles.CreateOrUpdateGraduateStudent("asmith", body: student).Value.Advisors);
        Assert.Equal("https://example.edu/asmith", profiles.GetGraduateStudentByNetID("asmith").Value.PersonalWeb);
        WebProfileGraduateStudentDetail studentDetail = (await profiles.GetGraduateStudentDetailAsync("asmith")).Value;
        // HasCV is nullable, so .Value also asserts that it was set.
        Assert.Equal(("PhD", false), (studentDetail.Degree, studentDetail.HasCV.Value));
    }

    [Fact]
    public void NotFound_GivesNullValue_ForPeopleAndProfiles()
    {
        Assert.Null(_directory.GetPersonClient().GetFullDetailByNetID("nobody").Value);
        Assert.Null(_directory.GetWebProfileClient().GetByNetID("nobody").Value);
        // Not-found cases do not all behave alike: this call throws RequestFailedException with
        // status 404 instead of giving a null Value.
        Assert.Equal(404, Assert.Throws<RequestFailedException>(() => _directory.GetPersonClient().GetWebGroupByNetID("nobody")).Status);
    }

    [Fact]
    public void NullNetID_ThrowsArgumentNullException()
    {
        // Both GetCV and GetFullDetailByNetID reject a null NetID with ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => _directory.GetPersonClient().GetCV(null));
        Assert.Throws<ArgumentNullException>(() => _directory.GetPersonClient().GetFullDetailByNetID(null));
    }
}
