namespace GARROLIX.Events.Client.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class CreateSeminarEvent
    {
        /// <summary>
        /// Initializes a new instance of the CreateSeminarEvent class.
        /// </summary>
        public CreateSeminarEvent()
        {
            // CustomInit is a partial method. If no other part of the class implements it, the
            // compiler removes this call entirely.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CreateSeminarEvent class.
        /// </summary>
        /// <param name="seminarId">Optional seminar ID number. When unspecified
        /// seminar ID must be specified in the URL.</param>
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
        /// <param name="youTubeId">Optional YouTube ID corresponding to the
        /// event video.</param>
        /// <param name="youTubeVideoPublic">Optional boolean value specifying
        /// whether the video is publicly available.</param>
        /// <param name="scheduleNotes">Optional scheduling notes.</param>
        /// <param name="createYouTubeScheduledStream">Optional boolean value
        /// specifying whether a YouTube scheduled stream will be automatically
        /// created for the event.</param>
        /// <param name="files">Optional list of additional files associated
        /// with the event.</param>
        /// <param name="publicityImage">Optional seminar publicity
        /// image.</param>
        public CreateSeminarEvent(string presenterName, int? seminarId = default(int?), string title = default(string), string presenterDepartment = default(string), string presenterInstitution = default(string), System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string location = default(string), string abstractProperty = default(string), bool? isCancelled = default(bool?), bool? isJobMarket = default(bool?), bool? isDifferentDay = default(bool?), string onlineLink = default(string), bool? isOnlineLinkSecured = default(bool?), string youTubeId = default(string), bool? youTubeVideoPublic = default(bool?), string scheduleNotes = default(string), bool? createYouTubeScheduledStream = default(bool?), IList<UpdateSeminarEventFile> files = default(IList<UpdateSeminarEventFile>), UpdateSeminarEventImage publicityImage = default(UpdateSeminarEventImage))
        {
            // Every assignment comes before CustomInit, so a CustomInit implementation sees the
            // constructor arguments and can override them.
            SeminarId = seminarId;
            Title = title;
            // presenterName is the only required constructor argument, matching the single null
            // check in Validate. It is still stored as given, even if null.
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
            YouTubeId = youTubeId;
            YouTubeVideoPublic = youTubeVideoPublic;
            ScheduleNotes = scheduleNotes;
            CreateYouTubeScheduledStream = createYouTubeScheduledStream;
            // The caller's list instance is stored directly. Later changes to that list show up in
            // this object and in what gets serialized.
            Files = files;
            PublicityImage = publicityImage;
            // Runs last, so a custom initializer can replace any value set above.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets optional seminar ID number. When unspecified seminar ID
        /// must be specified in the URL.
        /// </summary>
        [JsonProperty(PropertyName = "seminarId")]
        public int? SeminarId { get; set; }

        /// <summary>
        /// Gets or sets optional title of the event.
        /// </summary>
        [JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets name of the presenter.
        /// </summary>
        [JsonProperty(PropertyName = "presenterName")]
        public string PresenterName { get; set; }

        /// <summary>
        /// Gets or sets optional presenter's department.
        /// </summary>
        [JsonProperty(PropertyName = "presenterDepartment")]
        public string PresenterDepartment { get; set; }

        /// <summary>
        /// Gets or sets optional presenter's institution.
        /// </summary>
        [JsonProperty(PropertyName = "presenterInstitution")]
        public string PresenterInstitution { get; set; }

        /// <summary>
        /// Gets or sets seminar start date.
        /// </summary>
        [JsonProperty(PropertyName = "startDate")]
        public System.DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets optional seminar end date.
        /// </summary>
        [JsonProperty(PropertyName = "endDate")]
        public System.DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets optional event location.
        /// </summary>
        [JsonProperty(PropertyName = "location")]
        public string Location { get; set; }

        /// <summary>
        /// Gets or sets optional event abstract.
        /// </summary>
        [JsonProperty(PropertyName = "abstract")]
        public string AbstractProperty { get; set; }

        /// <summary>
        /// Gets or sets optional boolean value specifying whether the event is
        /// cancelled.
        /// </summary>
        [JsonProperty(PropertyName = "isCancelled")]
        public bool? IsCancelled { get; set; }

        /// <summary>
        /// Gets or sets optional boolean value specifying whether the event is
        /// considered a job market candidate.
        /// </summary>
        [JsonProperty(PropertyName = "isJobMarket")]
        public bool? IsJobMarket { get; set; }

        /// <summary>
        /// Gets or sets optional boolean value specifying whether the event
        /// will be (or was) held on an unexpected day of the week.
        /// </summary>
        [JsonProperty(PropertyName = "isDifferentDay")]
        public bool? IsDifferentDay { get; set; }

        /// <summary>
        /// Gets or sets optional link to connect to the event online.
        /// </summary>
        [JsonProperty(PropertyName = "onlineLink")]
        public string OnlineLink { get; set; }

        /// <summary>
        /// Gets or sets optional boolean value specifying whether the
        /// campus SSO is required to access the online event link.
        /// </summary>
        [JsonProperty(PropertyName = "isOnlineLinkSecured")]
        public bool? IsOnlineLinkSecured { get; set; }

        /// <summary>
        /// Gets or sets optional YouTube ID corresponding to the event video.
        /// </summary>
        [JsonProperty(PropertyName = "youTubeId")]
        public string YouTubeId { get; set; }

        /// <summary>
        /// Gets or sets optional boolean value specifying whether the video is
        /// publicly available.
        /// </summary>
        [JsonProperty(PropertyName = "youTubeVideoPublic")]
        public bool? YouTubeVideoPublic { get; set; }

        /// <summary>
        /// Gets or sets optional scheduling notes.
        /// </summary>
        [JsonProperty(PropertyName = "scheduleNotes")]
        public string ScheduleNotes { get; set; }

        /// <summary>
        /// Gets or sets optional boolean value specifying whether a YouTube
        /// scheduled stream will be automatically created for the event.
        /// </summary>
        [JsonProperty(PropertyName = "createYouTubeScheduledStream")]
        public bool? CreateYouTubeScheduledStream { get; set; }

        /// <summary>
        /// Gets or sets optional list of additional files associated with the
        /// event.
        /// </summary>
        [JsonProperty(PropertyName = "files")]
        public IList<UpdateSeminarEventFile> Files { get; set; }

        /// <summary>
        /// Gets or sets optional seminar publicity image.
        /// </summary>
        [JsonProperty(PropertyName = "publicityImage")]
        public UpdateSeminarEventImage PublicityImage { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="Microsoft.Rest.ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Validate checks only PresenterName. Every other field may be null, and null fields
            // are not checked in any way.
            if (PresenterName == null)
            {
                // Throws ValidationException naming the JSON-facing property, so validation fails
                // before the request is ever sent.
                throw new ValidationException(ValidationRules.CannotBeNull, "PresenterName");
            }
        }
    }
}
