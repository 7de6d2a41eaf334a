// STAND-IN SERVICE (see Program.cs): the Accounting routes, under /accounting.
using System.Text.Json.Nodes;

namespace ServiceStub;

public static class AccountingRoutes
{
    public static void Map(RouteGroupBuilder accounting, Store store)
    {
        // Accounts: active ones are those not marked "active": false; each record belongs to one fiscal year.
        IEnumerable<JsonObject> Active() => store.Active("accounts", "active");
        IResult Search(IEnumerable<JsonObject> accounts, string q) => string.IsNullOrWhiteSpace(q)
            ? Results.BadRequest()
            : Answer.List(accounts.Where(a => Field.MatchesAllTokens(q, a["account"], a["description"])).OrderBy(a => a["account"]?.ToString()).Take(25));
        accounting.MapGet("/accounts", () => { lock (store.Gate) return Answer.List(Active().OrderBy(a => a["account"]?.ToString())); });
        accounting.MapGet("/accounts/search", (string q) => { lock (store.Gate) return Search(Active(), q); });
        accounting.MapGet("/accounts/fy/{fy:int}", (int fy) => { lock (store.Gate) return Answer.List(store.Where("accounts", "fiscalYear", fy)); });
        accounting.MapGet("/accounts/fy/{fy:int}/search", (int fy, string q) => { lock (store.Gate) return Search(store.Where("accounts", "fiscalYear", fy), q); });
        accounting.MapGet("/accounts/fy/{fy:int}/{account}", (int fy, string account) => { lock (store.Gate) return Answer.Json(store.Where("accounts", "fiscalYear", fy).FirstOrDefault(a => Store.Is(a["account"], account))); });
        accounting.MapGet("/accounts/key/{key:long}", (long key) => { lock (store.Gate) return Answer.Json(store.Find("accounts", "key", key)); });
        accounting.MapGet("/accounts/{account}", (string account) => { lock (store.Gate) return Answer.Json(Active().FirstOrDefault(a => Store.Is(a["account"], account))); });

        // Awards: a PI's awards, optionally only those starting on or after start and ending on or before end.
        accounting.MapGet("/awards/{awardId}", (string awardId) => { lock (store.Gate) return Answer.Json(store.Find("awards", "awardId", awardId)); });
        accounting.MapGet("/awards/pi/{personId}", (string personId, DateTimeOffset? start, DateTimeOffset? end) =>
        {
            lock (store.Gate)
            {
                return Answer.List(store.Where("awards", "piId", personId)
                    .Where(a => (start == null || Field.Date(a["startDate"]) >= start) && (end == null || Field.Date(a["endDate"]) <= end)));
            }
        });

        // Fiscal years: the one containing a date, the current one, by id or year, or those inside a range.
        JsonObject Containing(DateTimeOffset date) => store.All("fiscalyears").FirstOrDefault(y => Field.Date(y["startDate"]) <= date && date <= Field.Date(y["endDate"]));
        accounting.MapGet("/fiscalyears", (DateTimeOffset? st, DateTimeOffset? en) =>
        {
            var last = en ?? new DateTimeOffset(store.Now.Year, 12, 31, 0, 0, 0, TimeSpan.Zero);
            lock (store.Gate) return Answer.List(store.All("fiscalyears").Where(y => (st == null || Field.Date(y["startDate"]) >= st) && Field.Date(y["endDate"]) <= last));
        });
        accounting.MapGet("/fiscalyears/bydate", (DateTimeOffset? d) => { lock (store.Gate) return Answer.Json(Containing(d ?? store.Now)); });
        accounting.MapGet("/fiscalyears/current", () => { lock (store.Gate) return Answer.Json(Containing(store.Now)); });
        accounting.MapGet("/fiscalyears/{id:int}", (int id) => { lock (store.Gate) return Answer.Json(store.Find("fiscalyears", "id", id)); });
        accounting.MapGet("/fiscalyears/year/{year:int}", (int year) => { lock (store.Gate) return Answer.Json(store.Find("fiscalyears", "year", year)); });

        // Fund codes: one record per fund and fiscal year; "current" is the fiscal year containing today.
        accounting.MapGet("/fundcodes", () =>
        {
            lock (store.Gate) return Answer.List(store.Where("fundcodes", "fiscalYear", Containing(store.Now)?["year"]).OrderBy(f => f["uwFund"]?.ToString()));
        });
        accounting.MapGet("/fundcodes/fy{fy:int}", (int fy) => { lock (store.Gate) return Answer.List(store.Where("fundcodes", "fiscalYear", fy).OrderBy(f => f["uwFund"]?.ToString())); });
        accounting.MapGet("/fundcodes/fy{fy:int}/{fundCode}", (int fy, string fundCode) =>
        {
            lock (store.Gate) return Answer.Json(store.Where("fundcodes", "fiscalYear", fy).FirstOrDefault(f => Store.Is(f["uwFund"], fundCode)));
        });
        accounting.MapGet("/fundcodes/{fundCode}", (string fundCode) =>
        {
            lock (store.Gate) return Answer.Json(store.Where("fundcodes", "uwFund", fundCode).OrderByDescending(f => Field.Number(f["fiscalYear"])).FirstOrDefault());
        });

        // Projects: by PI or by several ids (400 without one); the balance is the budget less what was spent.
        accounting.MapGet("/projects/bypi", (string pi) => { lock (store.Gate) return pi == null ? Results.BadRequest() : Answer.List(store.Where("projects", "piId", pi)); });
        accounting.MapGet("/projects/byprojectids", (string p) =>
        {
            var ids = (p ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries);
            lock (store.Gate) return ids.Length == 0 ? Results.BadRequest() : Answer.List(store.All("projects").Where(x => ids.Any(id => Store.Is(x["projectId"], id))));
        });
        accounting.MapGet("/projects/{projectId}", (string projectId) => { lock (store.Gate) return Answer.Json(store.Find("projects", "projectId", projectId)); });
        accounting.MapGet("/projects/{projectId}/balance", (string projectId) =>
        {
            lock (store.Gate)
            {
                var project = store.Find("projects", "projectId", projectId);
                return project == null ? Results.NotFound() : Answer.Json(JsonValue.Create(Field.Number(project["budgetAmount"]) - Field.Number(project["spentAmount"])));
            }
        });

        // Department ids: "uwmsn" holds the campus (logical) id that maps to the physical deptId.
        var deptIdUwmsn = MapLookups(accounting, store, "/deptid/{code}", "deptids", "deptId", "uwmsn", null,
            ("/name", null), ("/namelong", "longDescription"), ("/division", "divisionDescription"));
        accounting.MapGet("/deptid/{code}/name/uwmsn", (string code) => { lock (store.Gate) return Answer.Json(deptIdUwmsn(code)?["department"]?.DeepClone()); });

        // UDDS codes: the UWMSN forms also accept the UWMSN code or "UDDS-UWMSN".
        MapLookups(accounting, store, "/udds/{code}", "udds", "udds", "uwmsn", "combinedName",
            ("/longname", "longName"), ("/shortname", "shortName"));
    }

    /// <summary>
    /// Maps GET {route} and {route}/uwmsn to the whole record, and for each (suffix, field) GET {route}{suffix} and
    /// {route}{suffix}/uwmsn to that field as a JSON string (the whole record where field is null, plain form only).
    /// Returns the UWMSN look-up.
    /// </summary>
    private static Func<string, JsonObject> MapLookups(RouteGroupBuilder group, Store store, string route, string collection, string key, string uwmsnKey, string combinedKey, params (string Suffix, string Field)[] fields)
    {
        JsonObject Plain(string code) => store.Find(collection, key, code);
        JsonObject Uwmsn(string code) => store.Find(collection, uwmsnKey, code) ?? Plain(code) ?? (combinedKey == null ? null : store.Find(collection, combinedKey, code));
        group.MapGet(route, (string code) => { lock (store.Gate) return Answer.Json(Plain(code)); });
        group.MapGet(route + "/uwmsn", (string code) => { lock (store.Gate) return Answer.Json(Uwmsn(code)); });
        foreach (var (suffix, field) in fields)
        {
            group.MapGet(route + suffix, (string code) => { lock (store.Gate) return Answer.Json(field == null ? Plain(code) : Plain(code)?[field]?.DeepClone()); });
            if (field != null)
            {
                group.MapGet(route + suffix + "/uwmsn", (string code) => { lock (store.Gate) return Answer.Json(Uwmsn(code)?[field]?.DeepClone()); });
            }
        }
        return Uwmsn;
    }
}
