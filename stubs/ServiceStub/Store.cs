// STAND-IN SERVICE (see Program.cs): the in-memory data the routes read and change.
using System.Text.Json.Nodes;

namespace ServiceStub;

/// <summary> Named collections of JSON records; every route locks the store while it reads or writes. </summary>
public sealed class Store
{
    private readonly JsonObject _root;

    public Store(JsonObject root) => _root = root;

    public object Gate { get; } = new object();

    /// <summary> Today, for the routes that look from today: the data's "now" where it names one (the tests' data does, so that their answers hold in any year), else the clock. </summary>
    public DateTimeOffset Now => Field.Date(_root["now"]) ?? DateTimeOffset.UtcNow;

    public JsonArray this[string collection] => (_root[collection] ??= new JsonArray()).AsArray();

    public IEnumerable<JsonObject> All(string collection) => this[collection].Select(node => node.AsObject());

    /// <summary> The first record whose <paramref name="key"/> equals <paramref name="value"/> (text compared case-insensitively), or null. </summary>
    public JsonObject Find(string collection, string key, object value) => All(collection).FirstOrDefault(record => Is(record[key], value));

    public IEnumerable<JsonObject> Where(string collection, string key, object value) => All(collection).Where(record => Is(record[key], value));

    /// <summary> The records not marked <c>"flag": false</c>. </summary>
    public IEnumerable<JsonObject> Active(string collection, string flag = "isActive") => All(collection).Where(record => record[flag]?.GetValue<bool>() != false);

    /// <summary> One more than the highest numeric "id" in the collection. </summary>
    public int NextId(string collection) => All(collection).Select(r => (int)Field.Number(r["id"])).DefaultIfEmpty(0).Max() + 1;

    public static bool Is(JsonNode node, object value) => node != null && string.Equals(node.ToString(), Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);

    /// <summary> Adds a copy of <paramref name="record"/> and returns that copy. </summary>
    public JsonObject Add(string collection, JsonObject record)
    {
        var copy = record.DeepClone().AsObject();
        this[collection].Add(copy);
        return copy;
    }

    /// <summary> Replaces the record whose key matches by a copy of <paramref name="record"/>; false when there is none. </summary>
    public bool Replace(string collection, string key, object value, JsonObject record)
    {
        var old = Find(collection, key, value);
        if (old == null)
        {
            return false;
        }
        var array = this[collection];
        array[array.IndexOf(old)] = record.DeepClone();
        return true;
    }

    public bool Remove(string collection, string key, object value)
    {
        var old = Find(collection, key, value);
        return old != null && this[collection].Remove(old);
    }
}

/// <summary> Short forms for the answers the routes give. </summary>
public static class Answer
{
    public static IResult Json(JsonNode node) => node == null ? Results.NotFound() : Results.Content(node.ToJsonString(), "application/json");

    public static IResult List(IEnumerable<JsonNode> nodes) => Results.Content(new JsonArray(nodes.Select(node => node?.DeepClone()).ToArray()).ToJsonString(), "application/json");

    public static IResult Created(JsonNode node) => Results.Content(node.ToJsonString(), "application/json", null, StatusCodes.Status201Created);
}

/// <summary> Reading values out of the stored records. </summary>
public static class Field
{
    public static DateTimeOffset? Date(JsonNode node) => node == null ? null : DateTimeOffset.Parse(node.ToString(), System.Globalization.CultureInfo.InvariantCulture);

    /// <summary> A new record holding copies of the listed keys that <paramref name="record"/> has. </summary>
    public static JsonObject View(JsonObject record, IEnumerable<string> keys)
    {
        var view = new JsonObject();
        foreach (var key in keys)
        {
            if (record[key] != null)
            {
                view[key] = record[key].DeepClone();
            }
        }
        return view;
    }

    /// <summary> Copies every property of <paramref name="changes"/> onto <paramref name="record"/>. </summary>
    public static void Merge(JsonObject record, JsonObject changes)
    {
        foreach (var (key, value) in changes)
        {
            record[key] = value?.DeepClone();
        }
    }

    public static double Number(JsonNode node) => node == null ? 0 : double.Parse(node.ToString(), System.Globalization.CultureInfo.InvariantCulture);

    /// <summary> Whether every whitespace-separated token of <paramref name="query"/> occurs, ignoring case, in one of the texts. </summary>
    public static bool MatchesAllTokens(string query, params JsonNode[] texts) =>
        query.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).All(token => texts.Any(text => text != null && text.ToString().Contains(token, StringComparison.OrdinalIgnoreCase)));
}
