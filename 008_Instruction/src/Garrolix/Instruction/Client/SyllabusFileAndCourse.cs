/*
 * Holds a syllabus record joined with course and term details, built from JSON. FromResponse
 * parses the response body and hands the root element to DeserializeSyllabusFileAndCourse. That
 * method scans the object's properties once, fills ten locals and passes them to the internal
 * constructor. Shared fields such as instructor, termCode, mimeType, uri and added are read by the
 * same rules as in the Syllabus reader, and this reader adds three integer fields and two more
 * strings.
 */
using System;
using System.Text.Json;
using Azure;
using Azure.Core;

namespace Garrolix.Instruction.Client
{
    /// <summary> A SyllabusFileAndCourse. </summary>
    public class SyllabusFileAndCourse
    {
        /// <summary> Initializes a new instance of SyllabusFileAndCourse for deserialization. </summary>
        internal SyllabusFileAndCourse()
        {
        }

        /// <summary> Initializes a new instance of SyllabusFileAndCourse. </summary>
        /// <param name="id"></param>
        /// <param name="courseID"></param>
        /// <param name="courseNumber"></param>
        /// <param name="courseTitle"></param>
        /// <param name="instructor"></param>
        /// <param name="termCode"></param>
        /// <param name="term"></param>
        /// <param name="mimeType"></param>
        /// <param name="uri"></param>
        /// <param name="added"></param>
        internal SyllabusFileAndCourse(int? id, int? courseID, int? courseNumber, string courseTitle, string instructor, string termCode, string term, string mimeType, Uri uri, DateTimeOffset? added)
        {
            // All properties are get-only, so the object cannot change after construction.
            Id = id;
            CourseID = courseID;
            CourseNumber = courseNumber;
            CourseTitle = courseTitle;
            Instructor = instructor;
            TermCode = termCode;
            Term = term;
            MimeType = mimeType;
            Uri = uri;
            Added = added;
        }

        /// <summary>
        /// CourseID and CourseNumber are separate integers read from the separate JSON fields
        /// courseID and courseNumber, and one is never derived from the other.
        /// </summary>
        public int? Id { get; }
        public int? CourseID { get; }
        public int? CourseNumber { get; }
        public string CourseTitle { get; }
        public string Instructor { get; }
        public string TermCode { get; }
        /// <summary>
        /// Term and TermCode are likewise independent strings, and nothing here checks that they
        /// agree.
        /// </summary>
        public string Term { get; }
        public string MimeType { get; }
        public Uri Uri { get; }
        public DateTimeOffset? Added { get; }
        internal static SyllabusFileAndCourse DeserializeSyllabusFileAndCourse(JsonElement element)
        {
            // A JSON null root yields null. Any other root kind that is not an object makes
            // EnumerateObject throw InvalidOperationException.
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? id = default;
            int? courseID = default;
            int? courseNumber = default;
            string courseTitle = default;
            string instructor = default;
            string termCode = default;
            string term = default;
            string mimeType = default;
            Uri uri = default;
            DateTimeOffset? added = default;
            // Names are compared case-sensitively, so "courseId" would not match "courseID" and
            // would be ignored like any other unknown property. A missing property leaves its
            // local at null.
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("id"u8))
                {
                    // For the three integer fields a JSON null leaves the local at its null
                    // default instead of assigning it.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // GetInt32 throws when the value is not an integer in Int32 range, so a value
                    // like 12.5 stops the whole record from loading.
                    id = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("courseID"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    courseID = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("courseNumber"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    courseNumber = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("courseTitle"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        courseTitle = null;
                        continue;
                    }
                    courseTitle = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("instructor"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        instructor = null;
                        continue;
                    }
                    instructor = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("termCode"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        termCode = null;
                        continue;
                    }
                    termCode = property.Value.GetString();
                    continue;
                }
                // This branch reads the "term" property only. Because NameEquals is an exact
                // match, it does not also catch "termCode", which the previous branch handles.
                if (property.NameEquals("term"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        term = null;
                        continue;
                    }
                    term = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("mimeType"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        mimeType = null;
                        continue;
                    }
                    mimeType = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("uri"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        uri = null;
                        continue;
                    }
                    // A relative or malformed address makes new Uri throw UriFormatException.
                    uri = new Uri(property.Value.GetString());
                    continue;
                }
                if (property.NameEquals("added"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // Read with the "O" format through the Azure.Core helper, and a null value
                    // leaves Added null.
                    added = property.Value.GetDateTimeOffset("O");
                    continue;
                }
            }
            // Arguments are passed in the constructor's positional order, so adding a field means
            // updating both the locals and this call in step.
            return new SyllabusFileAndCourse(id, courseID, courseNumber, courseTitle, instructor, termCode, term, mimeType, uri, added);
        }

        internal static SyllabusFileAndCourse FromResponse(Response response)
        {
            // The document is disposed on return, after every value has been copied into the
            // result.
            using var document = JsonDocument.Parse(response.Content);
            return DeserializeSyllabusFileAndCourse(document.RootElement);
        }
    }
}
