// STAND-IN SERVICE (see Program.cs): the Identity routes, under /identity.
using System.Text.Json.Nodes;

namespace ServiceStub;

public static class IdentityRoutes
{
    public static void Map(RouteGroupBuilder identity, Store store)
    {
        // Identities are stored as sent; "hrsEmplId" is kept beside the fields the client reads.
        JsonObject Person(string key, object value) => store.Find("identities", key, value);
        foreach (var (route, key) in new[] { ("/person/{value:int}", "id"), ("/person/netid/{value}", "netID"), ("/person/hrsemplid/{value}", "hrsEmplId"), ("/person/workerid/{value}", "workerId"), ("/person/sisemplid/{value}", "sisEmplId"), ("/person/pvi/{value}", "pvi") })
        {
            identity.MapGet(route, (string value) => { lock (store.Gate) return Answer.Json(Person(key, value)); });
        }
        identity.MapGet("/person/{id:int}/netid", (int id) => { lock (store.Gate) return Answer.Json(Person("id", id)?["netID"]?.DeepClone()); });
        identity.MapGet("/person/netid/{netid}/personid", (string netid) => { lock (store.Gate) return Answer.Json(Person("netID", netid)?["id"]?.DeepClone()); });
        identity.MapGet("/person", () => { lock (store.Gate) return Answer.List(store.All("identities")); });
        identity.MapGet("/person/active", () => { lock (store.Gate) return Answer.List(store.All("identities").Where(p => p["isEnabled"]?.GetValue<bool>() == true)); });
        identity.MapPost("/person", (JsonObject body) =>
        {
            lock (store.Gate)
            {
                body["id"] ??= store.NextId("identities");
                return Person("id", body["id"]) != null ? Results.Conflict() : Answer.Created(store.Add("identities", body));
            }
        });
        identity.MapPut("/person/{id:int}", (int id, JsonObject body) =>
        {
            lock (store.Gate)
            {
                var old = Person("id", id);
                if (old == null)
                {
                    return Results.NotFound();
                }
                body["id"] = id;
                body["hrsEmplId"] ??= old["hrsEmplId"]?.DeepClone();
                store.Replace("identities", "id", id, body);
                return Results.NoContent();
            }
        });

        // Roles: "members" holds person ids, "roleMembers" the identifiers of member roles.
        JsonObject Brief(JsonObject role) => Field.View(role, new[] { "id", "identifier" });
        IResult RolesOf(JsonObject person) => person == null ? Results.NotFound()
            : Answer.List(store.All("roles").Where(r => (r["members"] as JsonArray)?.Any(m => Store.Is(m, person["id"])) == true).Select(Brief));
        identity.MapGet("/roles/active/brief", () => { lock (store.Gate) return Answer.List(store.Active("roles").Select(Brief)); });
        identity.MapGet("/roles/netid/{netid}/brief", (string netid) => { lock (store.Gate) return RolesOf(Person("netID", netid)); });
        identity.MapGet("/roles/personid/{personId:int}/brief", (int personId) => { lock (store.Gate) return RolesOf(Person("id", personId)); });
        identity.MapGet("/roles/{identifier}/members", (string identifier) =>
        {
            lock (store.Gate)
            {
                var role = store.Find("roles", "identifier", identifier) ?? store.Find("roles", "id", identifier);
                return role == null ? Results.NotFound()
                    : Answer.List(store.All("identities").Where(p => (role["members"] as JsonArray)?.Any(m => Store.Is(m, p["id"])) == true));
            }
        });
        // A manifest replaces a role's members; people it names by id or NetID that are unknown are queued as pending.
        identity.MapPut("/roles/{roleId:int}/manifest", (int roleId, JsonObject body) =>
        {
            lock (store.Gate)
            {
                var role = store.Find("roles", "id", roleId);
                if (role == null)
                {
                    return Results.NotFound();
                }
                var named = (body["personMembers"] as JsonArray ?? new JsonArray()).Select(m => m?.ToString()).ToList();
                var known = named.Select(m => Person("id", m) ?? Person("netID", m)).ToList();
                role["members"] = new JsonArray(known.Where(p => p != null).Select(p => p["id"].DeepClone()).ToArray());
                role["pending"] = new JsonArray(named.Where((m, i) => known[i] == null).Select(m => (JsonNode)m).ToArray());
                role["roleMembers"] = body["roleMembers"]?.DeepClone() ?? new JsonArray();
                return Results.NoContent();
            }
        });
    }
}
