/*
 * Covers the events service's seminar and seminar-event clients against the stub. The main test
 * shows the order an event update needs: files and images are first uploaded on their own, and the
 * ids they get back are then referenced from the UpdateSeminarEvent body. Lists are checked in
 * full order by title or slug. The last test fixes the failure contract: a missing event gives a
 * null Value on get and a 404 RequestFailedException on update, and a null term code throws
 * ArgumentNullException.
 */
using System.Text;
using Azure;
using Garrolix.Events.Client;
using Xunit;

namespace Garrolix.Clients.Tests;

[Collection("stub")]
public class EventsTests
{
    private readonly GarrolixEventsClient _events;

    public EventsTests(StubFixture stub) => _events = stub.Events;

    /// <summary>
    /// Wraps UTF-8 text as a FileData body, so uploads need no real files.
    /// </summary>
    private static FileData File(string name, string mimeType, string content) => new FileData(name, mimeType, Encoding.UTF8.GetBytes(content));

    [Fact]
    public async Task SeminarEvents_CreateGetUpdateWithUploadsAndDelete()
    {
        var events = _events.GetSeminarEventsClient();
        var start = new DateTimeOffset(2026, 4, 7, 15, 30, 0, TimeSpan.Zero);
        SeminarEvent created = (await events.CreateNewAsync(body: new CreateSeminarEvent { SeminarId = 1, Title = "Draft", StartDate = start })).Value;
        // Id is nullable on the model, so .Value here also asserts that the service assigned one.
        int id = created.Id.Value;
        Assert.Equal("Draft", events.Get(id).Value.Title);

        int fileId = events.FileUpload(body: File("slides.pdf", "application/pdf", "slides")).Value.Id.Value;
        int imageId = (await events.ImageUploadAsync(body: File("poster.png", "image/png", "png"))).Value.Id.Value;
        var update = new UpdateSeminarEvent { SeminarId = 1, Title = "Elliptic curves", StartDate = start, PublicityImage = new UpdateSeminarEventImage(imageId) };
        update.Files.Add(new UpdateSeminarEventFile(fileId, "Slides"));
        // UpdateExisting answers 204 with no body, so its effect is checked through GetDetails.
        Assert.Equal(204, events.UpdateExisting(id, body: update).Status);

        SeminarEventDetails details = events.GetDetails(id).Value;
        // SeminarId 1 is resolved to its slug in the details; the seminar tests also map id 1 to
        // "number-theory".
        Assert.Equal(("Elliptic curves", "number-theory"), (details.Title, details.SeminarSlug));
        SeminarEventFileDetails file = Assert.Single(details.Files);
        Assert.Equal(("Slides", "application/pdf"), (file.LinkText, file.MimeType));
        Assert.EndsWith("/slides.pdf", file.Uri.AbsolutePath);
        // The publicity image in the details carries the id that the upload returned.
        Assert.Equal(imageId, details.PublicityImage.Id);

        Assert.Equal(204, events.Delete(id).Status);
        // After Delete, Get gives a null Value rather than throwing.
        Assert.Null(events.Get(id).Value);
    }

    [Fact]
    public async Task EventLists_ByTermBySeminarAndFromDate()
    {
        var events = _events.GetSeminarEventsClient();
        // ListByTerm spans every seminar in 1264, and the seminar filter below drops the
        // colloquium talk.
        Assert.Equal(new[] { "Primes in progressions", "Colloquium talk", "Sieve methods" }, events.ListByTerm("1264").Value.Select(e => e.Title));
        Assert.Equal(new[] { "Primes in progressions", "Sieve methods" }, (await events.ListBySeminarByTermAsync("number-theory", "1264")).Value.Select(e => e.Title));
        // The date reaches the service: only the events of its term from that day on.
        var date = new DateTimeOffset(2026, 2, 15, 0, 0, 0, TimeSpan.Zero);
        Assert.Equal(new[] { "Colloquium talk", "Sieve methods" }, events.ListByTermFromDate(date).Value.Select(e => e.Title));
    }

    [Fact]
    public async Task Images_UploadGetInfoDelete()
    {
        var events = _events.GetSeminarEventsClient();
        SeminarEventImage image = events.ImageUpload(body: File("logo.png", "image/png", "logo")).Value;
        Assert.Equal(("logo.png", "image/png"), ((await events.GetImageInfoAsync(image.Id.Value)).Value.Filename, image.MimeType));
        Assert.Equal(204, events.ImageDelete(image.Id.Value).Status);
        // Image info for a deleted id gives a null Value.
        Assert.Null(events.GetImageInfo(image.Id.Value).Value);
    }

    [Fact]
    public async Task Files_UploadGetInfoDelete()
    {
        var events = _events.GetSeminarEventsClient();
        SeminarEventFile file = (await events.FileUploadAsync(body: File("notes.txt", "text/plain", "notes"))).Value;
        // The link text returned for "notes.txt" is "notes", and the upload reply echoes the MIME
        // type.
        Assert.Equal(("notes", "text/plain"), (events.GetFileInfo(file.Id.Value).Value.LinkText, file.MimeType));
        Assert.Equal(204, (await events.FileDeleteAsync(file.Id.Value)).Status);
        Assert.Null(events.GetFileInfo(file.Id.Value).Value);
    }

    [Fact]
    public async Task Seminars_DetailsDefaultsActiveNextEventAndTerm()
    {
        var seminars = _events.GetSeminarsClient();
        Assert.Equal("number-theory", seminars.GetDetailsById(1).Value.Slug);
        Assert.Equal(2, (await seminars.GetDetailsBySlugAsync("colloquium")).Value.Id);
        Assert.Equal("Van Vleck 901", seminars.GetDefaultsById(1).Value.Location);
        Assert.Equal("16:00", seminars.GetDefaultsBySlug("colloquium").Value.StartTime);
        Assert.Equal(new[] { "number-theory", "colloquium" }, seminars.ListActiveDetails().Value.Select(s => s.Slug));
        // From 1 March 2026, the next number-theory event is "Sieve methods", one of the two 1264
        // events listed for that seminar above.
        Assert.Equal("Sieve methods", seminars.GetNextEvent("number-theory", new DateTimeOffset(2026, 3, 1, 0, 0, 0, TimeSpan.Zero)).Value.Title);
        // Only seminars with events in 1272 are returned, and number-theory has none there.
        Assert.Equal(new[] { "colloquium" }, seminars.GetWithEventsInTerm("1272").Value.Select(s => s.Slug));
    }

    [Fact]
    public void NotFound_AndNullTermCode()
    {
        var events = _events.GetSeminarEventsClient();
        Assert.Null(events.GetDetails(999).Value);
        // Updating a missing id throws with status 404, unlike the get above.
        Assert.Equal(404, Assert.Throws<RequestFailedException>(() => events.UpdateExisting(999, body: new UpdateSeminarEvent())).Status);
        Assert.Throws<ArgumentNullException>(() => events.ListByTerm(null));
        // A null term code is rejected even when it is the second argument.
        Assert.Throws<ArgumentNullException>(() => events.ListBySeminarByTerm("colloquium", null));
    }
}
