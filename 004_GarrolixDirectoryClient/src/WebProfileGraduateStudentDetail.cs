/*
 * Read-only model of a graduate student's stored profile details. Both constructors are internal,
 * the properties have no setters and there is no Write method, so instances come from
 * DeserializeWebProfileGraduateStudentDetail. That method maps each known key to a local, parses
 * cvUri into a Uri and passes the values to the internal constructor. The model holds no person id
 * and no lists. It adds a degree value that the writable graduate student model lacks.
 */
using System;
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Directory.Client
{
    /// <summary> Web profile customization details from the database. </summary>
    public class WebProfileGraduateStudentDetail
    {
        /// <summary> Initializes a new instance of <see cref="WebProfileGraduateStudentDetail"/>. </summary>
        internal WebProfileGraduateStudentDetail()
        {
        }

        /// <summary> Initializes a new instance of <see cref="WebProfileGraduateStudentDetail"/>. </summary>
        internal WebProfileGraduateStudentDetail(bool? hasCV, Uri cvUri, string personalWebsite, string education, string degree, string advisors, string jobMarketPaperTitle, string jobMarketPaperLink)
        {
            // The deserializer calls this constructor, and it stores every value as given, nulls
            // included.
            HasCV = hasCV;
            CvUri = cvUri;
            PersonalWebsite = personalWebsite;
            Education = education;
            Degree = degree;
            Advisors = advisors;
            JobMarketPaperTitle = jobMarketPaperTitle;
            JobMarketPaperLink = jobMarketPaperLink;
        }

        public bool? HasCV { get; }
        /// <summary>
        /// Filled through new Uri on the cvUri string, so a non-null CvUri is always an absolute
        /// URI.
        /// </summary>
        public Uri CvUri { get; }
        public string PersonalWebsite { get; }
        public string Education { get; }
        public string Degree { get; }
        public string Advisors { get; }
        public string JobMarketPaperTitle { get; }
        public string JobMarketPaperLink { get; }

        /// <summary>
        /// Rebuilds the details from a JSON object. A JSON null root returns null, and a non-object
        /// root makes EnumerateObject throw. Unknown keys are ignored, names must match exactly,
        /// and the last occurrence of a repeated key wins.
        /// </summary>
        internal static WebProfileGraduateStudentDetail DeserializeWebProfileGraduateStudentDetail(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            bool? hasCV = default;
            Uri cvUri = default;
            string personalWebsite = default;
            string education = default;
            string degree = default;
            string advisors = default;
            string jobMarketPaperTitle = default;
            string jobMarketPaperLink = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("hasCV"))
                {
                    // A JSON null leaves hasCV null, so null and false stay distinct for callers.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    hasCV = property.Value.GetBoolean();
                    continue;
                }
                if (property.NameEquals("cvUri"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        cvUri = null;
                        continue;
                    }
                    // A relative or malformed string makes the Uri constructor throw
                    // UriFormatException, which aborts the whole object. JSON null leaves cvUri
                    // null instead.
                    cvUri = new Uri(property.Value.GetString());
                    continue;
                }
                if (property.NameEquals("personalWebsite"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        personalWebsite = null;
                        continue;
                    }
                    personalWebsite = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("education"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        education = null;
                        continue;
                    }
                    education = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("degree"))
                {
                    // Read like the other strings: JSON null or a missing key gives null, and a
                    // non-string value makes GetString throw.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        degree = null;
                        continue;
                    }
                    degree = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("advisors"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        advisors = null;
                        continue;
                    }
                    advisors = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("jobMarketPaperTitle"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        jobMarketPaperTitle = null;
                        continue;
                    }
                    jobMarketPaperTitle = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("jobMarketPaperLink"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        jobMarketPaperLink = null;
                        continue;
                    }
                    jobMarketPaperLink = property.Value.GetString();
                    continue;
                }
            }
            // Every parameter is nullable, so missing keys simply stay null. For example,
            // {"hasCV":false,"cvUri":null} gives HasCV false and every other property null.
            return new WebProfileGraduateStudentDetail(
                hasCV,
                cvUri,
                personalWebsite,
                education,
                degree,
                advisors,
                jobMarketPaperTitle,
                jobMarketPaperLink);
        }
    }
}
