/*
 * Read-only model of a person's stored web profile details, built only from JSON. Both
 * constructors are internal, the properties have no setters and there is no Write method, so
 * outside code gets instances from DeserializeWebProfileDetail. That method maps each known key to
 * a local, turns cvUri into a Uri and deserializes the course, link and affiliation arrays element
 * by element. It then passes everything to the internal constructor. Some key names differ from
 * the writable WebProfile: this class reads personID and links, while WebProfile writes personId
 * and webLinks. Because matching is case-sensitive, JSON written by WebProfile does not fill those
 * two values here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Directory.Client
{
    /// <summary> Web profile customization details from the database. </summary>
    public class WebProfileDetail
    {
        /// <summary> Initializes a new instance of <see cref="WebProfileDetail"/>. </summary>
        internal WebProfileDetail()
        {
            // Starts the three lists empty rather than null, so code inside the assembly can read
            // them without a null check.
            Courses = new ChangeTrackingList<CourseNumberTitle>();
            Links = new ChangeTrackingList<WebLinkDetail>();
            Affiliations = new ChangeTrackingList<Affiliation>();
        }

        /// <summary> Initializes a new instance of <see cref="WebProfileDetail"/>. </summary>
        internal WebProfileDetail(int? personID, bool? hasCV, Uri cvUri, string personalWebsite, string googleScholar, IReadOnlyList<CourseNumberTitle> courses, IReadOnlyList<WebLinkDetail> links, IReadOnlyList<Affiliation> affiliations, string education, string interests, string officeHours, string narrative, string video, string onLeave)
        {
            // The deserializer calls this constructor with lists that are already non-null. Values
            // are stored as given, with no copying.
            PersonID = personID;
            HasCV = hasCV;
            CvUri = cvUri;
            PersonalWebsite = personalWebsite;
            GoogleScholar = googleScholar;
            Courses = courses;
            Links = links;
            Affiliations = affiliations;
            Education = education;
            Interests = interests;
            OfficeHours = officeHours;
            Narrative = narrative;
            Video = video;
            OnLeave = onLeave;
        }

        /// <summary>
        /// Null when the personID key is missing or holds JSON null. A key spelled personId does
        /// not match and leaves it null as well.
        /// </summary>
        public int? PersonID { get; }
        public bool? HasCV { get; }
        /// <summary>
        /// Filled through new Uri on the cvUri string. A deserialized non-null CvUri is therefore
        /// always an absolute URI.
        /// </summary>
        public Uri CvUri { get; }
        public string PersonalWebsite { get; }
        public string GoogleScholar { get; }
        public IReadOnlyList<CourseNumberTitle> Courses { get; }
        public IReadOnlyList<WebLinkDetail> Links { get; }
        public IReadOnlyList<Affiliation> Affiliations { get; }
        public string Education { get; }
        public string Interests { get; }
        public string OfficeHours { get; }
        public string Narrative { get; }
        public string Video { get; }
        public string OnLeave { get; }

        /// <summary>
        /// Rebuilds the details from a JSON object. A JSON null root returns null, and a non-object
        /// root makes EnumerateObject throw. Unknown keys are ignored, and names must match
        /// exactly. A repeated key keeps its last value, because each match overwrites the local.
        /// </summary>
        internal static WebProfileDetail DeserializeWebProfileDetail(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? personID = default;
            bool? hasCV = default;
            Uri cvUri = default;
            string personalWebsite = default;
            string googleScholar = default;
            IReadOnlyList<CourseNumberTitle> courses = default;
            IReadOnlyList<WebLinkDetail> links = default;
            IReadOnlyList<Affiliation> affiliations = default;
            string education = default;
            string interests = default;
            string officeHours = default;
            string narrative = default;
            string video = default;
            string onLeave = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("personID"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    personID = property.Value.GetInt32();
                    continue;
                }
                // A JSON null leaves hasCV null, so callers can tell "not reported" from false.
                if (property.NameEquals("hasCV"))
                {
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
                    // The Uri constructor rejects relative or malformed strings with
                    // UriFormatException, which aborts the whole deserialization rather than just
                    // this field.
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
                if (property.NameEquals("googleScholar"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        googleScholar = null;
                        continue;
                    }
                    googleScholar = property.Value.GetString();
                    continue;
                }
                // The three arrays share one rule. JSON null is skipped, and an array is read
                // element by element with the element type's own deserializer. A fresh list
                // replaces any earlier occurrence of the same key.
                if (property.NameEquals("courses"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    List<CourseNumberTitle> array = new List<CourseNumberTitle>();
                    foreach (var item in property.Value.EnumerateArray())
                    {
                        array.Add(CourseNumberTitle.DeserializeCourseNumberTitle(item));
                    }
                    courses = array;
                    continue;
                }
                if (property.NameEquals("links"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    List<WebLinkDetail> array = new List<WebLinkDetail>();
                    foreach (var item in property.Value.EnumerateArray())
                    {
                        array.Add(WebLinkDetail.DeserializeWebLinkDetail(item));
                    }
                    links = array;
                    continue;
                }
                if (property.NameEquals("affiliations"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    List<Affiliation> array = new List<Affiliation>();
                    foreach (var item in property.Value.EnumerateArray())
                    {
                        array.Add(Affiliation.DeserializeAffiliation(item));
                    }
                    affiliations = array;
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
                if (property.NameEquals("interests"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        interests = null;
                        continue;
                    }
                    interests = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("officeHours"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        officeHours = null;
                        continue;
                    }
                    officeHours = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("narrative"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        narrative = null;
                        continue;
                    }
                    narrative = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("video"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        video = null;
                        continue;
                    }
                    video = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("onLeave"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        onLeave = null;
                        continue;
                    }
                    onLeave = property.Value.GetString();
                    continue;
                }
            }
            // Missing or null arrays become empty ChangeTrackingList instances, so Courses, Links
            // and Affiliations are not null on a deserialized object. For example, {"hasCV":true}
            // gives HasCV true, CvUri null, every string null and three empty lists.
            return new WebProfileDetail(
                personID,
                hasCV,
                cvUri,
                personalWebsite,
                googleScholar,
                courses ?? new ChangeTrackingList<CourseNumberTitle>(),
                links ?? new ChangeTrackingList<WebLinkDetail>(),
                affiliations ?? new ChangeTrackingList<Affiliation>(),
                education,
                interests,
                officeHours,
                narrative,
                video,
                onLeave);
        }
    }
}
