// STAND-IN SERVICE (see Program.cs): the Instruction routes, under /instruction.
using System.Text.Json.Nodes;

namespace ServiceStub;

public static class InstructionRoutes
{
    public static void Map(RouteGroupBuilder instruction, Store store)
    {
        // Courses ("courses", shared with Directory); "researchTopics" lists the topic ids of a course, and
        // "offerings" holds its offerings by term.
        JsonObject FullDetail(JsonObject course)
        {
            var detail = Field.View(course, new[] { "id", "courseNumber", "title", "description", "crosslistings", "credits", "generalEducation", "breadth", "level", "lsCreditType", "isActive" });
            detail["preRequisites"] = course["prerequisites"]?.DeepClone();
            detail["courseNumberAndTitle"] = $"{course["courseNumber"]} {course["title"]}";
            detail["offerings"] = new JsonArray(store.Where("offerings", "courseId", course["id"]).Select(o => (JsonNode)Field.View(o, new[] { "id", "description", "timeTable", "semester" })).ToArray());
            return detail;
        }
        JsonObject NumberTitle(JsonObject course) => Field.View(course, new[] { "id", "courseNumber", "title", "offered" });
        IEnumerable<JsonObject> Courses() => store.All("courses").OrderBy(c => Field.Number(c["courseNumber"]));
        IEnumerable<JsonObject> Active() => Courses().Where(c => c["isActive"]?.GetValue<bool>() == true);
        IEnumerable<JsonObject> ByTopic(int topic) => Courses().Where(c => (c["researchTopics"] as JsonArray)?.Any(t => Store.Is(t, topic)) == true);
        JsonObject Course(int id) => store.Find("courses", "id", id);

        instruction.MapGet("/courses", () => { lock (store.Gate) return Answer.List(Courses()); });
        instruction.MapPost("/courses", (JsonObject body) =>
        {
            lock (store.Gate)
            {
                body["id"] ??= store.NextId("courses");
                return Course((int)Field.Number(body["id"])) != null ? Results.Conflict() : Answer.Created(store.Add("courses", body));
            }
        });
        instruction.MapGet("/courses/{id:int}", (int id) => { lock (store.Gate) return Answer.Json(Course(id)); });
        instruction.MapPut("/courses/{id:int}", (int id, JsonObject body) =>
        {
            body["id"] = id;
            // An update keeps the stored fields that the body doesn't carry, such as "researchTopics".
            lock (store.Gate)
            {
                var course = Course(id);
                if (course == null)
                {
                    return Results.NotFound();
                }
                Field.Merge(course, body);
                return Results.NoContent();
            }
        });
        instruction.MapGet("/courses/{id:int}/fulldetail", (int id) => { lock (store.Gate) { var c = Course(id); return Answer.Json(c == null ? null : FullDetail(c)); } });
        instruction.MapGet("/courses/{id:int}/numberandtitle", (int id) => { lock (store.Gate) { var c = Course(id); return Answer.Json(c == null ? null : NumberTitle(c)); } });
        instruction.MapGet("/courses/fulldetail", () => { lock (store.Gate) return Answer.List(Courses().Select(FullDetail)); });
        instruction.MapGet("/courses/numberandtitle", () => { lock (store.Gate) return Answer.List(Courses().Select(NumberTitle)); });
        instruction.MapGet("/courses/active/fulldetail", () => { lock (store.Gate) return Answer.List(Active().Select(FullDetail)); });
        instruction.MapGet("/courses/active/numberandtitle", () => { lock (store.Gate) return Answer.List(Active().Select(NumberTitle)); });
        instruction.MapGet("/courses/research/{topic:int}/numberandtitle", (int topic) => { lock (store.Gate) return Answer.List(ByTopic(topic).Select(NumberTitle)); });
        instruction.MapGet("/courses/research/{topic:int}/fulldetail", (int topic) => { lock (store.Gate) return Answer.List(ByTopic(topic).Select(FullDetail)); });

        // Terms ("terms", shared with Events), ordered by their begin dates.
        IEnumerable<JsonObject> Terms() => store.All("terms").OrderBy(t => Field.Date(t["beginDate"]));
        JsonObject TermOn(DateTimeOffset date) => Terms().FirstOrDefault(t => Field.Date(t["beginDate"]) <= date && date <= Field.Date(t["endDate"]));
        // The next term of a semester (fall, spring or summer) that has not ended yet.
        JsonObject BySemester(string semester) => Terms().FirstOrDefault(t => Field.Date(t["endDate"]) >= store.Now && t["description"]?.ToString().StartsWith(semester, StringComparison.OrdinalIgnoreCase) == true);
        instruction.MapGet("/terms", () =>
        {
            var now = store.Now;
            lock (store.Gate) return Answer.List(Terms().Where(t => Field.Date(t["beginDate"]) >= now.AddYears(-1) && Field.Date(t["beginDate"]) <= now.AddYears(1)));
        });
        instruction.MapGet("/terms/date", (DateTimeOffset? date) => { lock (store.Gate) return Answer.Json(TermOn(date ?? store.Now)); });
        // Terms that overlap [start, end]; a missing start is the date (or today), a missing end the start.
        instruction.MapGet("/terms/range", (DateTimeOffset? start, DateTimeOffset? end, DateTimeOffset? date) =>
        {
            var from = start ?? date ?? store.Now;
            var to = end ?? from;
            lock (store.Gate) return Answer.List(Terms().Where(t => Field.Date(t["endDate"]) >= from && Field.Date(t["beginDate"]) <= to));
        });
        instruction.MapGet("/terms/semester/{semester}", (string semester) => { lock (store.Gate) return Answer.Json(BySemester(semester)); });
        instruction.MapGet("/terms/semester/{semester}/id", (string semester) => { lock (store.Gate) return Answer.Json(BySemester(semester)?["id"]?.DeepClone()); });
        instruction.MapGet("/terms/{termCode}", (string termCode) => { lock (store.Gate) return Answer.Json(store.Find("terms", "termCode", termCode)); });
        instruction.MapGet("/terms/{termCode}/{direction}", (string termCode, string direction) =>
        {
            int step = direction.ToLowerInvariant() switch { "next" => 1, "previous" => -1, _ => 0 };
            if (step == 0)
            {
                return Results.BadRequest();
            }
            lock (store.Gate)
            {
                var terms = Terms().ToList();
                int index = terms.FindIndex(t => Store.Is(t["termCode"], termCode));
                return Answer.Json(index < 0 || index + step < 0 || index + step >= terms.Count ? null : terms[index + step]);
            }
        });

        // Offerings of terms that have not ended.
        instruction.MapGet("/offered", () =>
        {
            lock (store.Gate)
            {
                return Answer.List(store.All("offerings").Where(o => Field.Date(store.Find("terms", "termCode", o["termCode"])?["endDate"]) >= store.Now)
                    .Select(o => Field.View(o, new[] { "id", "description", "timeTable", "semester" })));
            }
        });

        // Syllabi, one per course and term, uploaded as a base64 file.
        JsonObject FileAndCourse(HttpRequest request, JsonObject syllabus)
        {
            var course = Course((int)Field.Number(syllabus["courseID"]));
            var view = Syllabus(request, syllabus);
            view["id"] = syllabus["id"]?.DeepClone();
            view["courseID"] = syllabus["courseID"]?.DeepClone();
            view["courseNumber"] = course?["courseNumber"]?.DeepClone();
            view["courseTitle"] = course?["title"]?.DeepClone();
            view["term"] = store.Find("terms", "termCode", syllabus["termCode"])?["description"]?.DeepClone();
            return view;
        }
        IEnumerable<JsonObject> Syllabi() => store.All("syllabi").OrderByDescending(s => Field.Date(s["added"])).ThenByDescending(s => Field.Number(s["id"]));
        JsonObject Find(int courseID, string termCode) => store.Where("syllabi", "courseID", courseID).FirstOrDefault(s => Store.Is(s["termCode"], termCode));
        instruction.MapGet("/syllabus/{courseID:int}/{termCode}", (HttpRequest request, int courseID, string termCode) =>
        {
            lock (store.Gate) { var s = Find(courseID, termCode); return Answer.Json(s == null ? null : Syllabus(request, s)); }
        });
        instruction.MapPost("/syllabus/{courseID:int}/{termCode}", (HttpRequest request, int courseID, string termCode, JsonObject body) =>
        {
            var file = body["file"];
            lock (store.Gate)
            {
                var old = Find(courseID, termCode);
                var syllabus = new JsonObject
                {
                    ["id"] = old?["id"]?.DeepClone() ?? store.NextId("syllabi"),
                    ["courseID"] = courseID,
                    ["termCode"] = termCode,
                    ["instructor"] = body["instructor"]?.DeepClone(),
                    ["fileName"] = file?["fileName"]?.DeepClone(),
                    ["mimeType"] = file?["mimeType"]?.DeepClone(),
                    ["size"] = Convert.FromBase64String(file?["data"]?.ToString() ?? "").Length,
                    ["added"] = DateTimeOffset.UtcNow.ToString("O"),
                };
                if (old != null)
                {
                    store["syllabi"].Remove(old);
                }
                return Answer.Created(FileAndCourse(request, store.Add("syllabi", syllabus)));
            }
        });
        instruction.MapGet("/syllabus/{courseID:int}/{termCode}/fileandcourse", (HttpRequest request, int courseID, string termCode) =>
        {
            lock (store.Gate) { var s = Find(courseID, termCode); return Answer.Json(s == null ? null : FileAndCourse(request, s)); }
        });
        instruction.MapGet("/syllabus/{courseID:int}/fileandcourse", (HttpRequest request, int courseID) =>
        {
            lock (store.Gate) return Answer.List(Syllabi().Where(s => Store.Is(s["courseID"], courseID)).Select(s => FileAndCourse(request, s)));
        });
        instruction.MapGet("/syllabus/recent/{quantity:int}", (HttpRequest request, int quantity) => { lock (store.Gate) return Answer.List(Syllabi().Take(quantity).Select(s => FileAndCourse(request, s))); });
        instruction.MapGet("/syllabus/term/{termCode}/past", (HttpRequest request, string termCode) =>
        {
            lock (store.Gate) return Answer.List(Syllabi().Where(s => string.CompareOrdinal(s["termCode"]?.ToString(), termCode) >= 0).Select(s => FileAndCourse(request, s)));
        });
        instruction.MapGet("/syllabus/term/{termCode}", (HttpRequest request, string termCode) => { lock (store.Gate) return Answer.List(Syllabi().Where(s => Store.Is(s["termCode"], termCode)).Select(s => FileAndCourse(request, s))); });
    }

    private static JsonObject Syllabus(HttpRequest request, JsonObject syllabus) => new JsonObject
    {
        ["instructor"] = syllabus["instructor"]?.DeepClone(),
        ["termCode"] = syllabus["termCode"]?.DeepClone(),
        ["mimeType"] = syllabus["mimeType"]?.DeepClone(),
        ["uri"] = $"{request.Scheme}://{request.Host}/instruction/syllabus/{syllabus["courseID"]}/{syllabus["termCode"]}/{syllabus["fileName"]}",
        ["added"] = syllabus["added"]?.DeepClone(),
    };
}
