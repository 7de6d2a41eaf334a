namespace GARROLIX.Events.Client.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class SeminarEventDetails
    {
        /// <summary>
        /// Initializes a new instance of the SeminarEventDetails class.
        /// </summary>
        public SeminarEventDetails()
        {
            // Deserialization target with no required fields. Even PresenterName may come back
            // null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SeminarEventDetails class.
        /// </summary>
        /// <param name="seminarId">Seminar ID number.</param>
        /// <param name="seminarTitle">Seminar title.</param>
        /// <param name="seminarSlug">Seminar slug (or URI).</param>
        /// <param name="seminarSortIndex">Assigned order for the
        /// seminar.</param>
        /// <param name="id">Event ID number.</param>
        /// <param name="title">Optional title of the event.</param>
        /// <param name="presenterName">Name of the presenter.</param>
        /// <param name="presenterDepartment">Optional presenter's
        /// department.</param>
        /// <param name="presenterInstitution">Optional presenter's
        /// institution.</param>
        /// <param name="startDate">Seminar start date.</param>
        /// <param name="endDate">Optional seminar end date.</param>
        /// <param name="location">Optional event location.</param>
        /// <param name="abstractProperty">Optional event abstract.</param>
        /// <param name="isCancelled">Optional boolean value specifying whether
        /// the event is cancelled.</param>
        /// <param name="isJobMarket">Optional boolean value specifying whether
        /// the event is considered a job market candidate.</param>
        /// <param name="isDifferentDay">Optional boolean value specifying
        /// whether the event will be (or was) held on an unexpected day of the
        /// week.</param>
        /// <param name="onlineLink">Optional link to connect to the event
        /// online.</param>
        /// <param name="isOnlineLinkSecured">Optional boolean value specifying
        /// whether the campus SSO is required to access the online event
        /// link.</param>
        /// <param name="publicityImage">Optional seminar publicity
        /// image.</param>
        /// <param name="files">Optional list of additional files associated
        /// with the event.</param>
        /// <param name="youTubeId">Optional YouTube ID corresponding to the
        /// event video.</param>
        /// <param name="youTubeVideoPublic">Optional boolean value specifying
        /// whether the video is publicly available.</param>
        /// <param name="scheduleNotes">Optional scheduling notes.</param>
        public SeminarEventDetails(int? seminarId = default(int?), string seminarTitle = default(string), string seminarSlug = default(string), int? seminarSortIndex = default(int?), int? id = default(int?), string title = default(string), string presenterName = default(string), string presenterDepartment = default(string), string presenterInstitution = default(string), System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string location = default(string), string abstractProperty = default(string), bool? isCancelled = default(bool?), bool? isJobMarket = default(bool?), bool? isDifferentDay = default(bool?), string onlineLink = default(string), bool? isOnlineLinkSecured = default(bool?), SeminarEventImageDetails publicityImage = default(SeminarEventImageDetails), IList<SeminarEventFileDetails> files = default(IList<SeminarEventFileDetails>), string youTubeId = default(string), bool? youTubeVideoPublic = default(bool?), string scheduleNotes = default(string))
        {
            // The seminar fields are copied onto the event, so no second call is needed to get the
            // seminar's title or slug.
            SeminarId = seminarId;
            SeminarTitle = seminarTitle;
            SeminarSlug = seminarSlug;
            // Copies the seminar's sort order so events from different seminars can be sorted the
            // same way as the seminars themselves.
            SeminarSortIndex = seminarSortIndex;
            Id = id;
            Title = title;
            PresenterName = presenterName;
            PresenterDepartment = presenterDepartment;
            PresenterInstitution = presenterInstitution;
            StartDate = startDate;
            EndDate = endDate;
            Location = location;
            AbstractProperty = abstractProperty;
            IsCancelled = isCancelled;
            IsJobMarket = isJobMarket;
            IsDifferentDay = isDifferentDay;
            OnlineLink = onlineLink;
            IsOnlineLinkSecured = isOnlineLinkSecured;
            // Uses the detail types, which carry a download Uri, unlike SeminarEvent's image and
            // file types.
            PublicityImage = publicityImage;
            // Stores the list reference. A missing "files" key leaves this null, not an empty
            // list.
            Files = files;
            YouTubeId = youTubeId;
            YouTubeVideoPublic = youTubeVideoPublic;
            ScheduleNotes = scheduleNotes;
            // Called after every assignment.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets seminar ID number.
        /// </summary>
        [JsonProperty(PropertyName = "seminarId")]
        public int? SeminarId { get; set; }

        /// <summary>
        /// Gets seminar title.
        /// </summary>
        [JsonProperty(PropertyName = "seminarTitle")]
        public string SeminarTitle { get; set; }

        /// <summary>
        /// Gets seminar slug (or URI).
        /// </summary>
        [JsonProperty(PropertyName = "seminarSlug")]
        public string SeminarSlug { get; set; }

        /// <summary>
        /// Gets assigned order for the seminar.
        /// </summary>
        [JsonProperty(PropertyName = "seminarSortIndex")]
        public int? SeminarSortIndex { get; set; }

        /// <summary>
        /// Gets event ID number.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// Gets optional title of the event.
        /// </summary>
        [JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        /// <summary>
        /// Gets name of the presenter.
        /// </summary>
        [JsonProperty(PropertyName = "presenterName")]
        public string PresenterName { get; set; }

        /// <summary>
        /// Gets optional presenter's department.
        /// </summary>
        [JsonProperty(PropertyName = "presenterDepartment")]
        public string PresenterDepartment { get; set; }

        /// <summary>
        /// Gets optional presenter's institution.
        /// </summary>
        [JsonProperty(PropertyName = "presenterInstitution")]
        public string PresenterInstitution { get; set; }

        /// <summary>
        /// Gets seminar start date.
        /// </summary>
        [JsonProperty(PropertyName = "startDate")]
        public System.DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets optional seminar end date.
        /// </summary>
        [JsonProperty(PropertyName = "endDate")]
        public System.DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets optional event location.
        /// </summary>
        [JsonProperty(PropertyName = "location")]
        public string Location { get; set; }

        /// <summary>
        /// Gets optional event abstract.
        /// </summary>
        [JsonProperty(PropertyName = "abstract")]
        public string AbstractProperty { get; set; }

        /// <summary>
        /// Gets optional boolean value specifying whether the event is
        /// cancelled.
        /// </summary>
        [JsonProperty(PropertyName = "isCancelled")]
        public bool? IsCancelled { get; set; }

        /// <summary>
        /// Gets optional boolean value specifying whether the event is
        /// considered a job market candidate.
        /// </summary>
        [JsonProperty(PropertyName = "isJobMarket")]
        public bool? IsJobMarket { get; set; }

        /// <summary>
        /// Gets optional boolean value specifying whether the event will be
        /// (or was) held on an unexpected day of the week.
        /// </summary>
        [JsonProperty(PropertyName = "isDifferentDay")]
        public bool? IsDifferentDay { get; set; }

        /// <summary>
        /// Gets optional link to connect to the event online.
        /// </summary>
        [JsonProperty(PropertyName = "onlineLink")]
        public string OnlineLink { get; set; }

        /// <summary>
        /// Gets optional boolean value specifying whether the campus SSO
        /// is required to access the online event link.
        /// </summary>
        [JsonProperty(PropertyName = "isOnlineLinkSecured")]
        public bool? IsOnlineLinkSecured { get; set; }

        /// <summary>
        /// Gets optional seminar publicity image.
        /// </summary>
        [JsonProperty(PropertyName = "publicityImage")]
        public SeminarEventImageDetails PublicityImage { get; set; }

        /// <summary>
        /// Gets optional list of additional files associated with the event.
        /// </summary>
        [JsonProperty(PropertyName = "files")]
        public IList<SeminarEventFileDetails> Files { get; set; }

        /// <summary>
        /// Gets optional YouTube ID corresponding to the event video.
        /// </summary>
        [JsonProperty(PropertyName = "youTubeId")]
        public string YouTubeId { get; set; }

        /// <summary>
        /// Gets optional boolean value specifying whether the video is
        /// publicly available.
        /// </summary>
        [JsonProperty(PropertyName = "youTubeVideoPublic")]
        public bool? YouTubeVideoPublic { get; set; }

        /// <summary>
        /// Gets optional scheduling notes.
        /// </summary>
        [JsonProperty(PropertyName = "scheduleNotes")]
        public string ScheduleNotes { get; set; }

    }
}
