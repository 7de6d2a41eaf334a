/*
 * Converts a flat record of 32 optional fields (two nullable integers and thirty strings) to and
 * from a JSON object with camel-case property names. Callers build a Graduate through the public
 * parameterless constructor and the setters. The Azure.Core IUtf8JsonSerializable.Write
 * implementation then streams it into a caller-owned Utf8JsonWriter as one object, skipping any
 * member that Optional.IsDefined does not accept. In the other direction, DeserializeGraduate
 * walks an already parsed JsonElement, collects each recognised property into a local, and passes
 * them all to the internal constructor in a single call. Both directions use the same 32 property
 * names, and the class keeps no state beyond its properties.
 */
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Directory.Client
{
    /// <summary>
    /// A mutable data holder in which every member is a public auto-property with no validation.
    /// Any mix of nulls and values is allowed, and the data is only shaped into JSON when Write
    /// runs.
    /// </summary>
    public class Graduate : IUtf8JsonSerializable
    {
        /// <summary>
        /// Leaves every property at its default: null for the thirty strings, and no value for Id
        /// and LevelId. Callers fill in what they need through the setters before serialising.
        /// </summary>
        public Graduate()
        {
        }

        /// <summary>
        /// DeserializeGraduate uses this to build its result in one step, after all JSON properties
        /// have been scanned. Arguments are assigned by position, so this parameter order must stay
        /// in step with the argument list in DeserializeGraduate's final return. If two adjacent
        /// strings were swapped in either place, the code would still compile and would silently
        /// move data between fields.
        /// </summary>
        internal Graduate(int? id, string firstName, string lastName, string middleName, int? levelId, string degree, string hometownCity, string hometownState, string message, string awards, string career, string personalStatement, string pvi, string bio, string listingTerm, string graduatingTerm, string degreeSecond, string certificateOne, string certificateTwo, string phdMajor, string phdMinor, string phdDissertation, string phdUndergrad, string uwScholarships, string otherScholarships, string uwGradSupport, string email, string linkedIn, string facebook, string twitter, string personalUrl, string anotherUrl)
        {
            Id = id;
            FirstName = firstName;
            LastName = lastName;
            MiddleName = middleName;
            LevelId = levelId;
            Degree = degree;
            HometownCity = hometownCity;
            HometownState = hometownState;
            Message = message;
            Awards = awards;
            Career = career;
            PersonalStatement = personalStatement;
            Pvi = pvi;
            Bio = bio;
            ListingTerm = listingTerm;
            GraduatingTerm = graduatingTerm;
            DegreeSecond = degreeSecond;
            CertificateOne = certificateOne;
            CertificateTwo = certificateTwo;
            PhdMajor = phdMajor;
            PhdMinor = phdMinor;
            PhdDissertation = phdDissertation;
            PhdUndergrad = phdUndergrad;
            UwScholarships = uwScholarships;
            OtherScholarships = otherScholarships;
            UwGradSupport = uwGradSupport;
            Email = email;
            LinkedIn = linkedIn;
            Facebook = facebook;
            Twitter = twitter;
            PersonalUrl = personalUrl;
            AnotherUrl = anotherUrl;
        }

        /// <summary>
        /// Nullable, so an absent id can be told apart from an id of zero. Write only emits it when
        /// Optional.IsDefined accepts it, and a JSON null on input leaves it without a value.
        /// </summary>
        public int? Id { get; set; }
        /// <summary>
        /// The string properties from here down all follow one pattern: null is a legal value, and
        /// Write turns it into either an omitted property or an explicit JSON null, depending on
        /// what Optional.IsDefined reports.
        /// </summary>
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        /// <summary>
        /// Nullable like Id and handled the same way in both directions: a JSON null leaves it
        /// without a value rather than setting it to zero.
        /// </summary>
        public int? LevelId { get; set; }
        public string Degree { get; set; }
        public string HometownCity { get; set; }
        public string HometownState { get; set; }
        public string Message { get; set; }
        public string Awards { get; set; }
        public string Career { get; set; }
        public string PersonalStatement { get; set; }
        public string Pvi { get; set; }
        public string Bio { get; set; }
        public string ListingTerm { get; set; }
        public string GraduatingTerm { get; set; }
        public string DegreeSecond { get; set; }
        public string CertificateOne { get; set; }
        public string CertificateTwo { get; set; }
        public string PhdMajor { get; set; }
        public string PhdMinor { get; set; }
        public string PhdDissertation { get; set; }
        public string PhdUndergrad { get; set; }
        public string UwScholarships { get; set; }
        public string OtherScholarships { get; set; }
        public string UwGradSupport { get; set; }
        /// <summary>
        /// No format rule is enforced on Email or on the link properties that follow. Any string,
        /// including an empty one, is stored as given and written out verbatim as a JSON string.
        /// </summary>
        public string Email { get; set; }
        public string LinkedIn { get; set; }
        public string Facebook { get; set; }
        public string Twitter { get; set; }
        public string PersonalUrl { get; set; }
        public string AnotherUrl { get; set; }

        /// <summary>
        /// Explicit interface implementation, so it can only be reached through an
        /// IUtf8JsonSerializable reference, not through a variable typed as Graduate. It writes
        /// exactly one JSON object, with properties in the fixed order of the checks below. The
        /// writer is left positioned after the closing brace, so a caller can embed this object
        /// inside a larger document it is writing.
        /// </summary>
        void IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            // Must be balanced by the WriteEndObject at the end. An exception thrown in between
            // leaves the caller's writer inside an unclosed object.
            writer.WriteStartObject();
            // Id.Value is only read inside this guard. Reading Value on an int? that has no value
            // throws InvalidOperationException, so this code relies on Optional.IsDefined
            // rejecting an empty Id. For example, Id = 42 writes "id":42 as a JSON number.
            if (Optional.IsDefined(Id))
            {
                writer.WritePropertyName("id"u8);
                writer.WriteNumberValue(Id.Value);
            }
            // First of the thirty string blocks, which share one shape. The outer check decides
            // whether the property appears at all, and the inner null test chooses between a
            // string value and an explicit null. With FirstName = "x", the output gains
            // "firstName":"x".
            if (Optional.IsDefined(FirstName))
            {
                // The else branch is reached only when Optional.IsDefined has accepted a null
                // FirstName. The output is then "firstName":null rather than a missing key, and a
                // consumer of the JSON can tell these two cases apart.
                if (FirstName != null)
                {
                    writer.WritePropertyName("firstName"u8);
                    writer.WriteStringValue(FirstName);
                }
                else
                {
                    // WriteNull takes the name as a string here, while the value branch uses a
                    // UTF-8 literal. Both produce the same JSON key, so a reader sees
                    // "firstName":null under the same name either way.
                    writer.WriteNull("firstName");
                }
            }
            if (Optional.IsDefined(LastName))
            {
                if (LastName != null)
                {
                    writer.WritePropertyName("lastName"u8);
                    writer.WriteStringValue(LastName);
                }
                else
                {
                    writer.WriteNull("lastName");
                }
            }
            if (Optional.IsDefined(MiddleName))
            {
                if (MiddleName != null)
                {
                    writer.WritePropertyName("middleName"u8);
                    writer.WriteStringValue(MiddleName);
                }
                else
                {
                    writer.WriteNull("middleName");
                }
            }
            // Same guard as Id: LevelId.Value would throw if the nullable had no value, so the
            // value is only read after Optional.IsDefined accepts it. LevelId = 3 writes
            // "levelId":3.
            if (Optional.IsDefined(LevelId))
            {
                writer.WritePropertyName("levelId"u8);
                writer.WriteNumberValue(LevelId.Value);
            }
            if (Optional.IsDefined(Degree))
            {
                if (Degree != null)
                {
                    writer.WritePropertyName("degree"u8);
                    writer.WriteStringValue(Degree);
                }
                else
                {
                    writer.WriteNull("degree");
                }
            }
            if (Optional.IsDefined(HometownCity))
            {
                if (HometownCity != null)
                {
                    writer.WritePropertyName("hometownCity"u8);
                    writer.WriteStringValue(HometownCity);
                }
                else
                {
                    writer.WriteNull("hometownCity");
                }
            }
            if (Optional.IsDefined(HometownState))
            {
                if (HometownState != null)
                {
                    writer.WritePropertyName("hometownState"u8);
                    writer.WriteStringValue(HometownState);
                }
                else
                {
                    writer.WriteNull("hometownState");
                }
            }
            if (Optional.IsDefined(Message))
            {
                if (Message != null)
                {
                    writer.WritePropertyName("message"u8);
                    writer.WriteStringValue(Message);
                }
                else
                {
                    writer.WriteNull("message");
                }
            }
            if (Optional.IsDefined(Awards))
            {
                if (Awards != null)
                {
                    writer.WritePropertyName("awards"u8);
                    writer.WriteStringValue(Awards);
                }
                else
                {
                    writer.WriteNull("awards");
                }
            }
            if (Optional.IsDefined(Career))
            {
                if (Career != null)
                {
                    writer.WritePropertyName("career"u8);
                    writer.WriteStringValue(Career);
                }
                else
                {
                    writer.WriteNull("career");
                }
            }
            if (Optional.IsDefined(PersonalStatement))
            {
                if (PersonalStatement != null)
                {
                    writer.WritePropertyName("personalStatement"u8);
                    writer.WriteStringValue(PersonalStatement);
                }
                else
                {
                    writer.WriteNull("personalStatement");
                }
            }
            if (Optional.IsDefined(Pvi))
            {
                if (Pvi != null)
                {
                    writer.WritePropertyName("pvi"u8);
                    writer.WriteStringValue(Pvi);
                }
                else
                {
                    writer.WriteNull("pvi");
                }
            }
            if (Optional.IsDefined(Bio))
            {
                if (Bio != null)
                {
                    writer.WritePropertyName("bio"u8);
                    writer.WriteStringValue(Bio);
                }
                else
                {
                    writer.WriteNull("bio");
                }
            }
            if (Optional.IsDefined(ListingTerm))
            {
                if (ListingTerm != null)
                {
                    writer.WritePropertyName("listingTerm"u8);
                    writer.WriteStringValue(ListingTerm);
                }
                else
                {
                    writer.WriteNull("listingTerm");
                }
            }
            if (Optional.IsDefined(GraduatingTerm))
            {
                if (GraduatingTerm != null)
                {
                    writer.WritePropertyName("graduatingTerm"u8);
                    writer.WriteStringValue(GraduatingTerm);
                }
                else
                {
                    writer.WriteNull("graduatingTerm");
                }
            }
            if (Optional.IsDefined(DegreeSecond))
            {
                if (DegreeSecond != null)
                {
                    writer.WritePropertyName("degreeSecond"u8);
                    writer.WriteStringValue(DegreeSecond);
                }
                else
                {
                    writer.WriteNull("degreeSecond");
                }
            }
            if (Optional.IsDefined(CertificateOne))
            {
                if (CertificateOne != null)
                {
                    writer.WritePropertyName("certificateOne"u8);
                    writer.WriteStringValue(CertificateOne);
                }
                else
                {
                    writer.WriteNull("certificateOne");
                }
            }
            if (Optional.IsDefined(CertificateTwo))
            {
                if (CertificateTwo != null)
                {
                    writer.WritePropertyName("certificateTwo"u8);
                    writer.WriteStringValue(CertificateTwo);
                }
                else
                {
                    writer.WriteNull("certificateTwo");
                }
            }
            if (Optional.IsDefined(PhdMajor))
            {
                if (PhdMajor != null)
                {
                    writer.WritePropertyName("phdMajor"u8);
                    writer.WriteStringValue(PhdMajor);
                }
                else
                {
                    writer.WriteNull("phdMajor");
                }
            }
            if (Optional.IsDefined(PhdMinor))
            {
                if (PhdMinor != null)
                {
                    writer.WritePropertyName("phdMinor"u8);
                    writer.WriteStringValue(PhdMinor);
                }
                else
                {
                    writer.WriteNull("phdMinor");
                }
            }
            if (Optional.IsDefined(PhdDissertation))
            {
                if (PhdDissertation != null)
                {
                    writer.WritePropertyName("phdDissertation"u8);
                    writer.WriteStringValue(PhdDissertation);
                }
                else
                {
                    writer.WriteNull("phdDissertation");
                }
            }
            if (Optional.IsDefined(PhdUndergrad))
            {
                if (PhdUndergrad != null)
                {
                    writer.WritePropertyName("phdUndergrad"u8);
                    writer.WriteStringValue(PhdUndergrad);
                }
                else
                {
                    writer.WriteNull("phdUndergrad");
                }
            }
            if (Optional.IsDefined(UwScholarships))
            {
                if (UwScholarships != null)
                {
                    writer.WritePropertyName("uwScholarships"u8);
                    writer.WriteStringValue(UwScholarships);
                }
                else
                {
                    writer.WriteNull("uwScholarships");
                }
            }
            if (Optional.IsDefined(OtherScholarships))
            {
                if (OtherScholarships != null)
                {
                    writer.WritePropertyName("otherScholarships"u8);
                    writer.WriteStringValue(OtherScholarships);
                }
                else
                {
                    writer.WriteNull("otherScholarships");
                }
            }
            if (Optional.IsDefined(UwGradSupport))
            {
                if (UwGradSupport != null)
                {
                    writer.WritePropertyName("uwGradSupport"u8);
                    writer.WriteStringValue(UwGradSupport);
                }
                else
                {
                    writer.WriteNull("uwGradSupport");
                }
            }
            if (Optional.IsDefined(Email))
            {
                if (Email != null)
                {
                    writer.WritePropertyName("email"u8);
                    writer.WriteStringValue(Email);
                }
                else
                {
                    writer.WriteNull("email");
                }
            }
            if (Optional.IsDefined(LinkedIn))
            {
                if (LinkedIn != null)
                {
                    writer.WritePropertyName("linkedIn"u8);
                    writer.WriteStringValue(LinkedIn);
                }
                else
                {
                    writer.WriteNull("linkedIn");
                }
            }
            if (Optional.IsDefined(Facebook))
            {
                if (Facebook != null)
                {
                    writer.WritePropertyName("facebook"u8);
                    writer.WriteStringValue(Facebook);
                }
                else
                {
                    writer.WriteNull("facebook");
                }
            }
            if (Optional.IsDefined(Twitter))
            {
                if (Twitter != null)
                {
                    writer.WritePropertyName("twitter"u8);
                    writer.WriteStringValue(Twitter);
                }
                else
                {
                    writer.WriteNull("twitter");
                }
            }
            if (Optional.IsDefined(PersonalUrl))
            {
                if (PersonalUrl != null)
                {
                    writer.WritePropertyName("personalUrl"u8);
                    writer.WriteStringValue(PersonalUrl);
                }
                else
                {
                    writer.WriteNull("personalUrl");
                }
            }
            // Last property block. A property added to the class also needs a block here and a
            // matching branch in DeserializeGraduate; otherwise it is dropped when the object is
            // written and read back.
            if (Optional.IsDefined(AnotherUrl))
            {
                if (AnotherUrl != null)
                {
                    writer.WritePropertyName("anotherUrl"u8);
                    writer.WriteStringValue(AnotherUrl);
                }
                else
                {
                    writer.WriteNull("anotherUrl");
                }
            }
            // Closes the object opened at the start. Every branch above writes a complete name and
            // value pair, so the writer is in a state where the object can be closed here.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Builds a Graduate from an already parsed JsonElement and is the counterpart of Write. A
        /// JSON null returns null rather than an empty object, so callers must handle a null
        /// result. Any element that is neither null nor an object makes EnumerateObject throw
        /// InvalidOperationException.
        /// </summary>
        internal static Graduate DeserializeGraduate(JsonElement element)
        {
            // A top-level JSON null yields no object at all. An empty object {} instead yields a
            // Graduate with every property unset.
            if (element.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            // Locals start at their defaults, so any property missing from the JSON ends up null,
            // or without a value, in the result. This matches what the public constructor would
            // give.
            int? id = default;
            string firstName = default;
            string lastName = default;
            string middleName = default;
            int? levelId = default;
            string degree = default;
            string hometownCity = default;
            string hometownState = default;
            string message = default;
            string awards = default;
            string career = default;
            string personalStatement = default;
            string pvi = default;
            string bio = default;
            string listingTerm = default;
            string graduatingTerm = default;
            string degreeSecond = default;
            string certificateOne = default;
            string certificateTwo = default;
            string phdMajor = default;
            string phdMinor = default;
            string phdDissertation = default;
            string phdUndergrad = default;
            string uwScholarships = default;
            string otherScholarships = default;
            string uwGradSupport = default;
            string email = default;
            string linkedIn = default;
            string facebook = default;
            string twitter = default;
            string personalUrl = default;
            string anotherUrl = default;
            // Properties are matched in whatever order the JSON lists them. A name that matches
            // none of the tests falls through all of them and is ignored. If a name repeats, each
            // match overwrites the local, so the last occurrence wins for strings:
            // {"bio":"a","bio":"b"} ends with Bio = "b".
            foreach (var property in element.EnumerateObject())
            {
                // NameEquals compares the raw UTF-8 name exactly, so matching is case-sensitive.
                // "Id" or "ID" is treated as an unknown property and skipped.
                if (property.NameEquals("id"u8))
                {
                    // A JSON null for id is skipped without touching the local, so it cannot clear
                    // an earlier value. {"id":5,"id":null} still yields Id = 5, whereas the string
                    // fields are reset to null in the same situation.
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // GetInt32 throws InvalidOperationException if the value is not a JSON number,
                    // and FormatException if it is a number that does not fit a 32-bit integer,
                    // such as 3000000000 or 1.5. The exception propagates out of this method and
                    // no Graduate is returned.
                    id = property.Value.GetInt32();
                    continue;
                }
                // String branches set the local to null explicitly on a JSON null, so a later null
                // overrides an earlier value: {"firstName":"x","firstName":null} ends with
                // FirstName null.
                if (property.NameEquals("firstName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        firstName = null;
                        continue;
                    }
                    // GetString throws InvalidOperationException when the value is a number,
                    // boolean, array or object. A type mismatch in any single string field
                    // therefore aborts the whole read.
                    firstName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("lastName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        lastName = null;
                        continue;
                    }
                    lastName = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("middleName"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        middleName = null;
                        continue;
                    }
                    middleName = property.Value.GetString();
                    continue;
                }
                // Handled like id: a null is skipped, leaving levelId without a value unless an
                // earlier occurrence in the same object already set it.
                if (property.NameEquals("levelId"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        continue;
                    }
                    // The same GetInt32 limits as for id apply, so an out-of-range or fractional
                    // levelId ends the read with an exception.
                    levelId = property.Value.GetInt32();
                    continue;
                }
                if (property.NameEquals("degree"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        degree = null;
                        continue;
                    }
                    degree = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("hometownCity"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        hometownCity = null;
                        continue;
                    }
                    hometownCity = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("hometownState"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        hometownState = null;
                        continue;
                    }
                    hometownState = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("message"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        message = null;
                        continue;
                    }
                    message = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("awards"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        awards = null;
                        continue;
                    }
                    awards = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("career"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        career = null;
                        continue;
                    }
                    career = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("personalStatement"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        personalStatement = null;
                        continue;
                    }
                    personalStatement = property.Value.GetString();
                    continue;
                }
                // Each remaining string branch repeats the firstName pattern under its own name.
                // The local assigned here must be the one passed at the matching position in the
                // constructor call at the end.
                if (property.NameEquals("pvi"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        pvi = null;
                        continue;
                    }
                    pvi = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("bio"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        bio = null;
                        continue;
                    }
                    bio = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("listingTerm"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        listingTerm = null;
                        continue;
                    }
                    listingTerm = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("graduatingTerm"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        graduatingTerm = null;
                        continue;
                    }
                    graduatingTerm = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("degreeSecond"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        degreeSecond = null;
                        continue;
                    }
                    degreeSecond = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("certificateOne"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        certificateOne = null;
                        continue;
                    }
                    certificateOne = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("certificateTwo"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        certificateTwo = null;
                        continue;
                    }
                    certificateTwo = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("phdMajor"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        phdMajor = null;
                        continue;
                    }
                    phdMajor = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("phdMinor"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        phdMinor = null;
                        continue;
                    }
                    phdMinor = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("phdDissertation"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        phdDissertation = null;
                        continue;
                    }
                    phdDissertation = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("phdUndergrad"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        phdUndergrad = null;
                        continue;
                    }
                    phdUndergrad = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("uwScholarships"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        uwScholarships = null;
                        continue;
                    }
                    uwScholarships = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("otherScholarships"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        otherScholarships = null;
                        continue;
                    }
                    otherScholarships = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("uwGradSupport"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        uwGradSupport = null;
                        continue;
                    }
                    uwGradSupport = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("email"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        email = null;
                        continue;
                    }
                    email = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("linkedIn"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        linkedIn = null;
                        continue;
                    }
                    linkedIn = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("facebook"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        facebook = null;
                        continue;
                    }
                    facebook = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("twitter"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        twitter = null;
                        continue;
                    }
                    twitter = property.Value.GetString();
                    continue;
                }
                if (property.NameEquals("personalUrl"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        personalUrl = null;
                        continue;
                    }
                    personalUrl = property.Value.GetString();
                    continue;
                }
                // Last recognised name. A property added to the class needs a branch like this
                // one, a local declared above and an argument in the constructor call below.
                if (property.NameEquals("anotherUrl"u8))
                {
                    if (property.Value.ValueKind == JsonValueKind.Null)
                    {
                        anotherUrl = null;
                        continue;
                    }
                    anotherUrl = property.Value.GetString();
                    continue;
                }
            }
            // Passes the locals by position, in the same order as the internal constructor's
            // parameters. Every property not seen in the JSON arrives here as its default, so a
            // partial object deserialises without error.
            return new Graduate(id, firstName, lastName, middleName, levelId, degree, hometownCity, hometownState, message, awards, career, personalStatement, pvi, bio, listingTerm, graduatingTerm, degreeSecond, certificateOne, certificateTwo, phdMajor, phdMinor, phdDissertation, phdUndergrad, uwScholarships, otherScholarships, uwGradSupport, email, linkedIn, facebook, twitter, personalUrl, anotherUrl);
        }
    }
}
