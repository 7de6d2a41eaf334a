namespace Garrolix.Events.Client
{
    using System;
    using System.Collections.Generic;
    using System.Text.Json;
    using Azure.Core;

    /// <summary> The CreateSeminarEvent. </summary>
    public class CreateSeminarEvent : Azure.Core.IUtf8JsonSerializable
    {
        /// <summary> Initializes a new instance of <see cref="CreateSeminarEvent"/>. </summary>
        public CreateSeminarEvent()
        {
            // Files starts as a ChangeTrackingList so Write can tell a list the caller never
            // touched from one they set; an untouched list leaves "files" out of the request body.
            Files = new ChangeTrackingList<UpdateSeminarEventFile>();
        }

        /// <summary> Initializes a new instance of <see cref="CreateSeminarEvent"/>. </summary>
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
        /// <param name="files"> The Files. </param>
        /// <param name="publicityImage"> The PublicityImage. </param>
        internal CreateSeminarEvent(int? seminarId, string title, string presenterName, string presenterDepartment, string presenterInstitution, DateTimeOffset? startDate, DateTimeOffset? endDate, string location, string @abstract, bool? isCancelled, bool? isJobMarket, bool? isDifferentDay, string onlineLink, bool? isOnlineLinkSecured, string youTubeId, bool? youTubeVideoPublic, string scheduleNotes, bool? createYouTubeScheduledStream, IList<UpdateSeminarEventFile> files, UpdateSeminarEventImage publicityImage)
        {
            // This constructor stores every argument as given, including a null Files list, which
            // Write then sends as an explicit JSON null instead of omitting it.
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
            Files = files;
            PublicityImage = publicityImage;
        }

        /// <summary> The Seminar Id the Event belongs to. If not set, a default will be used. </summary>
        public int? SeminarId { get; set; }
        /// <summary> The Title. </summary>
        public string Title { get; set; }
        /// <summary> The PresenterName. </summary>
        public string PresenterName { get; set; }
        /// <summary> The PresenterDepartment. </summary>
        public string PresenterDepartment { get; set; }
        /// <summary> The PresenterInstitution. </summary>
        public string PresenterInstitution { get; set; }
        /// <summary> A start date with time. Time will (always) be displayed a UTC-5. </summary>
        public DateTimeOffset? StartDate { get; set; }
        /// <summary> A end date with time. Time will (always) be displayed a UTC-5. </summary>
        public DateTimeOffset? EndDate { get; set; }
        /// <summary> The Location. </summary>
        public string Location { get; set; }
        /// <summary> The Abstract. </summary>
        public string Abstract { get; set; }
        /// <summary> The IsCancelled. </summary>
        public bool? IsCancelled { get; set; }
        /// <summary> The IsJobMarket. </summary>
        public bool? IsJobMarket { get; set; }
        /// <summary> The IsDifferentDay. </summary>
        public bool? IsDifferentDay { get; set; }
        /// <summary> The OnlineLink. </summary>
        public string OnlineLink { get; set; }
        /// <summary> The IsOnlineLinkSecured. </summary>
        public bool? IsOnlineLinkSecured { get; set; }
        /// <summary> Leave empty if none. </summary>
        public string YouTubeId { get; set; }
        /// <summary> If a valid YouTube ID is given, the back-end checks the YouTube Video to determine the public/private status. You can override this behavior by setting this flag. Setting to No will keep the YouTube Video marked as private. </summary>
        public bool? YouTubeVideoPublic { get; set; }
        /// <summary> The ScheduleNotes. </summary>
        public string ScheduleNotes { get; set; }
        /// <summary> Create a scheduled stream and if successful the YouTubeId field will be updated. You must update the resulting stream on YouTube. </summary>
        public bool? CreateYouTubeScheduledStream { get; set; }
        /// <summary> The Files. </summary>
        public IList<UpdateSeminarEventFile> Files { get; set; }
        /// <summary> The PublicityImage. </summary>
        public UpdateSeminarEventImage PublicityImage { get; set; }

        /// <summary>
        /// Writes only the members that Optional.IsDefined reports as set, so an unset nullable
        /// value type never reaches the body and the service can apply its own default, such as a
        /// default SeminarId.
        /// </summary>
        void Azure.Core.IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            // SeminarId.Value is read only inside this check, so a null SeminarId never throws
            // here; the same holds for each nullable bool and date below.
            if (Optional.IsDefined(SeminarId))
            {
                writer.WritePropertyName("seminarId");
                writer.WriteNumberValue(SeminarId.Value);
            }
            // The else branch that writes "title": null runs only if IsDefined accepts a null
            // string; whether a null string is sent as null or left out depends on that helper,
            // not on this method.
            if (Optional.IsDefined(Title))
            {
                if (Title != null)
                {
                    writer.WritePropertyName("title");
                    writer.WriteStringValue(Title);
                }
                else
                {
                    writer.WriteNull("title");
                }
            }
            if (Optional.IsDefined(PresenterName))
            {
                if (PresenterName != null)
                {
                    writer.WritePropertyName("presenterName");
                    writer.WriteStringValue(PresenterName);
                }
                else
                {
                    writer.WriteNull("presenterName");
                }
            }
            if (Optional.IsDefined(PresenterDepartment))
            {
                if (PresenterDepartment != null)
                {
                    writer.WritePropertyName("presenterDepartment");
                    writer.WriteStringValue(PresenterDepartment);
                }
                else
                {
                    writer.WriteNull("presenterDepartment");
                }
            }
            if (Optional.IsDefined(PresenterInstitution))
            {
                if (PresenterInstitution != null)
                {
                    writer.WritePropertyName("presenterInstitution");
                    writer.WriteStringValue(PresenterInstitution);
                }
                else
                {
                    writer.WriteNull("presenterInstitution");
                }
            }
            // Dates are written with the "O" round-trip format, which keeps the offset, so the
            // instant sent is exact whatever offset the caller used, for example
            // 2024-03-01T15:00:00.0000000-05:00.
            if (Optional.IsDefined(StartDate))
            {
                writer.WritePropertyName("startDate");
                writer.WriteStringValue(StartDate.Value, "O");
            }
            if (Optional.IsDefined(EndDate))
            {
                writer.WritePropertyName("endDate");
                writer.WriteStringValue(EndDate.Value, "O");
            }
            if (Optional.IsDefined(Location))
            {
                if (Location != null)
                {
                    writer.WritePropertyName("location");
                    writer.WriteStringValue(Location);
                }
                else
                {
                    writer.WriteNull("location");
                }
            }
            if (Optional.IsDefined(Abstract))
            {
                if (Abstract != null)
                {
                    writer.WritePropertyName("abstract");
                    writer.WriteStringValue(Abstract);
                }
                else
                {
                    writer.WriteNull("abstract");
                }
            }
            // Booleans are sent only when set; leaving IsCancelled null is not the same as sending
            // false, because the key is left out and the service decides.
            if (Optional.IsDefined(IsCancelled))
            {
                writer.WritePropertyName("isCancelled");
                writer.WriteBooleanValue(IsCancelled.Value);
            }
            if (Optional.IsDefined(IsJobMarket))
            {
                writer.WritePropertyName("isJobMarket");
                writer.WriteBooleanValue(IsJobMarket.Value);
            }
            if (Optional.IsDefined(IsDifferentDay))
            {
                writer.WritePropertyName("isDifferentDay");
                writer.WriteBooleanValue(IsDifferentDay.Value);
            }
            if (Optional.IsDefined(OnlineLink))
            {
                if (OnlineLink != null)
                {
                    writer.WritePropertyName("onlineLink");
                    writer.WriteStringValue(OnlineLink);
                }
                else
                {
                    writer.WriteNull("onlineLink");
                }
            }
            if (Optional.IsDefined(IsOnlineLinkSecured))
            {
                writer.WritePropertyName("isOnlineLinkSecured");
                writer.WriteBooleanValue(IsOnlineLinkSecured.Value);
            }
            if (Optional.IsDefined(YouTubeId))
            {
                if (YouTubeId != null)
                {
                    writer.WritePropertyName("youTubeId");
                    writer.WriteStringValue(YouTubeId);
                }
                else
                {
                    writer.WriteNull("youTubeId");
                }
            }
            // Leaving this null omits "youTubeVideoPublic", so the back-end falls back to checking
            // the video itself; setting false keeps the video private.
            if (Optional.IsDefined(YouTubeVideoPublic))
            {
                writer.WritePropertyName("youTubeVideoPublic");
                writer.WriteBooleanValue(YouTubeVideoPublic.Value);
            }
            if (Optional.IsDefined(ScheduleNotes))
            {
                if (ScheduleNotes != null)
                {
                    writer.WritePropertyName("scheduleNotes");
                    writer.WriteStringValue(ScheduleNotes);
                }
                else
                {
                    writer.WriteNull("scheduleNotes");
                }
            }
            if (Optional.IsDefined(CreateYouTubeScheduledStream))
            {
                writer.WritePropertyName("createYouTubeScheduledStream");
                writer.WriteBooleanValue(CreateYouTubeScheduledStream.Value);
            }
            // IsCollectionDefined is used in place of IsDefined so that the untouched
            // ChangeTrackingList from the public constructor counts as not set.
            if (Optional.IsCollectionDefined(Files))
            {
                // This null check runs only if Files was replaced with null through the setter or
                // the internal constructor; an empty list the caller assigned is still sent as [].
                if (Files != null)
                {
                    writer.WritePropertyName("files");
                    writer.WriteStartArray();
                    foreach (var item in Files)
                    {
                        // Each file goes through its own serializer, in list order, so the order
                        // of Files is kept in the array.
                        writer.WriteObjectValue(item);
                    }
                    writer.WriteEndArray();
                }
                else
                {
                    writer.WriteNull("files");
                }
            }
            // The image is written as a nested object only when set; there is no branch that sends
            // an explicit null for it.
            if (Optional.IsDefined(PublicityImage))
            {
                writer.WritePropertyName("publicityImage");
                writer.WriteObjectValue(PublicityImage);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes this object into a fresh body on each call, so later changes to the
        /// properties show up in a body built afterwards, not in one built earlier.
        /// </summary>
        internal virtual Azure.Core.RequestContent ToRequestContent()
        {
            var content = new Utf8JsonRequestContent();
            content.JsonWriter.WriteObjectValue(this);
            return content;
        }
    }
}
