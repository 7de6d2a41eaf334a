// STAND-IN SERVICE (see Program.cs): the Directory routes, under /directory.
using System.Text.Json.Nodes;

namespace ServiceStub;

public static class DirectoryRoutes
{
    // A person is stored once, in "people"; each route answers with the view its model reads.
    private static readonly string[] Base = { "id", "isPhotoPrivate", "isEmailPrivate", "lastName", "firstName", "middleName", "displayName", "netID", "email", "pvi", "photo" };
    private static readonly string[] Full = Base.Concat(new[] { "officePhone", "officeAddress", "webGroup", "title" }).ToArray();
    private static readonly string[] Private = Full.Concat(new[] { "mobilePhone", "homeAddress", "homePhone" }).ToArray();
    private static readonly string[] Listing = Full.Concat(new[] { "interests", "onLeave" }).ToArray();
    private static readonly string[] ListingPrivate = Listing.Append("mobilePhone").ToArray();
    private static readonly string[] JobMarket = Base.Concat(new[] { "fields", "jobMarketPaperTitle", "jobMarketPaperLink", "advisors", "webGroup" }).ToArray();

    private static bool Has(JsonObject record, string listKey, object value) => record[listKey] is JsonArray list && list.Any(item => Store.Is(item, value));

    private static JsonNode First(JsonObject person, string key) => person[key] is JsonArray list && list.Count > 0 ? list[0].DeepClone() : null;

    /// <summary> The views whose office phone and address are single strings. </summary>
    private static JsonObject WithSingleOffice(JsonObject view, JsonObject person)
    {
        view["officePhone"] = First(person, "officePhone");
        view["officeAddress"] = First(person, "officeAddress")?["toAddressBlock"]?.DeepClone();
        return view;
    }

    public static void Map(RouteGroupBuilder directory, Store store)
    {
        IEnumerable<JsonObject> People() => store.All("people");
        JsonObject ByNetId(string netid) => store.Find("people", "netID", netid);
        IResult Views(IEnumerable<JsonObject> people, string[] keys) => Answer.List(people.Select(p => Field.View(p, keys)));

        // Reference data.
        directory.MapGet("/address/getstates", () => { lock (store.Gate) return Answer.List(store.All("states")); });
        directory.MapGet("/opareas", () => { lock (store.Gate) return Answer.List(store.Active("opareas")); });
        directory.MapGet("/media/active", () => { lock (store.Gate) return Answer.List(store.Active("media")); });
        directory.MapGet("/media/active/brief", () =>
        {
            lock (store.Gate) return Views(store.Active("media"), new[] { "id", "description" });
        });
        directory.MapGet("/jobmarket/groups", () => { lock (store.Gate) return Answer.List(store.All("jobmarketgroups")); });

        // Records kept per NetID, stored as sent: contacts, department information, web profiles.
        foreach (var (route, collection) in new[] { ("/contact/{netid}", "contacts"), ("/deptinfo/{netid}", "deptinfo"), ("/webprofile/{netid}", "webprofiles"), ("/webprofile/graduatestudent/{netid}", "gradprofiles") })
        {
            directory.MapGet(route, (string netid) => { lock (store.Gate) return Answer.Json(Stored(store, collection, netid)); });
            directory.MapPut(route, (string netid, JsonObject body) =>
            {
                body["netid"] = netid;
                lock (store.Gate)
                {
                    if (!store.Replace(collection, "netid", netid, body))
                    {
                        store.Add(collection, body);
                    }
                    return Answer.Json(Stored(store, collection, netid));
                }
            });
        }
        directory.MapGet("/webprofile/{netid}/detail", (HttpRequest request, string netid) =>
        {
            lock (store.Gate)
            {
                var profile = store.Find("webprofiles", "netid", netid);
                if (profile == null)
                {
                    return Results.NotFound();
                }
                var detail = Field.View(profile, new[] { "googleScholar", "education", "interests", "officeHours", "narrative", "video", "onLeave", "affiliations" });
                detail["personID"] = profile["personId"]?.DeepClone();
                detail["personalWebsite"] = profile["personalWeb"]?.DeepClone();
                detail["courses"] = new JsonArray(store.All("courses").Where(c => Has(profile, "courses", c["id"])).Select(c => (JsonNode)c.DeepClone()).ToArray());
                var links = (profile["webLinks"] as JsonArray ?? new JsonArray()).Select((link, index) => { var l = link.DeepClone().AsObject(); l["sortIndex"] = index; return (JsonNode)l; });
                detail["links"] = new JsonArray(links.ToArray());
                return Answer.Json(WithCv(detail, store, request, netid));
            }
        });
        directory.MapGet("/webprofile/graduatestudent/{netid}/detail", (HttpRequest request, string netid) =>
        {
            lock (store.Gate)
            {
                var profile = store.Find("gradprofiles", "netid", netid);
                if (profile == null)
                {
                    return Results.NotFound();
                }
                var detail = Field.View(profile, new[] { "education", "advisors", "jobMarketPaperTitle", "jobMarketPaperLink" });
                detail["personalWebsite"] = profile["personalWeb"]?.DeepClone();
                var pvi = ByNetId(netid)?["pvi"];
                detail["degree"] = pvi == null ? null : store.Find("graduates", "pvi", pvi)?["degree"]?.DeepClone();
                return Answer.Json(WithCv(detail, store, request, netid));
            }
        });

        // Graduates, listed by graduating term.
        directory.MapGet("/graduates/latest-term", () => { lock (store.Gate) return Answer.Json(store.All("graduates").Select(g => g["graduatingTerm"]?.ToString()).Max()); });
        directory.MapGet("/graduates/{id:int}/edit", (int id) => { lock (store.Gate) return Answer.Json(store.Find("graduates", "id", id)); });
        directory.MapPut("/graduates/{id:int}", (int id, JsonObject body) =>
        {
            lock (store.Gate)
            {
                var graduate = store.Find("graduates", "id", id);
                if (graduate == null)
                {
                    return Results.NotFound();
                }
                Field.Merge(graduate, body);
                graduate["id"] = id;
                return Answer.Json(graduate);
            }
        });
        directory.MapGet("/graduates/{termCode}", (string termCode) => { lock (store.Gate) return Answer.List(store.Where("graduates", "graduatingTerm", termCode)); });
        directory.MapGet("/graduates/{termCode}/{levelId:int}", (string termCode, int levelId) =>
        {
            lock (store.Gate) return Answer.List(store.Where("graduates", "graduatingTerm", termCode).Where(g => Store.Is(g["levelId"], levelId)));
        });
        directory.MapGet("/graduates/{termCode}/{name}", (string termCode, string name) =>
        {
            lock (store.Gate) return Answer.Json(store.Where("graduates", "graduatingTerm", termCode).FirstOrDefault(g => Store.Is(g["slug"], name)));
        });

        // A person's CV: uploaded as a base64 file, answered with its type, address and upload time.
        directory.MapGet("/person/{netid}/cv", (HttpRequest request, string netid) => { lock (store.Gate) return Answer.Json(Cv(store, request, netid)); });
        directory.MapPost("/person/{netid}/cv", (HttpRequest request, string netid, JsonObject body) =>
        {
            var file = body["file"];
            var stored = new JsonObject
            {
                ["netid"] = netid,
                ["fileName"] = file?["fileName"]?.DeepClone(),
                ["mimeType"] = file?["mimeType"]?.DeepClone(),
                ["size"] = Convert.FromBase64String(file?["data"]?.ToString() ?? "").Length,
                ["added"] = DateTimeOffset.UtcNow.ToString("O"),
            };
            lock (store.Gate)
            {
                store.Remove("cvs", "netid", netid);
                store.Add("cvs", stored);
                return Answer.Created(Cv(store, request, netid));
            }
        });
        directory.MapDelete("/person/{netid}/cv", (string netid) => { lock (store.Gate) return store.Remove("cvs", "netid", netid) ? Results.NoContent() : Results.NotFound(); });

        // The person directory.
        directory.MapGet("/person/jobmarket/{groupId:int}", (int groupId) => { lock (store.Gate) return Views(People().Where(p => Has(p, "jobMarketGroups", groupId)), JobMarket); });
        directory.MapGet("/person/kiosk", () => { lock (store.Gate) return Answer.List(People().Where(p => p["kiosk"]?.GetValue<bool>() == true).Select(Kiosk)); });
        directory.MapGet("/person/kiosk/{id:int}", (int id) =>
        {
            lock (store.Gate) return Answer.Json(People().Where(p => p["kiosk"]?.GetValue<bool>() == true && Store.Is(p["id"], id)).Select(Kiosk).FirstOrDefault());
        });
        // Media 1 is Online, 2 Local and 3 Both; the people are ordered by last name and first name.
        IEnumerable<JsonObject> ByMedia(int media, string uid)
        {
            var uids = uid?.Split(',', StringSplitOptions.RemoveEmptyEntries);
            return People().Where(p => (media == 3 ? Has(p, "media", 1) || Has(p, "media", 2) : Has(p, "media", media)) && (uids == null || uids.Any(u => Store.Is(p["netID"], u))))
                .OrderBy(p => p["lastName"]?.ToString()).ThenBy(p => p["firstName"]?.ToString());
        }
        directory.MapGet("/person/listing/{media:int}", (int media, string uid) => { lock (store.Gate) return Views(ByMedia(media, uid), Listing); });
        directory.MapGet("/person/listing/private/{media:int}", (int media, string uid) => { lock (store.Gate) return Views(ByMedia(media, uid), ListingPrivate); });
        directory.MapGet("/person/media", () =>
        {
            lock (store.Gate)
            {
                return Answer.List(People().Where(p => p["media"] is JsonArray m && m.Count > 0).Select(p =>
                {
                    var view = WithSingleOffice(Field.View(p, Base.Append("title")), p);
                    view["media"] = new JsonArray(store.All("media").Where(m => Has(p, "media", m["id"])).Select(m => (JsonNode)Field.View(m, new[] { "id", "description" })).ToArray());
                    return view;
                }));
            }
        });
        directory.MapGet("/person/opareas", () =>
        {
            lock (store.Gate)
            {
                return Answer.List(store.Active("opareas").Select(area =>
                {
                    var listing = area.DeepClone().AsObject();
                    listing["people"] = new JsonArray(People().Where(p => (p["operationalAreas"] as JsonArray)?.Any(o => Store.Is(o["id"], area["id"])) == true).Select(p =>
                    {
                        var view = WithSingleOffice(Field.View(p, Base.Append("webGroup")), p);
                        view["responsibilities"] = (p["operationalAreas"] as JsonArray).First(o => Store.Is(o["id"], area["id"]))["responsibilities"]?.DeepClone();
                        return (JsonNode)view;
                    }).ToArray());
                    return listing;
                }));
            }
        });
        directory.MapGet("/person/{id:int}/full", (int id) => { lock (store.Gate) return Answer.Json(Maybe(store.Find("people", "id", id), Full)); });
        directory.MapGet("/person/netid/{netid}/full", (string netid) => { lock (store.Gate) return Answer.Json(Maybe(ByNetId(netid), Full)); });
        directory.MapGet("/person/{id:int}/private", (int id) => { lock (store.Gate) return Answer.Json(Maybe(store.Find("people", "id", id), Private)); });
        directory.MapGet("/person/netid/{netid}/private", (string netid) => { lock (store.Gate) return Answer.Json(Maybe(ByNetId(netid), Private)); });
        directory.MapGet("/person/{netid}/webgroups", (string netid) =>
        {
            lock (store.Gate)
            {
                var person = ByNetId(netid);
                return person == null ? Results.NotFound() : Answer.List(store.All("webgroups").Where(g => Has(person, "webGroups", g["id"])));
            }
        });
        directory.MapGet("/person/wordpress/researcharea/{id:int}", (int id) => { lock (store.Gate) return Views(People().Where(p => Has(p, "researchAreas", id)), Listing); });
        directory.MapGet("/person/wordpress/webgroup/{id:int}", (int id) => { lock (store.Gate) return Views(People().Where(p => Has(p, "webGroups", id)), Listing); });
        directory.MapGet("/person/wordpress/webgroups", (string groups) =>
        {
            var ids = (groups ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries);
            lock (store.Gate) return Views(People().Where(p => ids.Any(id => Has(p, "webGroups", id))), Listing);
        });
        directory.MapGet("/person/wordpress/{id:int}", (int id) => { lock (store.Gate) return Answer.Json(Maybe(store.Find("people", "id", id), Listing)); });
        directory.MapGet("/person/wordpress/netid/{netid}", (string netid) => { lock (store.Gate) return Answer.Json(Maybe(ByNetId(netid), Listing)); });
    }

    private static JsonObject Maybe(JsonObject person, string[] keys) => person == null ? null : Field.View(person, keys);

    private static JsonObject Kiosk(JsonObject person)
    {
        var view = Field.View(person, Base.Append("title"));
        view["officePhone"] = First(person, "officePhone");
        view["officeAddress"] = First(person, "officeAddress");
        return view;
    }

    private static JsonObject Stored(Store store, string collection, string netid)
    {
        var record = store.Find(collection, "netid", netid)?.DeepClone().AsObject();
        record?.Remove("netid");
        return record;
    }

    private static JsonObject Cv(Store store, HttpRequest request, string netid)
    {
        var cv = store.Find("cvs", "netid", netid);
        return cv == null ? null : new JsonObject
        {
            ["mimeType"] = cv["mimeType"]?.DeepClone(),
            ["uri"] = $"{request.Scheme}://{request.Host}{request.PathBase}/directory/person/{netid}/cv/{cv["fileName"]}",
            ["added"] = cv["added"]?.DeepClone(),
        };
    }

    private static JsonObject WithCv(JsonObject detail, Store store, HttpRequest request, string netid)
    {
        var cv = Cv(store, request, netid);
        detail["hasCV"] = cv != null;
        detail["cvUri"] = cv?["uri"]?.DeepClone();
        return detail;
    }
}
