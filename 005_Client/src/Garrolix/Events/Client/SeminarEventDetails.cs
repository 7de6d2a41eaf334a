/*
 * Represents a seminar event read back from the service and builds it from JSON. FromResponse
 * parses the response body and passes the root element to DeserializeSeminarEventDetails. That
 * method walks the object's properties once, keeps each recognised value in a local variable, then
 * hands them all to the internal full constructor. The nested publicityImage object and each files
 * entry are delegated to the SeminarEventImageDetails and SeminarEventFileDetails deserializers.
 * Every property is get-only, so an instance keeps the values it was built with.
 */
#nullable disable

using System;
using System.Collections.Generic;
using System.Text.Json;
using Azure;

namespace Garrolix.Events.Client
{
    /// <summary> A details for a seminar event. </summary>
    public class SeminarEventDetails
    {
        /// <summary> Initializes a new instance of <see cref="SeminarEventDetails"/>. </summary>
        internal SeminarEventDetails()
        {
            // Starts Files as an empty list, so an instance made this way never exposes null for
            // it; every other property stays at its default of null.
            Files = new ChangeTrackingList<SeminarEventFileDetails>();
        }

        /// <summary> Initializes a new instance of <see cref="SeminarEventDetails"/>. </summary>
        /// <param name="publicityImage"> A seminar event publicity image details </param>
        internal SeminarEventDetails(int? seminarId, string seminarTitle, string seminarSlug, int? seminarSortIndex, int? id, string title, string presenterName, string presenterDepartment, string presenterInstitution, DateTimeOffset? startDate, DateTimeOffset? endDate, string location, string @abstract, bool? isCancelled, bool? isJobMarket, bool? isDifferentDay, string onlineLink, bool? isOnlineLinkSecured, SeminarEventImageDetails publicityImage, IReadOnlyList<SeminarEventFileDetails> files, string youTubeId, bool? youTubeVideoPublic, string scheduleNotes)
        {
            // Each argument is stored as given with no checks; a null argument leaves that
            // property null, which is how the deserializer represents a JSON property that was
            // missing or null.
            SeminarId = seminarId;
            SeminarTitle = seminarTitle;
            SeminarSlug = seminarSlug;
            SeminarSortIndex = seminarSortIndex;
            Id = id;
            Title = title;
            PresenterName = presenterName;
            PresenterDepartment = presenterDepartment;
            PresenterInstitution = presenterInstitution;
            StartDate = startDate;
            EndDate = endDate;
            Location = location;
            Abstract = @abstract;
            IsCancelled = isCancelled;
            IsJobMarket = isJobMarket;
            IsDifferentDay = isDifferentDay;
            OnlineLink = onlineLink;
            IsOnlineLinkSecured = isOnlineLinkSecured;
            PublicityImage = publicityImage;
            // Files is stored as passed, even if null; DeserializeSeminarEventDetails, the caller
            // shown here, always passes a non-null list.
            Files = files;
            YouTubeId = youTubeId;
            YouTubeVideoPublic = youTubeVideoPublic;
            ScheduleNotes = scheduleNotes;
        }

        /// <summary>
        /// All value-typed properties are nullable: null means the JSON property was absent or
        /// null, while 0 or false only appear when the JSON carried them.
        /// </summary>
        public int? SeminarId { get; }
        public string SeminarTitle { get; }
        public string SeminarSlug { get; }
        public int? SeminarSortIndex { get; }
        public int? Id { get; }
        public string Title { get; }
        public string PresenterName { get; }
        public string PresenterDepartment { get; }
        public string PresenterInstitution { get; }
        /// <summary>
        /// StartDate and EndDate keep the offset read from the round-trip string; nothing here
        /// requires EndDate to fall after StartDate.
        /// </summary>
        public DateTimeOffset? StartDate { get; }
        public DateTimeOffset? EndDate { get; }
        public string Location { get; }
        public string Abstract { get; }
        public bool? IsCancelled { get; }
        public bool? IsJobMarket { get; }
        public bool? IsDifferentDay { get; }
        public string OnlineLink { get; }
        public bool? IsOnlineLinkSecured { get; }
        /// <summary> A seminar event publicity image details </summary>
        public SeminarEventImageDetails PublicityImage { get; }
        /// <summary>
        /// Files is read-only to callers. After deserialization it is an empty list rather than
        /// null when the JSON had no files array or a null one, though it can hold null entries for
        /// JSON nulls inside the array.
        /// </summary>
        public IReadOnlyList<SeminarEventFileDetails> Files { get; }
        public string YouTubeId { get; }
        public bool? YouTubeVideoPublic { get; }
        public string ScheduleNotes { get; }

        /// <summary>
        /// Builds an instance from one JSON element in a single pass. It returns null for a JSON
        /// null and throws from EnumerateObject if the element is any other non-object kind, such
        /// as an array or a number.
        /// </summary>
        internal static SeminarEventDetails DeserializeSeminarEventDetails(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            // Every local starts at its default, so a property missing from the JSON ends up null
            // in the result rather than raising an error.
            int? seminarId = default;
            string seminarTitle = default;
            string seminarSlug = default;
            int? seminarSortIndex = default;
            int? id = default;
            string title = default;
            string presenterName = default;
            string presenterDepartment = default;
            string presenterInstitution = default;
            DateTimeOffset? startDate = default;
            DateTimeOffset? endDate = default;
            string location = default;
            string @abstract = default;
            bool? isCancelled = default;
            bool? isJobMarket = default;
            bool? isDifferentDay = default;
            string onlineLink = default;
            bool? isOnlineLinkSecured = default;
            SeminarEventImageDetails publicityImage = default;
            IReadOnlyList<SeminarEventFileDetails> files = default;
            string youTubeId = default;
            bool? youTubeVideoPublic = default;
            string scheduleNotes = default;
            // Properties are matched by exact, case-sensitive UTF-8 name, and names not listed
            // below fall through and are ignored. If a name appears twice, the later occurrence is
            // applied on top of the earlier one.
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("seminarId"u8))
                {
                    // For value-typed fields a JSON null only skips the property, so the local
                    // keeps whatever it already held; with duplicates,
                    // {"seminarId":7,"seminarId":null} still yields 7.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // GetInt32 throws if the value is not a JSON number or does not fit a 32-bit
                    // int, for example 3000000000 or 1.5.
                    seminarId = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("seminarTitle"u8))
                {
                    // For string fields a JSON null is assigned explicitly, so unlike the numeric
                    // fields a later null overrides an earlier string:
                    // {"seminarTitle":"A","seminarTitle":null} gives null.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        seminarTitle = null;
                        continue;
                    }
                    // GetString throws if the value is a number, boolean, object or array rather
                    // than a string.
                    seminarTitle = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("seminarSlug"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        seminarSlug = null;
                        continue;
                    }
                    seminarSlug = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("seminarSortIndex"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    seminarSortIndex = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("id"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    id = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("title"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        title = null;
                        continue;
                    }
                    title = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("presenterName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        presenterName = null;
                        continue;
                    }
                    presenterName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("presenterDepartment"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        presenterDepartment = null;
                        continue;
                    }
                    presenterDepartment = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("presenterInstitution"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        presenterInstitution = null;
                        continue;
                    }
                    presenterInstitution = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("startDate"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // Dates are read with the "O" round-trip format, the same format
                    // UpdateSeminarEvent uses when it writes startDate and endDate.
                    startDate = property.Value.GetDateTimeOffset("O");
                    continue;
                }
                if (property.NameEquals("endDate"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    endDate = property.Value.GetDateTimeOffset("O");
                    continue;
                }
                if (property.NameEquals("location"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        location = null;
                        continue;
                    }
                    location = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("abstract"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        @abstract = null;
                        continue;
                    }
                    @abstract = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("isCancelled"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // GetBoolean accepts only JSON true or false; a quoted "true" or a 0 or 1
                    // throws instead of being converted.
                    isCancelled = property.Value.GetBoolean();
                    continue;
                }
                if (property.NameEquals("isJobMarket"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    isJobMarket = property.Value.GetBoolean();
                    continue;
                }
                if (property.NameEquals("isDifferentDay"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    isDifferentDay = property.Value.GetBoolean();
                    continue;
                }
                if (property.NameEquals("onlineLink"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        onlineLink = null;
                        continue;
                    }
                    onlineLink = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("isOnlineLinkSecured"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    isOnlineLinkSecured = property.Value.GetBoolean();
                    continue;
                }
                if (property.NameEquals("publicityImage"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // The nested object goes to the SeminarEventImageDetails deserializer, which
                    // reads id, filename, mimeType, uri and added; a JSON null here leaves
                    // PublicityImage null.
                    publicityImage = SeminarEventImageDetails.DeserializeSeminarEventImageDetails(property.Value);
                    continue;
                }
                if (property.NameEquals("files"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // A fresh list is built for each files property, so a duplicate files key
                    // replaces the earlier list rather than appending to it.
                    List<SeminarEventFileDetails> array = new List<SeminarEventFileDetails>();
                    foreach (var item in property.Value.EnumerateArray())
                    {
                        // Each element goes to the SeminarEventFileDetails deserializer, which
                        // returns null for a JSON null, so [null] yields a list with one null
                        // entry; a non-array value makes EnumerateArray throw.
                        array.Add(SeminarEventFileDetails.DeserializeSeminarEventFileDetails(item));
                    }
                    files = array;
                    continue;
                }
                if (property.NameEquals("youTubeId"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        youTubeId = null;
                        continue;
                    }
                    youTubeId = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("youTubeVideoPublic"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    youTubeVideoPublic = property.Value.GetBoolean();
                    continue;
                }
                if (property.NameEquals("scheduleNotes"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        scheduleNotes = null;
                        continue;
                    }
                    scheduleNotes = property.Value.GetString();
                    continue;
                }
            }
            // The ?? operator substitutes an empty change-tracking list when the JSON had no files
            // array or a null one, so Files is never null for callers; an empty JSON array gives
            // an empty List instead.
            return new SeminarEventDetails(seminarId, seminarTitle, seminarSlug, seminarSortIndex, id, title, presenterName, presenterDepartment, presenterInstitution, startDate, endDate, location, @abstract, isCancelled, isJobMarket, isDifferentDay, onlineLink, isOnlineLinkSecured, publicityImage, files ?? new ChangeTrackingList<SeminarEventFileDetails>(), youTubeId, youTubeVideoPublic, scheduleNotes);
        }

        /// <summary>
        /// Parses the whole response body and deserializes its root. The JsonDocument is disposed
        /// when this returns, and every value kept is a string, number, bool, date or Uri taken out
        /// of it, never a JsonElement.
        /// </summary>
        internal static SeminarEventDetails FromResponse(Response response)
        {
            using var document = JsonDocument.Parse(response.Content);
            return DeserializeSeminarEventDetails(document.RootElement);
        }
    }
}
