using System;
using System.Collections.Generic;
using System.Linq;

namespace Garrolix.Events.Client
{
    /// <summary> Model factory for read-only models. </summary>
    public static class GarrolixEventsClientModelFactory
    {
        /// <summary> Initializes a new instance of SeminarEvent. </summary>
        /// <param name="seminarId"></param>
        /// <param name="title"></param>
        /// <param name="presenterName"></param>
        /// <param name="presenterDepartment"></param>
        /// <param name="presenterInstitution"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="location"></param>
        /// <param name="abstract"></param>
        /// <param name="isCancelled"></param>
        /// <param name="isJobMarket"></param>
        /// <param name="isDifferentDay"></param>
        /// <param name="onlineLink"></param>
        /// <param name="isOnlineLinkSecured"></param>
        /// <param name="youTubeId"></param>
        /// <param name="youTubeVideoPublic"></param>
        /// <param name="scheduleNotes"></param>
        /// <param name="createYouTubeScheduledStream"></param>
        /// <param name="id"></param>
        /// <param name="added"></param>
        /// <param name="lastUpdated"></param>
        /// <param name="publicityImage"></param>
        /// <param name="files"></param>
        /// <returns> A new SeminarEvent instance for mocking. </returns>
        public static SeminarEvent SeminarEvent(int? seminarId = null, string title = null, string presenterName = null, string presenterDepartment = null, string presenterInstitution = null, DateTimeOffset? startDate = null, DateTimeOffset? endDate = null, string location = null, string @abstract = null, bool? isCancelled = null, bool? isJobMarket = null, bool? isDifferentDay = null, string onlineLink = null, bool? isOnlineLinkSecured = null, string youTubeId = null, bool? youTubeVideoPublic = null, string scheduleNotes = null, bool? createYouTubeScheduledStream = null, int? id = null, DateTimeOffset? added = null, DateTimeOffset? lastUpdated = null, SeminarEventImage publicityImage = null, IEnumerable<SeminarEventFile> files = null)
        {
            // A null file list becomes an empty list, so the model always receives a list and
            // never null.
            files ??= new List<SeminarEventFile>();

            // ToList copies the caller's sequence, so later changes to the passed collection do
            // not show up in the model; the null-conditional is never taken after the line above.
            return new SeminarEvent(seminarId, title, presenterName, presenterDepartment, presenterInstitution, startDate, endDate, location, @abstract, isCancelled, isJobMarket, isDifferentDay, onlineLink, isOnlineLinkSecured, youTubeId, youTubeVideoPublic, scheduleNotes, createYouTubeScheduledStream, id, added, lastUpdated, publicityImage, files?.ToList());
        }

        /// <summary> Initializes a new instance of SeminarEventImage. </summary>
        /// <param name="id"></param>
        /// <param name="filename"></param>
        /// <param name="mimeType"></param>
        /// <param name="added"></param>
        /// <returns> A new SeminarEventImage instance for mocking. </returns>
        public static SeminarEventImage SeminarEventImage(int? id = null, string filename = null, string mimeType = null, DateTimeOffset? added = null)
        {
            // All arguments pass through unchanged, and omitted ones stay null so tests can model
            // fields the service left out.
            return new SeminarEventImage(id, filename, mimeType, added);
        }

        /// <summary> Initializes a new instance of SeminarEventFile. </summary>
        /// <param name="id"></param>
        /// <param name="linkText"></param>
        /// <param name="filename"></param>
        /// <param name="mimeType"></param>
        /// <param name="added"></param>
        /// <returns> A new SeminarEventFile instance for mocking. </returns>
        public static SeminarEventFile SeminarEventFile(int? id = null, string linkText = null, string filename = null, string mimeType = null, DateTimeOffset? added = null)
        {
            // Same pass-through as the image factory, plus link text; no field is validated or
            // defaulted.
            return new SeminarEventFile(id, linkText, filename, mimeType, added);
        }

        /// <summary> Initializes a new instance of SeminarEventDetails. </summary>
        /// <param name="seminarId"></param>
        /// <param name="seminarTitle"></param>
        /// <param name="seminarSlug"></param>
        /// <param name="seminarSortIndex"></param>
        /// <param name="id"></param>
        /// <param name="title"></param>
        /// <param name="presenterName"></param>
        /// <param name="presenterDepartment"></param>
        /// <param name="presenterInstitution"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="location"></param>
        /// <param name="abstract"></param>
        /// <param name="isCancelled"></param>
        /// <param name="isJobMarket"></param>
        /// <param name="isDifferentDay"></param>
        /// <param name="onlineLink"></param>
        /// <param name="isOnlineLinkSecured"></param>
        /// <param name="publicityImage"></param>
        /// <param name="files"></param>
        /// <param name="youTubeId"></param>
        /// <param name="youTubeVideoPublic"></param>
        /// <param name="scheduleNotes"></param>
        /// <returns> A new SeminarEventDetails instance for mocking. </returns>
        public static SeminarEventDetails SeminarEventDetails(int? seminarId = null, string seminarTitle = null, string seminarSlug = null, int? seminarSortIndex = null, int? id = null, string title = null, string presenterName = null, string presenterDepartment = null, string presenterInstitution = null, DateTimeOffset? startDate = null, DateTimeOffset? endDate = null, string location = null, string @abstract = null, bool? isCancelled = null, bool? isJobMarket = null, bool? isDifferentDay = null, string onlineLink = null, bool? isOnlineLinkSecured = null, SeminarEventImageDetails publicityImage = null, IEnumerable<SeminarEventFileDetails> files = null, string youTubeId = null, bool? youTubeVideoPublic = null, string scheduleNotes = null)
        {
            // Same null-to-empty rule as for SeminarEvent, so the files list on the details model
            // is never null when built here.
            files ??= new List<SeminarEventFileDetails>();

            // Argument order differs from SeminarEvent: seminar fields come first, and publicity
            // image and files sit before the video fields, so keep positions matched to the
            // constructor when editing.
            return new SeminarEventDetails(seminarId, seminarTitle, seminarSlug, seminarSortIndex, id, title, presenterName, presenterDepartment, presenterInstitution, startDate, endDate, location, @abstract, isCancelled, isJobMarket, isDifferentDay, onlineLink, isOnlineLinkSecured, publicityImage, files?.ToList(), youTubeId, youTubeVideoPublic, scheduleNotes);
        }

        /// <summary> Initializes a new instance of SeminarEventImageDetails. </summary>
        /// <param name="id"></param>
        /// <param name="filename"></param>
        /// <param name="mimeType"></param>
        /// <param name="uri"></param>
        /// <param name="added"></param>
        /// <returns> A new SeminarEventImageDetails instance for mocking. </returns>
        public static SeminarEventImageDetails SeminarEventImageDetails(int? id = null, string filename = null, string mimeType = null, Uri uri = null, DateTimeOffset? added = null)
        {
            // The details variant adds a Uri next to the image fields; it is passed as given and
            // may be null.
            return new SeminarEventImageDetails(id, filename, mimeType, uri, added);
        }

        /// <summary> Initializes a new instance of SeminarEventFileDetails. </summary>
        /// <param name="id"></param>
        /// <param name="linkText"></param>
        /// <param name="filename"></param>
        /// <param name="mimeType"></param>
        /// <param name="uri"></param>
        /// <param name="added"></param>
        /// <returns> A new SeminarEventFileDetails instance for mocking. </returns>
        public static SeminarEventFileDetails SeminarEventFileDetails(int? id = null, string linkText = null, string filename = null, string mimeType = null, Uri uri = null, DateTimeOffset? added = null)
        {
            // Pass-through like the other file factory, with the extra Uri placed before added.
            return new SeminarEventFileDetails(id, linkText, filename, mimeType, uri, added);
        }

        /// <summary> Initializes a new instance of SeminarDetails. </summary>
        /// <param name="id"></param>
        /// <param name="title"></param>
        /// <param name="shortTitle"></param>
        /// <param name="slug"></param>
        /// <param name="sortIndex"></param>
        /// <param name="organizerFirstName"></param>
        /// <param name="organizerLastName"></param>
        /// <param name="organizerEmail"></param>
        /// <param name="organizerOfficePhone"></param>
        /// <returns> A new SeminarDetails instance for mocking. </returns>
        public static SeminarDetails SeminarDetails(int? id = null, string title = null, string shortTitle = null, string slug = null, int? sortIndex = null, string organizerFirstName = null, string organizerLastName = null, string organizerEmail = null, string organizerOfficePhone = null)
        {
            // Every organizer field is optional and stays null when omitted; nothing checks that
            // the id, slug or sort index are consistent.
            return new SeminarDetails(id, title, shortTitle, slug, sortIndex, organizerFirstName, organizerLastName, organizerEmail, organizerOfficePhone);
        }

        /// <summary> Initializes a new instance of SeminarEventDefaults. </summary>
        /// <param name="id"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="location"></param>
        /// <returns> A new SeminarEventDefaults instance for mocking. </returns>
        public static SeminarEventDefaults SeminarEventDefaults(int? id = null, string startTime = null, string endTime = null, string location = null)
        {
            // Start and end times are plain strings here, not DateTimeOffset, so no format is
            // checked or parsed when the model is built.
            return new SeminarEventDefaults(id, startTime, endTime, location);
        }
    }
}
