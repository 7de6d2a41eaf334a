/*
 * Writes an UpdateSeminarEvent as a JSON object for a request body. ToRequestContent creates a
 * Utf8JsonRequestContent and writes this object through its JsonWriter, which reaches the Write
 * method below through IUtf8JsonSerializable. Write emits each property only when Optional reports
 * it defined, in a fixed order ending with id, files and publicityImage, so undefined properties
 * are left out of the object. Nested file and image objects are written by WriteObjectValue.
 */
#nullable disable

using System.Text.Json;
using Azure;
using Azure.Core;

namespace Garrolix.Events.Client
{
    public partial class UpdateSeminarEvent : IUtf8JsonSerializable
    {
        /// <summary>
        /// Writes exactly one JSON object; the caller owns the writer, and this method neither
        /// flushes nor disposes it. The names match those the Details deserializers read, except
        /// that createYouTubeScheduledStream is only written, and seminarTitle, seminarSlug and
        /// seminarSortIndex are only read.
        /// </summary>
        void IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            // For a nullable number, IsDefined is true only when it has a value, so a SeminarId of
            // 12 writes "seminarId":12 and a null SeminarId writes nothing.
            if (Optional.IsDefined(SeminarId))
            {
                writer.WritePropertyName("seminarId"u8);
                writer.WriteNumberValue(SeminarId.Value);
            }
            if (Optional.IsDefined(Title))
            {
                if (Title != null)
                {
                    writer.WritePropertyName("title"u8);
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
                    writer.WritePropertyName("presenterName"u8);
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
                    writer.WritePropertyName("presenterDepartment"u8);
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
                    writer.WritePropertyName("presenterInstitution"u8);
                    writer.WriteStringValue(PresenterInstitution);
                }
                else
                {
                    writer.WriteNull("presenterInstitution");
                }
            }
            if (Optional.IsDefined(StartDate))
            {
                writer.WritePropertyName("startDate"u8);
                // Dates are written as strings in the "O" round-trip format, the same format the
                // Details models parse, so the offset and fractional seconds carry through.
                writer.WriteStringValue(StartDate.Value, "O");
            }
            if (Optional.IsDefined(EndDate))
            {
                writer.WritePropertyName("endDate"u8);
                writer.WriteStringValue(EndDate.Value, "O");
            }
            if (Optional.IsDefined(Location))
            {
                if (Location != null)
                {
                    writer.WritePropertyName("location"u8);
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
                    writer.WritePropertyName("abstract"u8);
                    writer.WriteStringValue(Abstract);
                }
                else
                {
                    writer.WriteNull("abstract");
                }
            }
            if (Optional.IsDefined(IsCancelled))
            {
                writer.WritePropertyName("isCancelled"u8);
                // Booleans are written as JSON true or false; a false that has been set is still
                // sent, and only null is omitted.
                writer.WriteBooleanValue(IsCancelled.Value);
            }
            if (Optional.IsDefined(IsJobMarket))
            {
                writer.WritePropertyName("isJobMarket"u8);
                writer.WriteBooleanValue(IsJobMarket.Value);
            }
            if (Optional.IsDefined(IsDifferentDay))
            {
                writer.WritePropertyName("isDifferentDay"u8);
                writer.WriteBooleanValue(IsDifferentDay.Value);
            }
            if (Optional.IsDefined(OnlineLink))
            {
                if (OnlineLink != null)
                {
                    writer.WritePropertyName("onlineLink"u8);
                    writer.WriteStringValue(OnlineLink);
                }
                else
                {
                    writer.WriteNull("onlineLink");
                }
            }
            if (Optional.IsDefined(IsOnlineLinkSecured))
            {
                writer.WritePropertyName("isOnlineLinkSecured"u8);
                writer.WriteBooleanValue(IsOnlineLinkSecured.Value);
            }
            if (Optional.IsDefined(YouTubeId))
            {
                if (YouTubeId != null)
                {
                    writer.WritePropertyName("youTubeId"u8);
                    writer.WriteStringValue(YouTubeId);
                }
                else
                {
                    writer.WriteNull("youTubeId");
                }
            }
            if (Optional.IsDefined(YouTubeVideoPublic))
            {
                writer.WritePropertyName("youTubeVideoPublic"u8);
                writer.WriteBooleanValue(YouTubeVideoPublic.Value);
            }
            if (Optional.IsDefined(ScheduleNotes))
            {
                if (ScheduleNotes != null)
                {
                    writer.WritePropertyName("scheduleNotes"u8);
                    writer.WriteStringValue(ScheduleNotes);
                }
                else
                {
                    writer.WriteNull("scheduleNotes");
                }
            }
            if (Optional.IsDefined(CreateYouTubeScheduledStream))
            {
                writer.WritePropertyName("createYouTubeScheduledStream"u8);
                writer.WriteBooleanValue(CreateYouTubeScheduledStream.Value);
            }
            if (Optional.IsDefined(Id))
            {
                writer.WritePropertyName("id"u8);
                writer.WriteNumberValue(Id.Value);
            }
            // Files uses Optional.IsCollectionDefined, which treats the empty change-tracking list
            // set by the public constructor as undefined, so files is omitted until that list is
            // changed or replaced.
            if (Optional.IsCollectionDefined(Files))
            {
                if (Files != null)
                {
                    writer.WritePropertyName("files"u8);
                    writer.WriteStartArray();
                    foreach (var item in Files)
                    {
                        // Each element is handed to WriteObjectValue, which writes it as a nested
                        // object inside the array; a defined but empty list yields "files":[].
                        writer.WriteObjectValue(item);
                    }
                    writer.WriteEndArray();
                }
                else
                {
                    writer.WriteNull("files");
                }
            }
            if (Optional.IsDefined(PublicityImage))
            {
                writer.WritePropertyName("publicityImage"u8);
                // The image is written as a nested object by WriteObjectValue, and only when
                // PublicityImage is set.
                writer.WriteObjectValue(PublicityImage);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Builds a new request body on each call by writing this object through WriteObjectValue,
        /// which dispatches back into Write above.
        /// </summary>
        internal virtual RequestContent ToRequestContent()
        {
            var content = new Utf8JsonRequestContent();
            content.JsonWriter.WriteObjectValue(this);
            return content;
        }
    }
}
