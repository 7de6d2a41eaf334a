namespace Garrolix.Events.Client
{
    using System;
    using System.Collections.Generic;
    using System.Text.Json;

    /// <summary> The SeminarEvent. </summary>
    public class SeminarEvent
    {
        /// <summary> Initializes a new instance of <see cref="SeminarEvent"/> for deserialization. </summary>
        internal SeminarEvent()
        {
            // A SeminarEvent made by this constructor has an empty Files list instead of null.
            Files = new ChangeTrackingList<SeminarEventFile>();
        }

        /// <summary> Initializes a new instance of <see cref="SeminarEvent"/>. </summary>
        /// <param name="seminarId"> The Seminar Id the Event belongs to. If not set, a default will be used. </param>
        /// <param name="title"> The Title. </param>
        /// <param name="presenterName"> The PresenterName. </param>
        /// <param name="presenterDepartment"> The PresenterDepartment. </param>
        /// <param name="presenterInstitution"> The PresenterInstitution. </param>
        /// <param name="startDate"> A start date with time. Time will (always) be displayed a UTC-5. </param>
        /// <param name="endDate"> A end date with time. Time will (always) be displayed a UTC-5. </param>
        /// <param name="location"> The Location. </param>
        /// <param name="abstract"> The Abstract. </param>
        /// <param name="isCancelled"> The IsCancelled. </param>
        /// <param name="isJobMarket"> The IsJobMarket. </param>
        /// <param name="isDifferentDay"> The IsDifferentDay. </param>
        /// <param name="onlineLink"> The OnlineLink. </param>
        /// <param name="isOnlineLinkSecured"> The IsOnlineLinkSecured. </param>
        /// <param name="youTubeId"> Leave empty if none. </param>
        /// <param name="youTubeVideoPublic"> If a valid YouTube ID is given, the back-end checks the YouTube Video to determine the public/private status. You can override this behavior by setting this flag. Setting to No will keep the YouTube Video marked as private. </param>
        /// <param name="scheduleNotes"> The ScheduleNotes. </param>
        /// <param name="createYouTubeScheduledStream"> Create a scheduled stream and if successful the YouTubeId field will be updated. You must update the resulting stream on YouTube. </param>
        /// <param name="id"> The Id. </param>
        /// <param name="added"> Date added. </param>
        /// <param name="lastUpdated"> Date last updated. </param>
        /// <param name="publicityImage"> The PublicityImage. </param>
        /// <param name="files"> The Files. </param>
        internal SeminarEvent(int? seminarId, string title, string presenterName, string presenterDepartment, string presenterInstitution, DateTimeOffset? startDate, DateTimeOffset? endDate, string location, string @abstract, bool? isCancelled, bool? isJobMarket, bool? isDifferentDay, string onlineLink, bool? isOnlineLinkSecured, string youTubeId, bool? youTubeVideoPublic, string scheduleNotes, bool? createYouTubeScheduledStream, int? id, DateTimeOffset? added, DateTimeOffset? lastUpdated, SeminarEventImage publicityImage, IReadOnlyList<SeminarEventFile> files)
        {
            SeminarId = seminarId;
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
            YouTubeId = youTubeId;
            YouTubeVideoPublic = youTubeVideoPublic;
            ScheduleNotes = scheduleNotes;
            CreateYouTubeScheduledStream = createYouTubeScheduledStream;
            Id = id;
            Added = added;
            LastUpdated = lastUpdated;
            PublicityImage = publicityImage;
            Files = files;
        }

        /// <summary> The Seminar Id the Event belongs to. If not set, a default will be used. </summary>
        public int? SeminarId { get; }
        /// <summary> The Title. </summary>
        public string Title { get; }
        /// <summary> The PresenterName. </summary>
        public string PresenterName { get; }
        /// <summary> The PresenterDepartment. </summary>
        public string PresenterDepartment { get; }
        /// <summary> The PresenterInstitution. </summary>
        public string PresenterInstitution { get; }
        /// <summary> A start date with time. Time will (always) be displayed a UTC-5. </summary>
        public DateTimeOffset? StartDate { get; }
        /// <summary> A end date with time. Time will (always) be displayed a UTC-5. </summary>
        public DateTimeOffset? EndDate { get; }
        /// <summary> The Location. </summary>
        public string Location { get; }
        /// <summary> The Abstract. </summary>
        public string Abstract { get; }
        /// <summary> The IsCancelled. </summary>
        public bool? IsCancelled { get; }
        /// <summary> The IsJobMarket. </summary>
        public bool? IsJobMarket { get; }
        /// <summary> The IsDifferentDay. </summary>
        public bool? IsDifferentDay { get; }
        /// <summary> The OnlineLink. </summary>
        public string OnlineLink { get; }
        /// <summary> The IsOnlineLinkSecured. </summary>
        public bool? IsOnlineLinkSecured { get; }
        /// <summary> Leave empty if none. </summary>
        public string YouTubeId { get; }
        /// <summary> If a valid YouTube ID is given, the back-end checks the YouTube Video to determine the public/private status. You can override this behavior by setting this flag. Setting to No will keep the YouTube Video marked as private. </summary>
        public bool? YouTubeVideoPublic { get; }
        /// <summary> The ScheduleNotes. </summary>
        public string ScheduleNotes { get; }
        /// <summary> Create a scheduled stream and if successful the YouTubeId field will be updated. You must update the resulting stream on YouTube. </summary>
        public bool? CreateYouTubeScheduledStream { get; }
        /// <summary> The Id. </summary>
        public int? Id { get; }
        /// <summary> Date added. </summary>
        public DateTimeOffset? Added { get; }
        /// <summary> Date last updated. </summary>
        public DateTimeOffset? LastUpdated { get; }
        /// <summary> The PublicityImage. </summary>
        public SeminarEventImage PublicityImage { get; }
        /// <summary> The Files. </summary>
        public IReadOnlyList<SeminarEventFile> Files { get; }
        /// <summary>
        /// Reads an event from a JSON object; a JSON null gives null, and both unknown and missing
        /// properties leave their defaults.
        /// </summary>
        internal static SeminarEvent DeserializeSeminarEvent(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? seminarId = default;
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
            string youTubeId = default;
            bool? youTubeVideoPublic = default;
            string scheduleNotes = default;
            bool? createYouTubeScheduledStream = default;
            int? id = default;
            DateTimeOffset? added = default;
            DateTimeOffset? lastUpdated = default;
            SeminarEventImage publicityImage = default;
            IReadOnlyList<SeminarEventFile> files = default;
            // Each property is handled by the first name that matches, and duplicate names
            // overwrite earlier values in document order.
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("seminarId"))
                {
                    // Null value-type fields are skipped and keep their null default; this gives
                    // the same result as a missing key.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    seminarId = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("title"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        title = null;
                        continue;
                    }
                    title = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("presenterName"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        presenterName = null;
                        continue;
                    }
                    presenterName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("presenterDepartment"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        presenterDepartment = null;
                        continue;
                    }
                    presenterDepartment = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("presenterInstitution"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        presenterInstitution = null;
                        continue;
                    }
                    presenterInstitution = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("startDate"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // GetDateTimeOffset with "O" expects an ISO 8601 round-trip string and throws
                    // on other shapes, which aborts the whole event.
                    startDate = property.Value.GetDateTimeOffset("O");
                    continue;
                }
                if (property.NameEquals("endDate"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    endDate = property.Value.GetDateTimeOffset("O");
                    continue;
                }
                if (property.NameEquals("location"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        location = null;
                        continue;
                    }
                    location = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("abstract"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        @abstract = null;
                        continue;
                    }
                    @abstract = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("isCancelled"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // GetBoolean accepts only JSON true or false; a string such as "true" throws.
                    isCancelled = property.Value.GetBoolean();
                    continue;
                }
                if (property.NameEquals("isJobMarket"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    isJobMarket = property.Value.GetBoolean();
                    continue;
                }
                if (property.NameEquals("isDifferentDay"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    isDifferentDay = property.Value.GetBoolean();
                    continue;
                }
                if (property.NameEquals("onlineLink"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        onlineLink = null;
                        continue;
                    }
                    onlineLink = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("isOnlineLinkSecured"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    isOnlineLinkSecured = property.Value.GetBoolean();
                    continue;
                }
                if (property.NameEquals("youTubeId"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        youTubeId = null;
                        continue;
                    }
                    youTubeId = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("youTubeVideoPublic"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    youTubeVideoPublic = property.Value.GetBoolean();
                    continue;
                }
                if (property.NameEquals("scheduleNotes"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        scheduleNotes = null;
                        continue;
                    }
                    scheduleNotes = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("createYouTubeScheduledStream"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    createYouTubeScheduledStream = property.Value.GetBoolean();
                    continue;
                }
                if (property.NameEquals("id"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // The server-assigned id is read here; CreateSeminarEvent never sends one.
                    id = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("added"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    added = property.Value.GetDateTimeOffset("O");
                    continue;
                }
                if (property.NameEquals("lastUpdated"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    lastUpdated = property.Value.GetDateTimeOffset("O");
                    continue;
                }
                if (property.NameEquals("publicityImage"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // The nested image is read by its own deserializer; a null value is skipped,
                    // so PublicityImage stays null.
                    publicityImage = SeminarEventImage.DeserializeSeminarEventImage(property.Value);
                    continue;
                }
                if (property.NameEquals("files"))
                {
                    // A "files": null leaves files unset, and the constructor call below turns
                    // that into an empty list.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // Items are added in array order, and a bad item throws and stops the whole
                    // read instead of being skipped.
                    List<SeminarEventFile> array = new List<SeminarEventFile>();
                    foreach (var item in property.Value.EnumerateArray())
                    {
                        array.Add(SeminarEventFile.DeserializeSeminarEventFile(item));
                    }
                    files = array;
                    continue;
                }
            }
            // files ?? an empty list makes sure Files is never null, whether the key was missing
            // or null.
            return new SeminarEvent(seminarId, title, presenterName, presenterDepartment, presenterInstitution, startDate, endDate, location, @abstract, isCancelled, isJobMarket, isDifferentDay, onlineLink, isOnlineLinkSecured, youTubeId, youTubeVideoPublic, scheduleNotes, createYouTubeScheduledStream, id, added, lastUpdated, publicityImage, files ?? new ChangeTrackingList<SeminarEventFile>());
        }

        /// <summary>
        /// The parsed document lives only for this call; nested objects and lists are built before
        /// it is disposed.
        /// </summary>
        internal static SeminarEvent FromResponse(Azure.Response response)
        {
            using var document = JsonDocument.Parse(response.Content);
            return DeserializeSeminarEvent(document.RootElement);
        }
    }
}
