/*
 * Holds a graduate student's editable web profile and converts it to and from JSON, using the same
 * key names in both directions. The explicit IUtf8JsonSerializable.Write emits the properties in
 * declaration order, each one only when its Optional check accepts it.
 * DeserializeWebProfileGraduateStudent collects the known keys into locals and passes them to the
 * internal constructor. There are no lists here: every property is a nullable scalar or a string,
 * and a fresh instance has all of them null.
 */
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Directory.Client
{
    /// <summary> Customizable web profile display details for a graduate student. </summary>
    public class WebProfileGraduateStudent : IUtf8JsonSerializable
    {
        /// <summary> Initializes a new instance of <see cref="WebProfileGraduateStudent"/>. </summary>
        public WebProfileGraduateStudent()
        {
        }

        /// <summary> Initializes a new instance of <see cref="WebProfileGraduateStudent"/>. </summary>
        internal WebProfileGraduateStudent(int? personId, bool? listOnJobMarketSite, string personalWeb, string advisors, string jobMarketPaperTitle, string jobMarketPaperLink, int? jobMarketApproval, string education, string fields, bool? isPhotoPrivate)
        {
            // Only the deserializer calls this constructor here. Each value is stored exactly as
            // read, nulls included.
            PersonId = personId;
            ListOnJobMarketSite = listOnJobMarketSite;
            PersonalWeb = personalWeb;
            Advisors = advisors;
            JobMarketPaperTitle = jobMarketPaperTitle;
            JobMarketPaperLink = jobMarketPaperLink;
            JobMarketApproval = jobMarketApproval;
            Education = education;
            Fields = fields;
            IsPhotoPrivate = isPhotoPrivate;
        }

        public int? PersonId { get; set; }
        /// <summary>
        /// Write reads ListOnJobMarketSite.Value only behind Optional.IsDefined. That check keeps
        /// an unset flag from reaching Value, which throws on a null bool?.
        /// </summary>
        public bool? ListOnJobMarketSite { get; set; }
        public string PersonalWeb { get; set; }
        public string Advisors { get; set; }
        public string JobMarketPaperTitle { get; set; }
        public string JobMarketPaperLink { get; set; }
        /// <summary>
        /// Read with GetInt32, so a JSON value outside the Int32 range or with a fraction fails
        /// deserialization instead of being clamped or rounded.
        /// </summary>
        public int? JobMarketApproval { get; set; }
        public string Education { get; set; }
        public string Fields { get; set; }
        public bool? IsPhotoPrivate { get; set; }

        /// <summary>
        /// Emits one JSON object with keys in property order, from personId through isPhotoPrivate.
        /// For example, PersonId = 7 and ListOnJobMarketSite = false give
        /// "personId":7,"listOnJobMarketSite":false as the first two members. False is written as a
        /// value, not dropped.
        /// </summary>
        void IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            // Value is read only inside this check, since calling it on a null int? would throw
            // InvalidOperationException.
            if (Optional.IsDefined(PersonId))
            {
                writer.WritePropertyName("personId");
                writer.WriteNumberValue(PersonId.Value);
            }
            if (Optional.IsDefined(ListOnJobMarketSite))
            {
                writer.WritePropertyName("listOnJobMarketSite");
                writer.WriteBooleanValue(ListOnJobMarketSite.Value);
            }
            // Each string property follows this shape. When Optional.IsDefined passes, a non-null
            // value is written as a JSON string; the else branch writes an explicit JSON null
            // under the same key.
            if (Optional.IsDefined(PersonalWeb))
            {
                if (PersonalWeb != null)
                {
                    writer.WritePropertyName("personalWeb");
                    writer.WriteStringValue(PersonalWeb);
                }
                else
                {
                    writer.WriteNull("personalWeb");
                }
            }
            if (Optional.IsDefined(Advisors))
            {
                if (Advisors != null)
                {
                    writer.WritePropertyName("advisors");
                    writer.WriteStringValue(Advisors);
                }
                else
                {
                    writer.WriteNull("advisors");
                }
            }
            if (Optional.IsDefined(JobMarketPaperTitle))
            {
                if (JobMarketPaperTitle != null)
                {
                    writer.WritePropertyName("jobMarketPaperTitle");
                    writer.WriteStringValue(JobMarketPaperTitle);
                }
                else
                {
                    writer.WriteNull("jobMarketPaperTitle");
                }
            }
            if (Optional.IsDefined(JobMarketPaperLink))
            {
                if (JobMarketPaperLink != null)
                {
                    writer.WritePropertyName("jobMarketPaperLink");
                    writer.WriteStringValue(JobMarketPaperLink);
                }
                else
                {
                    writer.WriteNull("jobMarketPaperLink");
                }
            }
            // Written as a bare JSON number only when the nullable has passed the check, mirroring
            // how personId is handled.
            if (Optional.IsDefined(JobMarketApproval))
            {
                writer.WritePropertyName("jobMarketApproval");
                writer.WriteNumberValue(JobMarketApproval.Value);
            }
            if (Optional.IsDefined(Education))
            {
                if (Education != null)
                {
                    writer.WritePropertyName("education");
                    writer.WriteStringValue(Education);
                }
                else
                {
                    writer.WriteNull("education");
                }
            }
            if (Optional.IsDefined(Fields))
            {
                if (Fields != null)
                {
                    writer.WritePropertyName("fields");
                    writer.WriteStringValue(Fields);
                }
                else
                {
                    writer.WriteNull("fields");
                }
            }
            // Like the other bool? flag, this one is written as true or false only when
            // Optional.IsDefined accepts it. Otherwise no isPhotoPrivate key appears.
            if (Optional.IsDefined(IsPhotoPrivate))
            {
                writer.WritePropertyName("isPhotoPrivate");
                writer.WriteBooleanValue(IsPhotoPrivate.Value);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Rebuilds the profile from a JSON object. A JSON null root returns null, and any other
        /// non-object root makes EnumerateObject throw. Keys are compared case-sensitively, unknown
        /// keys are ignored, and a repeated key keeps its last value because each match overwrites
        /// the local.
        /// </summary>
        internal static WebProfileGraduateStudent DeserializeWebProfileGraduateStudent(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            int? personId = default;
            bool? listOnJobMarketSite = default;
            string personalWeb = default;
            string advisors = default;
            string jobMarketPaperTitle = default;
            string jobMarketPaperLink = default;
            int? jobMarketApproval = default;
            string education = default;
            string fields = default;
            bool? isPhotoPrivate = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("personId"))
                {
                    // A JSON null leaves personId null rather than 0.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    personId = property.Value.GetInt32();
                    continue;
                }
                // Accepts only JSON true, false or null. A quoted "true" or a number makes
                // GetBoolean throw InvalidOperationException.
                if (property.NameEquals("listOnJobMarketSite"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    listOnJobMarketSite = property.Value.GetBoolean();
                    continue;
                }
                if (property.NameEquals("personalWeb"))
                {
                    // For string keys, JSON null and an absent key both end as null. A non-string
                    // value makes GetString throw.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        personalWeb = null;
                        continue;
                    }
                    personalWeb = property.Value.GetString();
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
                if (property.NameEquals("jobMarketApproval"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // GetInt32 accepts only whole numbers within Int32. Values such as 2.5 or
                    // 3000000000 throw FormatException, and a string throws
                    // InvalidOperationException.
                    jobMarketApproval = property.Value.GetInt32();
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
                if (property.NameEquals("fields"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        fields = null;
                        continue;
                    }
                    fields = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("isPhotoPrivate"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    isPhotoPrivate = property.Value.GetBoolean();
                    continue;
                }
            }
            // No fallbacks are needed, because every parameter is a nullable scalar or a string.
            // For example, {"personId":7,"fields":null} yields PersonId 7 and every other property
            // null.
            return new WebProfileGraduateStudent(
                personId,
                listOnJobMarketSite,
                personalWeb,
                advisors,
                jobMarketPaperTitle,
                jobMarketPaperLink,
                jobMarketApproval,
                education,
                fields,
                isPhotoPrivate);
        }
    }
}
