#nullable disable

using System;
using System.Collections.Generic;
using System.Text.Json;
using Azure;
using Azure.Core;

namespace Garrolix.Events.Client
{
    /// <summary> A seminar event to update. </summary>
    public partial class UpdateSeminarEvent : IUtf8JsonSerializable
    {
        /// <summary> Initializes a new instance of <see cref="UpdateSeminarEvent"/>. </summary>
        public UpdateSeminarEvent()
        {
            // Files starts as an empty change-tracking list rather than null, so callers can add
            // items straight away. The serializer decides from this list whether "files" is
            // written.
            Files = new ChangeTrackingList<UpdateSeminarEventFile>();
        }

        /// <summary> Initializes a new instance of <see cref="UpdateSeminarEvent"/>. </summary>
        /// <param name="seminarId">
        /// The series in which the event is an occurrence.
        /// </param>
        /// <param name="title">
        /// The title of the seminar event.
        /// </param>
        /// <param name="presenterName">
        /// The name of the presenter.
        /// </param>
        /// <param name="presenterDepartment">
        /// The department of the presenter.
        /// </param>
        /// <param name="presenterInstitution">
        /// The institution of the presenter.
        /// </param>
        /// <param name="startDate">
        /// The start date of the seminar event.
        /// </param>
        /// <param name="endDate">
        /// The end date of the seminar event.
        /// </param>
        /// <param name="location">
        /// The location of the seminar event.
        /// </param>
        /// <param name="abstract">
        /// The abstract of the seminar event.
        /// </param>
        /// <param name="isCancelled">
        /// Whether the seminar event was cancelled.
        /// </param>
        /// <param name="isJobMarket">
        /// Whether the seminar event is for the job market.
        /// </param>
        /// <param name="isDifferentDay">
        /// Whether the seminar event occurred at a different
        /// date from the rest of the seminar series.
        /// </param>
        /// <param name="onlineLink">
        /// The link to the online schedule for the seminar event.
        /// </param>
        /// <param name="isOnlineLinkSecured">
        /// Whether the link to the online scheduled for the seminar event
        /// is secure (protected by some form of authentication).
        /// </param>
        /// <param name="youTubeId">
        /// The YouTube ID of the video of the seminar event.
        /// </param>
        /// <param name="youTubeVideoPublic">
        /// Whether the YouTube video of the seminar event is public.
        /// </param>
        /// <param name="scheduleNotes">
        /// Notes about the event logistics.
        /// </param>
        /// <param name="createYouTubeScheduledStream">
        /// Whether to create a Youtube scheduled stream for the event.
        /// </param>
        /// <param name="id">
        /// The ID of the seminar event.
        /// </param>
        /// <param name="files">
        /// A list of seminar event files.
        /// </param>
        /// <param name="publicityImage">
        /// A seminar event publicity image.
        /// </param>
        internal UpdateSeminarEvent(int? seminarId, string title, string presenterName, string presenterDepartment, string presenterInstitution, DateTimeOffset? startDate, DateTimeOffset? endDate, string location, string @abstract, bool? isCancelled, bool? isJobMarket, bool? isDifferentDay, string onlineLink, bool? isOnlineLinkSecured, string youTubeId, bool? youTubeVideoPublic, string scheduleNotes, bool? createYouTubeScheduledStream, int? id, IList<UpdateSeminarEventFile> files, UpdateSeminarEventImage publicityImage)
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
            Files = files;
            PublicityImage = publicityImage;
        }

        /// <summary>
        /// The series in which the event is an occurrence.
        /// </summary>
        public int? SeminarId { get; set; }
        /// <summary>
        /// The title of the seminar event.
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// The name of the presenter.
        /// </summary>
        public string PresenterName { get; set; }
        /// <summary>
        /// The department of the presenter.
        /// </summary>
        public string PresenterDepartment { get; set; }
        /// <summary>
        /// The institution of the presenter.
        /// </summary>
        public string PresenterInstitution { get; set; }
        /// <summary>
        /// The start date of the seminar event.
        /// </summary>
        public DateTimeOffset? StartDate { get; set; }
        /// <summary>
        /// The end date of the seminar event.
        /// </summary>
        public DateTimeOffset? EndDate { get; set; }
        /// <summary>
        /// The location of the seminar event.
        /// </summary>
        public string Location { get; set; }
        /// <summary>
        /// The abstract of the seminar event.
        /// </summary>
        public string Abstract { get; set; }
        /// <summary>
        /// Whether the seminar event was cancelled.
        /// </summary>
        public bool? IsCancelled { get; set; }
        /// <summary>
        /// Whether the seminar event is for the job market.
        /// </summary>
        public bool? IsJobMarket { get; set; }
        /// <summary>
        /// Whether the seminar event occurred at a different
        /// date from the rest of the seminar series.
        /// </summary>
        public bool? IsDifferentDay { get; set; }
        /// <summary>
        /// The link to the online schedule for the seminar event.
        /// </summary>
        public string OnlineLink { get; set; }
        /// <summary>
        /// Whether the link to the online scheduled for the seminar event
        /// is secure (protected by some form of authentication).
        /// </summary>
        public bool? IsOnlineLinkSecured { get; set; }
        /// <summary>
        /// The YouTube ID of the video of the seminar event.
        /// </summary>
        public string YouTubeId { get; set; }
        /// <summary>
        /// Whether the YouTube video of the seminar event is public.
        /// </summary>
        public bool? YouTubeVideoPublic { get; set; }
        /// <summary>
        /// Notes about the event logistics.
        /// </summary>
        public string ScheduleNotes { get; set; }
        /// <summary>
        /// Whether to create a Youtube scheduled stream for the event.
        /// </summary>
        public bool? CreateYouTubeScheduledStream { get; set; }
        /// <summary>
        /// The ID of the seminar event.
        /// </summary>
        public int? Id { get; set; }
        /// <summary>
        /// A list of seminar event files.
        /// </summary>
        public IList<UpdateSeminarEventFile> Files { get; set; }
        /// <summary>
        /// A seminar event publicity image.
        /// </summary>
        public UpdateSeminarEventImage PublicityImage { get; set; }
    }
}
