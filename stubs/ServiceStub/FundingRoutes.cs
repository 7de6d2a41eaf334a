// STAND-IN SERVICE (see Program.cs): the Funding routes, under /funding.
using System.Text.Json.Nodes;

namespace ServiceStub;

public static class FundingRoutes
{
    public static void Map(RouteGroupBuilder funding, Store store)
    {
        funding.MapGet("/employees/{id:guid}", (Guid id) => { lock (store.Gate) return Answer.Json(store.Find("employees", "id", id)); });
        funding.MapPost("/employees", (JsonObject body) =>
        {
            body["id"] ??= Guid.NewGuid().ToString();
            lock (store.Gate) return store.Find("employees", "id", body["id"]) != null ? Results.Conflict() : Answer.Created(store.Add("employees", body));
        });
        funding.MapPut("/employees/{id:guid}", (Guid id, JsonObject body) =>
        {
            body["id"] = id.ToString();
            lock (store.Gate) return store.Replace("employees", "id", id, body) ? Results.NoContent() : Results.NotFound();
        });

        // A job profile is stored as sent, with a domain event for each write; a read reports its id as { "value": id }.
        funding.MapGet("/jobprofiles/{id:guid}", (Guid id) =>
        {
            lock (store.Gate)
            {
                var profile = store.Find("jobprofiles", "id", id);
                if (profile == null)
                {
                    return Results.NotFound();
                }
                var read = profile.DeepClone().AsObject();
                read["id"] = new JsonObject { ["value"] = profile["id"]?.DeepClone() };
                return Answer.Json(read);
            }
        });
        funding.MapPost("/jobprofiles", (JsonObject body) =>
        {
            body["id"] ??= Guid.NewGuid().ToString();
            lock (store.Gate) return store.Find("jobprofiles", "id", body["id"]) != null ? Results.Conflict() : Answer.Created(WithoutEvents(store.Add("jobprofiles", WithEvent(body, null))));
        });
        funding.MapPut("/jobprofiles/{id:guid}", (Guid id, JsonObject body) =>
        {
            body["id"] = id.ToString();
            lock (store.Gate)
            {
                var old = store.Find("jobprofiles", "id", id);
                return old != null && store.Replace("jobprofiles", "id", id, WithEvent(body, old["domainEvents"]?.AsArray()))
                    ? Answer.Json(WithoutEvents(body)) : Results.NotFound();
            }
        });
        funding.MapDelete("/jobprofiles/{id:guid}", (Guid id) => { lock (store.Gate) return store.Remove("jobprofiles", "id", id) ? Results.NoContent() : Results.NotFound(); });
    }

    private static JsonObject WithEvent(JsonObject profile, JsonArray events)
    {
        var all = events?.DeepClone().AsArray() ?? new JsonArray();
        all.Add(new JsonObject { ["occurredOn"] = DateTimeOffset.UtcNow.ToString("O") });
        profile["domainEvents"] = all;
        return profile;
    }

    private static JsonObject WithoutEvents(JsonObject profile)
    {
        var dto = profile.DeepClone().AsObject();
        dto.Remove("domainEvents");
        return dto;
    }
}
