/*
 * Holds a faculty member's editable web profile and converts it to and from JSON. Callers fill an
 * instance through the public constructor and setters. The explicit IUtf8JsonSerializable.Write
 * then emits, in a fixed order, each property that its Optional check accepts.
 * DeserializeWebProfile goes the other way: it walks a JsonElement's properties, collects each
 * known key into a local and passes them all to the internal constructor. Both directions use the
 * same camelCase key names. The public constructor and the deserializer both supply empty
 * ChangeTrackingList instances when no list is given.
 */
using System.Collections.Generic;
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Directory.Client
{
    /// <summary> Customizable web profile display details for a faculty. </summary>
    public class WebProfile : IUtf8JsonSerializable
    {
        /// <summary> Initializes a new instance of <see cref="WebProfile"/>. </summary>
        public WebProfile()
        {
            // Starts each of the four lists empty rather than null, so callers can add
            // affiliations, links or numbers straight away without a null check.
            Affiliations = new ChangeTrackingList<WebAffiliation>();
            WebLinks = new ChangeTrackingList<WebLink>();
            ResearchTopics = new ChangeTrackingList<int>();
            Courses = new ChangeTrackingList<int>();
        }

        /// <summary> Initializes a new instance of <see cref="WebProfile"/>. </summary>
        internal WebProfile(int? personId, string interests, string personalWeb, string narrative, string education, string officeHours, string onLeave, string googleScholar, bool? isPhotoPrivate, IList<WebAffiliation> affiliations, IList<WebLink> webLinks, IList<int> researchTopics, IList<int> courses, string video)
        {
            // Only the deserializer calls this constructor here. It stores each list exactly as
            // passed, with no copy and no null substitution, so the caller is responsible for
            // handing over non-null lists.
            PersonId = personId;
            Interests = interests;
            PersonalWeb = personalWeb;
            Narrative = narrative;
            Education = education;
            OfficeHours = officeHours;
            OnLeave = onLeave;
            GoogleScholar = googleScholar;
            IsPhotoPrivate = isPhotoPrivate;
            Affiliations = affiliations;
            WebLinks = webLinks;
            ResearchTopics = researchTopics;
            Courses = courses;
            Video = video;
        }

        /// <summary>
        /// Write reads PersonId.Value only after the Optional.IsDefined check. That check is what
        /// keeps a null id from reaching Value, which throws InvalidOperationException on an empty
        /// int?.
        /// </summary>
        public int? PersonId { get; set; }
        public string Interests { get; set; }
        public string PersonalWeb { get; set; }
        public string Narrative { get; set; }
        public string Education { get; set; }
        public string OfficeHours { get; set; }
        public string OnLeave { get; set; }
        public string GoogleScholar { get; set; }
        public bool? IsPhotoPrivate { get; set; }
        /// <summary> A list of affiliation records. </summary>
        public IList<WebAffiliation> Affiliations { get; set; }
        /// <summary>
        /// Each link is serialized through WriteObjectValue, so the JSON shape of an item is
        /// decided outside this class.
        /// </summary>
        public IList<WebLink> WebLinks { get; set; }
        /// <summary>
        /// Written and read as a plain JSON array of Int32 numbers, in list order, with duplicates
        /// kept.
        /// </summary>
        public IList<int> ResearchTopics { get; set; }
        public IList<int> Courses { get; set; }
        public string Video { get; set; }

        /// <summary>
        /// Emits one JSON object whose keys follow declaration order, personId first and video
        /// last. For example, PersonId = 5 and Interests = "x" with the other scalars null give a
        /// scalar part of "personId":5,"interests":"x". No key appears for the null strings or for
        /// IsPhotoPrivate.
        /// </summary>
        void IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            // Value is read only inside this check, since calling it on a null int? would throw.
            if (Optional.IsDefined(PersonId))
            {
                writer.WritePropertyName("personId");
                writer.WriteNumberValue(PersonId.Value);
            }
            // Every string property follows the same shape. When Optional.IsDefined passes, a
            // non-null value is written as a JSON string; the else branch writes an explicit JSON
            // null under the same key.
            if (Optional.IsDefined(Interests))
            {
                if (Interests != null)
                {
                    writer.WritePropertyName("interests");
                    writer.WriteStringValue(Interests);
                }
                else
                {
                    writer.WriteNull("interests");
                }
            }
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
            if (Optional.IsDefined(Narrative))
            {
                if (Narrative != null)
                {
                    writer.WritePropertyName("narrative");
                    writer.WriteStringValue(Narrative);
                }
                else
                {
                    writer.WriteNull("narrative");
                }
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
            if (Optional.IsDefined(OfficeHours))
            {
                if (OfficeHours != null)
                {
                    writer.WritePropertyName("officeHours");
                    writer.WriteStringValue(OfficeHours);
                }
                else
                {
                    writer.WriteNull("officeHours");
                }
            }
            if (Optional.IsDefined(OnLeave))
            {
                if (OnLeave != null)
                {
                    writer.WritePropertyName("onLeave");
                    writer.WriteStringValue(OnLeave);
                }
                else
                {
                    writer.WriteNull("onLeave");
                }
            }
            if (Optional.IsDefined(GoogleScholar))
            {
                if (GoogleScholar != null)
                {
                    writer.WritePropertyName("googleScholar");
                    writer.WriteStringValue(GoogleScholar);
                }
                else
                {
                    writer.WriteNull("googleScholar");
                }
            }
            // A null IsPhotoPrivate is skipped entirely by this check, so the flag is written as
            // true or false only when it has a value.
            if (Optional.IsDefined(IsPhotoPrivate))
            {
                writer.WritePropertyName("isPhotoPrivate");
                writer.WriteBooleanValue(IsPhotoPrivate.Value);
            }
            // Lists use Optional.IsCollectionDefined instead of IsDefined. When that check passes,
            // a non-null list becomes a JSON array, with an empty list giving [], and a null list
            // becomes an explicit JSON null.
            if (Optional.IsCollectionDefined(Affiliations))
            {
                if (Affiliations != null)
                {
                    writer.WritePropertyName("affiliations");
                    writer.WriteStartArray();
                    foreach (var item in Affiliations)
                    {
                        // Each affiliation goes through WriteObjectValue, so its fields are
                        // written by its own serializer rather than here.
                        writer.WriteObjectValue(item);
                    }
                    writer.WriteEndArray();
                }
                else
                {
                    writer.WriteNull("affiliations");
                }
            }
            if (Optional.IsCollectionDefined(WebLinks))
            {
                if (WebLinks != null)
                {
                    writer.WritePropertyName("webLinks");
                    writer.WriteStartArray();
                    foreach (var item in WebLinks)
                    {
                        writer.WriteObjectValue(item);
                    }
                    writer.WriteEndArray();
                }
                else
                {
                    writer.WriteNull("webLinks");
                }
            }
            if (Optional.IsCollectionDefined(ResearchTopics))
            {
                if (ResearchTopics != null)
                {
                    writer.WritePropertyName("researchTopics");
                    writer.WriteStartArray();
                    foreach (var item in ResearchTopics)
                    {
                        // Values are written as bare JSON numbers in list order, so [3, 7] becomes
                        // "researchTopics":[3,7].
                        writer.WriteNumberValue(item);
                    }
                    writer.WriteEndArray();
                }
                else
                {
                    writer.WriteNull("researchTopics");
                }
            }
            if (Optional.IsCollectionDefined(Courses))
            {
                if (Courses != null)
                {
                    writer.WritePropertyName("courses");
                    writer.WriteStartArray();
                    foreach (var item in Courses)
                    {
                        writer.WriteNumberValue(item);
                    }
                    writer.WriteEndArray();
                }
                else
                {
                    writer.WriteNull("courses");
                }
            }
            if (Optional.IsDefined(Video))
            {
                if (Video != null)
                {
                    writer.WritePropertyName("video");
                    writer.WriteStringValue(Video);
                }
                else
                {
                    writer.WriteNull("video");
                }
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Rebuilds a profile from a JSON object. A JSON null root returns null, and any other
        /// non-object root makes EnumerateObject throw InvalidOperationException. Keys are matched
        /// case-sensitively through NameEquals, and unknown keys fall through the chain and are
        /// ignored. When a key repeats, the last occurrence wins, because each match overwrites its
        /// local.
        /// </summary>
        internal static WebProfile DeserializeWebProfile(JsonElement element)
        {
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            // Every local starts at default, so a key that never appears leaves its property null,
            // or an empty list once the fallbacks in the return are applied.
            int? personId = default;
            string interests = default;
            string personalWeb = default;
            string narrative = default;
            string education = default;
            string officeHours = default;
            string onLeave = default;
            string googleScholar = default;
            bool? isPhotoPrivate = default;
            IList<WebAffiliation> affiliations = default;
            IList<WebLink> webLinks = default;
            IList<int> researchTopics = default;
            IList<int> courses = default;
            string video = default;
            foreach (var property in element.EnumerateObject())
            {
                if (property.NameEquals("personId"))
                {
                    // A JSON null leaves personId null. A string or boolean makes GetInt32 throw
                    // InvalidOperationException, and a number with a fraction or outside the Int32
                    // range makes it throw FormatException.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    personId = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("interests"))
                {
                    // For string keys, a JSON null and a missing key both end as a null property.
                    // Any other non-string value makes GetString throw InvalidOperationException.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        interests = null;
                        continue;
                    }
                    interests = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("personalWeb"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        personalWeb = null;
                        continue;
                    }
                    personalWeb = property.Value.GetString();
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
                if (property.NameEquals("isPhotoPrivate"))
                {
                    // Only true or false are accepted here. A value such as "true" in quotes or 1
                    // makes GetBoolean throw, while null keeps the flag null.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    isPhotoPrivate = property.Value.GetBoolean();
                    continue;
                }
                if (property.NameEquals("affiliations"))
                {
                    // A null affiliations value is treated like a missing key and becomes an empty
                    // list at the return. A non-array value makes EnumerateArray throw.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // A fresh list is built for each occurrence, so a repeated affiliations key
                    // replaces the earlier list instead of appending to it.
                    List<WebAffiliation> array = new List<WebAffiliation>();
                    foreach (var item in property.Value.EnumerateArray())
                    {
                        array.Add(WebAffiliation.DeserializeWebAffiliation(item));
                    }
                    affiliations = array;
                    continue;
                }
                if (property.NameEquals("webLinks"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    List<WebLink> array = new List<WebLink>();
                    foreach (var item in property.Value.EnumerateArray())
                    {
                        array.Add(WebLink.DeserializeWebLink(item));
                    }
                    webLinks = array;
                    continue;
                }
                if (property.NameEquals("researchTopics"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    List<int> array = new List<int>();
                    foreach (var item in property.Value.EnumerateArray())
                    {
                        // Every element must be a JSON number that fits in Int32. For example,
                        // [3,7] gives [3, 7], while [3,null] throws at the null element.
                        array.Add(item.GetInt32());
                    }
                    researchTopics = array;
                    continue;
                }
                if (property.NameEquals("courses"))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    List<int> array = new List<int>();
                    foreach (var item in property.Value.EnumerateArray())
                    {
                        array.Add(item.GetInt32());
                    }
                    courses = array;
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
            }
            // The ?? fallbacks give missing or null list keys an empty ChangeTrackingList,
            // matching the public constructor. For example, {"personId":42} yields PersonId 42,
            // every string null, IsPhotoPrivate null and four empty lists.
            return new WebProfile(
                personId,
                interests,
                personalWeb,
                narrative,
                education,
                officeHours,
                onLeave,
                googleScholar,
                isPhotoPrivate,
                affiliations ?? new ChangeTrackingList<WebAffiliation>(),
                webLinks ?? new ChangeTrackingList<WebLink>(),
                researchTopics ?? new ChangeTrackingList<int>(),
                courses ?? new ChangeTrackingList<int>(),
                video);
        }
    }
}
