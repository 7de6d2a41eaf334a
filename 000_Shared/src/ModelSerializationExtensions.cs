/*
 * Converts between System.Text.Json values and plain .NET values, and turns typed values into
 * request URI text. Reading goes through GetObject and GetDateTimeOffset. Writing goes through
 * WriteObjectValue, which picks a case by runtime type, hands models to their own Write and
 * recurses into dictionaries and lists. Dates use two format codes throughout: "D" for yyyy-MM-dd
 * and "O" for the round-trip form, with numbers and dates formatted in the invariant culture.
 */
#nullable disable

using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using Azure.Core;

namespace Garrolix
{
    /// <summary> The JSON reading and writing helpers the models and REST clients share. </summary>
    internal static class ModelSerializationExtensions
    {
        /// <summary>
        /// Documents parsed with these options may nest up to 256 levels; deeper input fails with a
        /// JsonException.
        /// </summary>
        internal static readonly JsonDocumentOptions JsonDocumentOptions = new JsonDocumentOptions { MaxDepth = 256 };

        /// <summary> Reads a date; "D" is a plain date, "O" a round-trip date and time, read leniently. </summary>
        public static DateTimeOffset GetDateTimeOffset(this JsonElement element, string format) => format switch
        {
            "D" => DateTimeOffset.Parse(element.GetString(), CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal),
            "O" => element.GetDateTimeOffset(),
            _ => throw new ArgumentException($"Format is not supported: '{format}'", nameof(format))
        };

        /// <summary> Reads any JSON value as the plain .NET value it stands for. </summary>
        public static object GetObject(this JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.String:
                    return element.GetString();
                // The narrowest type that holds the number wins: 5 comes back as int, 3000000000
                // overflows int and comes back as long, and 1.5 fits neither and comes back as
                // double.
                case JsonValueKind.Number:
                    if (element.TryGetInt32(out int intValue))
                    {
                        return intValue;
                    }
                    if (element.TryGetInt64(out long longValue))
                    {
                        return longValue;
                    }
                    return element.GetDouble();
                case JsonValueKind.True:
                    return true;
                case JsonValueKind.False:
                    return false;
                // Each property value is converted by this same method; an object that repeats a
                // property name makes ToDictionary throw ArgumentException.
                case JsonValueKind.Object:
                    return element.EnumerateObject().ToDictionary(property => property.Name, property => property.Value.GetObject());
                case JsonValueKind.Array:
                    return element.EnumerateArray().Select(item => item.GetObject()).ToList();
                default:
                    return null;
            }
        }

        /// <summary>
        /// "D" keeps only the calendar date in the value's own offset. "O" converts to UTC first,
        /// so a time at +02:00 is written two hours earlier with a +00:00 offset. An unknown code
        /// throws before anything is written.
        /// </summary>
        public static void WriteStringValue(this Utf8JsonWriter writer, DateTimeOffset value, string format) => writer.WriteStringValue(format switch
        {
            "D" => value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
            "O" => value.ToUniversalTime().ToString("O", CultureInfo.InvariantCulture),
            _ => throw new ArgumentException($"Format is not supported: '{format}'", nameof(format))
        });

        public static void WriteBase64StringValue(this Utf8JsonWriter writer, byte[] value, string format)
        {
            // A null array becomes JSON null rather than an empty string.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteBase64StringValue(value);
        }

        /// <summary> Writes a model, a plain value, a list or a dictionary as JSON. </summary>
        public static void WriteObjectValue<T>(this Utf8JsonWriter writer, T value)
        {
            // Case order matters. String comes before IEnumerable because a string is also a
            // sequence of chars. IDictionary comes before IEnumerable, which would otherwise
            // enumerate DictionaryEntry items and throw on them in the default case.
            switch (value)
            {
                case null:
                    writer.WriteNullValue();
                    break;
                case IUtf8JsonSerializable serializable:
                    serializable.Write(writer);
                    break;
                case string stringValue:
                    writer.WriteStringValue(stringValue);
                    break;
                case bool boolValue:
                    writer.WriteBooleanValue(boolValue);
                    break;
                case int intValue:
                    writer.WriteNumberValue(intValue);
                    break;
                case long longValue:
                    writer.WriteNumberValue(longValue);
                    break;
                case double doubleValue:
                    writer.WriteNumberValue(doubleValue);
                    break;
                case Guid guidValue:
                    writer.WriteStringValue(guidValue);
                    break;
                case DateTimeOffset dateTimeOffsetValue:
                    writer.WriteStringValue(dateTimeOffsetValue, "O");
                    break;
                case IDictionary dictionary:
                    writer.WriteStartObject();
                    foreach (DictionaryEntry entry in dictionary)
                    {
                        // Keys are written with ToString, so a key of 7 becomes the property name
                        // "7"; values recurse as object to any depth.
                        writer.WritePropertyName(entry.Key.ToString());
                        writer.WriteObjectValue<object>(entry.Value);
                    }
                    writer.WriteEndObject();
                    break;
                case IEnumerable enumerable:
                    writer.WriteStartArray();
                    foreach (object item in enumerable)
                    {
                        writer.WriteObjectValue<object>(item);
                    }
                    writer.WriteEndArray();
                    break;
                default:
                    // Types with no case here, such as float or decimal, throw.
                    throw new NotSupportedException("Not supported type " + value.GetType());
            }
        }
    }

    /// <summary> The typed path and query values the REST clients append to a request URI. </summary>
    internal static class RequestUriBuilderExtensions
    {
        /// <summary>
        /// The invariant culture keeps the segment plain digits, e.g. 2026 becomes "2026".
        /// </summary>
        public static void AppendPath(this RequestUriBuilder builder, int value, bool escape = true)
            => builder.AppendPath(value.ToString(CultureInfo.InvariantCulture), escape);

        public static void AppendPath(this RequestUriBuilder builder, long value, bool escape = true)
            => builder.AppendPath(value.ToString(CultureInfo.InvariantCulture), escape);

        public static void AppendPath(this RequestUriBuilder builder, Guid value, bool escape = true)
            => builder.AppendPath(value.ToString(), escape);

        /// <summary>
        /// Only "D" is special-cased; "O" goes to ToString and keeps the value's offset instead of
        /// converting to UTC.
        /// </summary>
        public static void AppendQuery(this RequestUriBuilder builder, string name, DateTimeOffset value, string format, bool escape = true)
            => builder.AppendQuery(name, format == "D" ? value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : value.ToString(format, CultureInfo.InvariantCulture), escape);

        /// <summary>
        /// Items are joined into one query value, so [1, 2, 3] with "," becomes "1,2,3".
        /// </summary>
        public static void AppendQueryDelimited<T>(this RequestUriBuilder builder, string name, IEnumerable<T> value, string delimiter, bool escape = true)
            => builder.AppendQuery(name, string.Join(delimiter, value.Select(item => Convert.ToString(item, CultureInfo.InvariantCulture))), escape);
    }
}
