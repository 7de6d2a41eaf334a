// STAND-IN SERVICE (see Program.cs): the Events routes, under /events.
using System.Text.Json.Nodes;

namespace ServiceStub;

public static class EventsRoutes
{
    private static readonly string[] SeminarFields = { "id", "title", "shortTitle", "slug", "sortIndex", "organizerFirstName", "organizerLastName", "organizerEmail", "organizerOfficePhone" };

    public static void Map(RouteGroupBuilder events, Store store)
    {
        // Terms (shared with Instruction) give each event its term: the one whose dates hold its start.
        JsonObject Term(string termCode) => store.Find("terms", "termCode", termCode);
        JsonObject TermOn(DateTimeOffset date) => store.All("terms").FirstOrDefault(t => Field.Date(t["beginDate"]) <= date && date <= Field.Date(t["endDate"]));
        IEnumerable<JsonObject> InTerm(JsonObject term) => term == null ? Enumerable.Empty<JsonObject>() : store.All("seminarevents")
            .Where(e => Field.Date(e["startDate"]) >= Field.Date(term["beginDate"]) && Field.Date(e["startDate"]) <= Field.Date(term["endDate"]))
            .OrderBy(e => Field.Date(e["startDate"]));
        JsonObject SeminarOf(JsonObject e) => store.Find("seminars", "id", e["seminarId"]);

        // An uploaded image or file stands alone under its own id; an event refers to it by id.
        JsonObject Upload(string collection, JsonObject body)
        {
            var bytes = Convert.FromBase64String(body["data"]?.ToString() ?? "");
            var upload = new JsonObject
            {
                ["id"] = store.NextId(collection),
                ["filename"] = body["filename"]?.DeepClone(),
                ["mimeType"] = body["mimeType"]?.DeepClone(),
                ["size"] = bytes.Length,
                ["added"] = DateTimeOffset.UtcNow.ToString("O"),
            };
            return store.Add(collection, upload);
        }
        JsonObject UploadView(HttpRequest request, string kind, JsonObject upload, JsonNode linkText, bool withUri)
        {
            if (upload == null)
            {
                return null;
            }
            var view = upload.DeepClone().AsObject();
            if (kind == "files")
            {
                view["linkText"] = linkText?.DeepClone() ?? Path.GetFileNameWithoutExtension(upload["filename"]?.ToString());
            }
            if (withUri)
            {
                view["uri"] = $"{request.Scheme}://{request.Host}/events/seminarevents/{kind}/{upload["id"]}/{upload["filename"]}";
            }
            return view;
        }
        // SeminarEvent: the stored event with its attached files and image; details add the seminar and the files' addresses.
        JsonObject EventView(HttpRequest request, JsonObject e, bool details)
        {
            var view = e.DeepClone().AsObject();
            view["files"] = new JsonArray((e["files"] as JsonArray ?? new JsonArray())
                .Select(f => (JsonNode)UploadView(request, "files", store.Find("eventfiles", "id", f["id"]), f["linkText"], details)).Where(f => f != null).ToArray());
            view["publicityImage"] = e["publicityImage"]?["id"] == null ? null : UploadView(request, "images", store.Find("eventimages", "id", e["publicityImage"]["id"]), null, details);
            if (details)
            {
                var seminar = SeminarOf(e);
                view["seminarTitle"] = seminar?["title"]?.DeepClone();
                view["seminarSlug"] = seminar?["slug"]?.DeepClone();
                view["seminarSortIndex"] = seminar?["sortIndex"]?.DeepClone();
            }
            return view;
        }

        events.MapPost("/seminarevents", (HttpRequest request, JsonObject body) =>
        {
            lock (store.Gate)
            {
                body["id"] = store.NextId("seminarevents");
                body["seminarId"] ??= store.All("seminars").FirstOrDefault()?["id"]?.DeepClone();
                body["added"] = DateTimeOffset.UtcNow.ToString("O");
                body["lastUpdated"] = body["added"].ToString();
                return Answer.Created(EventView(request, store.Add("seminarevents", body), false));
            }
        });
        events.MapGet("/seminarevents/{eventId:int}", (HttpRequest request, int eventId) =>
        {
            lock (store.Gate) { var e = store.Find("seminarevents", "id", eventId); return Answer.Json(e == null ? null : EventView(request, e, false)); }
        });
        events.MapGet("/seminarevents/{eventId:int}/details", (HttpRequest request, int eventId) =>
        {
            lock (store.Gate) { var e = store.Find("seminarevents", "id", eventId); return Answer.Json(e == null ? null : EventView(request, e, true)); }
        });
        events.MapPut("/seminarevents/{eventId:int}", (int eventId, JsonObject body) =>
        {
            lock (store.Gate)
            {
                var e = store.Find("seminarevents", "id", eventId);
                if (e == null)
                {
                    return Results.NotFound();
                }
                Field.Merge(e, body);
                e["id"] = eventId;
                e["lastUpdated"] = DateTimeOffset.UtcNow.ToString("O");
                return Results.NoContent();
            }
        });
        events.MapDelete("/seminarevents/{eventId:int}", (int eventId) => { lock (store.Gate) return store.Remove("seminarevents", "id", eventId) ? Results.NoContent() : Results.NotFound(); });
        foreach (var (kind, collection) in new[] { ("images", "eventimages"), ("files", "eventfiles") })
        {
            events.MapPost($"/seminarevents/{kind}", (HttpRequest request, JsonObject body) => { lock (store.Gate) return Answer.Created(UploadView(request, kind, Upload(collection, body), null, false)); });
            events.MapGet($"/seminarevents/{kind}/{{id:int}}", (HttpRequest request, int id) => { lock (store.Gate) return Answer.Json(UploadView(request, kind, store.Find(collection, "id", id), null, false)); });
            events.MapDelete($"/seminarevents/{kind}/{{id:int}}", (int id) => { lock (store.Gate) return store.Remove(collection, "id", id) ? Results.NoContent() : Results.NotFound(); });
        }
        events.MapGet("/seminarevents/term/{termCode}", (HttpRequest request, string termCode) =>
        {
            lock (store.Gate) return Answer.List(InTerm(Term(termCode)).Select(e => EventView(request, e, true)));
        });
        events.MapGet("/seminarevents/seminar/{slug}/term/{termCode}", (HttpRequest request, string slug, string termCode) =>
        {
            lock (store.Gate) return Answer.List(InTerm(Term(termCode)).Where(e => Store.Is(SeminarOf(e)?["slug"], slug)).Select(e => EventView(request, e, true)));
        });
        events.MapGet("/seminarevents/term", (HttpRequest request, DateTimeOffset? date) =>
        {
            var from = date ?? store.Now;
            lock (store.Gate) return Answer.List(InTerm(TermOn(from)).Where(e => Field.Date(e["startDate"]) >= from).Select(e => EventView(request, e, true)));
        });

        // Seminars.
        JsonObject Defaults(JsonObject seminar) => seminar == null ? null : new JsonObject
        {
            ["id"] = seminar["id"]?.DeepClone(),
            ["startTime"] = seminar["defaultStartTime"]?.DeepClone(),
            ["endTime"] = seminar["defaultEndTime"]?.DeepClone(),
            ["location"] = seminar["defaultLocation"]?.DeepClone(),
        };
        JsonObject Details(JsonObject seminar) => seminar == null ? null : Field.View(seminar, SeminarFields);
        events.MapGet("/seminars/active", () =>
        {
            lock (store.Gate) return Answer.List(store.Active("seminars").OrderBy(s => Field.Number(s["sortIndex"])).Select(Details));
        });
        events.MapGet("/seminars/{id:int}", (int id) => { lock (store.Gate) return Answer.Json(Details(store.Find("seminars", "id", id))); });
        events.MapGet("/seminars/slug/{slug}", (string slug) => { lock (store.Gate) return Answer.Json(Details(store.Find("seminars", "slug", slug))); });
        events.MapGet("/seminars/{id:int}/defaults", (int id) => { lock (store.Gate) return Answer.Json(Defaults(store.Find("seminars", "id", id))); });
        events.MapGet("/seminars/slug/{slug}/defaults", (string slug) => { lock (store.Gate) return Answer.Json(Defaults(store.Find("seminars", "slug", slug))); });
        events.MapGet("/seminars/slug/{slug}/nextevent", (HttpRequest request, string slug, DateTimeOffset? dt) =>
        {
            var after = dt ?? store.Now;
            lock (store.Gate)
            {
                var next = store.All("seminarevents").Where(e => Store.Is(SeminarOf(e)?["slug"], slug) && Field.Date(e["startDate"]) > after).OrderBy(e => Field.Date(e["startDate"])).FirstOrDefault();
                return Answer.Json(next == null ? null : EventView(request, next, true));
            }
        });
        events.MapGet("/seminars/term/{termCode}", (string termCode) =>
        {
            lock (store.Gate)
            {
                var ids = InTerm(Term(termCode)).Select(e => e["seminarId"]?.ToString()).ToHashSet();
                return Answer.List(store.All("seminars").Where(s => ids.Contains(s["id"]?.ToString())).Select(Details));
            }
        });
    }
}
