#nullable disable

using System;
using System.Collections.Generic;
using System.Linq;

namespace Garrolix.Directory.Client
{
    /// <summary> Model factory for read-only models. </summary>
    public static class GarrolixDirectoryClientModelFactory
    {
        /// <summary> Initializes a new instance of USStateBrief. </summary>
        /// <param name="id"> Gets the identifier. </param>
        /// <param name="name"> Gets the name of the state. </param>
        /// <param name="abbreviation"> Gets or sets the abbreviation. </param>
        /// <param name="fipSstate"> Gets or sets the FIP SSTATE. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.USStateBrief"/> instance for mocking. </returns>
        public static USStateBrief USStateBrief(int? id = null, string name = null, string abbreviation = null, string fipSstate = null)
        {
            // Every argument is optional and nullable, so a test can set only the fields it cares
            // about; the rest stay null.
            return new USStateBrief(id, name, abbreviation, fipSstate);
        }

        /// <summary> Initializes a new instance of CourseAssociatedInstructor. </summary>
        /// <param name="id"> The ID. </param>
        /// <param name="isPhotoPrivate"> Gets or sets whether or not the photo is private. </param>
        /// <param name="isEmailPrivate"> Gets or sets whether or not the email is private. </param>
        /// <param name="lastName"> The last name. </param>
        /// <param name="firstName"> The first name. </param>
        /// <param name="middleName"> The middle name. </param>
        /// <param name="displayName"> The display name. </param>
        /// <param name="netID"> The net ID. </param>
        /// <param name="email"> The email. </param>
        /// <param name="pvi"> The PVI. </param>
        /// <param name="photo"> The photo. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.CourseAssociatedInstructor"/> instance for mocking. </returns>
        public static CourseAssociatedInstructor CourseAssociatedInstructor(int? id = null, bool? isPhotoPrivate = null, bool? isEmailPrivate = null, string lastName = null, string firstName = null, string middleName = null, string displayName = null, string netID = null, string email = null, string pvi = null, HeadshotUriList photo = null)
        {
            // Passes values straight through without validation, so combinations the service would
            // never return, such as a private email together with an email value, can be built.
            return new CourseAssociatedInstructor(id, isPhotoPrivate, isEmailPrivate, lastName, firstName, middleName, displayName, netID, email, pvi, photo);
        }

        /// <summary> Initializes a new instance of HeadshotUriList. </summary>
        /// <param name="fullHd"> Gets the full hd. </param>
        /// <param name="retina"> Gets the retina. </param>
        /// <param name="desktop"> Gets the desktop. </param>
        /// <param name="tablet"> Gets the tablet. </param>
        /// <param name="hiResMobile"> Gets the hi res mobile. </param>
        /// <param name="mobile"> Gets the mobile. </param>
        /// <param name="original"> Gets the original. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.HeadshotUriList"/> instance for mocking. </returns>
        public static HeadshotUriList HeadshotUriList(Uri fullHd = null, Uri retina = null, Uri desktop = null, Uri tablet = null, Uri hiResMobile = null, Uri mobile = null, Uri original = null)
        {
            return new HeadshotUriList(fullHd, retina, desktop, tablet, hiResMobile, mobile, original);
        }

        /// <summary> Initializes a new instance of CV. </summary>
        /// <param name="mimeType"> Gets or sets the type of the mime. </param>
        /// <param name="uri"> Gets the uri. </param>
        /// <param name="added"> Gets or sets the added timedate. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.CV"/> instance for mocking. </returns>
        public static CV CV(string mimeType = null, Uri uri = null, DateTimeOffset? added = null)
        {
            return new CV(mimeType, uri, added);
        }

        /// <summary> Initializes a new instance of GraduateFullDetail. </summary>
        /// <param name="id"> Gets or sets the identifier. </param>
        /// <param name="firstName"> Gets or sets the first name. </param>
        /// <param name="lastName"> Gets or sets the last name. </param>
        /// <param name="middleName"> Gets or sets the middle name. </param>
        /// <param name="levelId"> Gets the level. </param>
        /// <param name="degree"> Gets or sets the degree. </param>
        /// <param name="hometownCity"> Gets or sets the hometown city. </param>
        /// <param name="hometownState"> Gets or sets the hometown state. </param>
        /// <param name="photoUrl"> Gets or sets the photo URL. </param>
        /// <param name="photoWidth"> Gets or sets the width of the photo. </param>
        /// <param name="photoHeight"> Gets or sets the height of the photo. </param>
        /// <param name="message"> Gets or sets the message. </param>
        /// <param name="awards"> Gets or sets the awards. </param>
        /// <param name="career"> Gets or sets the career. </param>
        /// <param name="personalStatement"> Gets or sets the personal statement. </param>
        /// <param name="pvi"> Gets or sets the PVI. </param>
        /// <param name="bio"> Gets or sets the bio. </param>
        /// <param name="listingTerm"> Gets or sets the listing term. </param>
        /// <param name="graduatingTerm"> Gets or sets the graduating term. </param>
        /// <param name="degreeSecond"> Gets or sets the second degree. </param>
        /// <param name="certificateOne"> Gets or sets the certificate one. </param>
        /// <param name="certificateTwo"> Gets or sets the certificate two. </param>
        /// <param name="phdMajor"> Gets or sets the PhD major. </param>
        /// <param name="phdMinor"> Gets or sets the PhD minor. </param>
        /// <param name="phdDissertation"> Gets or sets the PhD dissertation. </param>
        /// <param name="phdUndergrad"> Gets or sets the PhD undergrad. </param>
        /// <param name="phdAwards"> Gets or sets the PhD awards. </param>
        /// <param name="phdAdvisor"> Gets or sets the PhD advisor. </param>
        /// <param name="uwScholarships"> Gets or sets the university scholarships. </param>
        /// <param name="otherScholarships"> Gets or sets the other scholarships. </param>
        /// <param name="uwGradSupport"> Gets or sets the university grad support. </param>
        /// <param name="bsScholarships"> Gets or sets the BS scholarships. </param>
        /// <param name="email"> Gets or sets the email. </param>
        /// <param name="linkedIn"> Gets or sets the linked in. </param>
        /// <param name="facebook"> Gets or sets the facebook. </param>
        /// <param name="twitter"> Gets or sets the twitter. </param>
        /// <param name="personalUrl"> Gets or sets the personal URL. </param>
        /// <param name="anotherUrl"> Gets or sets the another URL. </param>
        /// <param name="levelDescription"> Gets the level description. </param>
        /// <param name="levelSortIndex"> Gets the level sort index. </param>
        /// <param name="slug"> Gets or sets the slug. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.GraduateFullDetail"/> instance for mocking. </returns>
        public static GraduateFullDetail GraduateFullDetail(int? id = null, string firstName = null, string lastName = null, string middleName = null, int? levelId = null, string degree = null, string hometownCity = null, string hometownState = null, string photoUrl = null, int? photoWidth = null, int? photoHeight = null, string message = null, string awards = null, string career = null, string personalStatement = null, string pvi = null, string bio = null, string listingTerm = null, string graduatingTerm = null, string degreeSecond = null, string certificateOne = null, string certificateTwo = null, string phdMajor = null, string phdMinor = null, string phdDissertation = null, string phdUndergrad = null, string phdAwards = null, string phdAdvisor = null, string uwScholarships = null, string otherScholarships = null, string uwGradSupport = null, string bsScholarships = null, string email = null, string linkedIn = null, string facebook = null, string twitter = null, string personalUrl = null, string anotherUrl = null, string levelDescription = null, int? levelSortIndex = null, string slug = null)
        {
            // This has 41 positional arguments, many of them adjacent strings. The order must
            // track the constructor's signature exactly, or values land in the wrong fields
            // without any compile error.
            return new GraduateFullDetail(id, firstName, lastName, middleName, levelId, degree, hometownCity, hometownState, photoUrl, photoWidth, photoHeight, message, awards, career, personalStatement, pvi, bio, listingTerm, graduatingTerm, degreeSecond, certificateOne, certificateTwo, phdMajor, phdMinor, phdDissertation, phdUndergrad, phdAwards, phdAdvisor, uwScholarships, otherScholarships, uwGradSupport, bsScholarships, email, linkedIn, facebook, twitter, personalUrl, anotherUrl, levelDescription, levelSortIndex, slug);
        }

        /// <summary> Initializes a new instance of Headshot. </summary>
        /// <param name="personID"> Gets or sets the person iD. </param>
        /// <param name="uri"> Gets or sets the URI. </param>
        /// <param name="mimeType"> Gets or sets the type of the mime. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.Headshot"/> instance for mocking. </returns>
        public static Headshot Headshot(int? personID = null, HeadshotUriList uri = null, string mimeType = null)
        {
            return new Headshot(personID, uri, mimeType);
        }

        /// <summary> Initializes a new instance of JobMarketGroup. </summary>
        /// <param name="id"> Gets or sets the identifier. </param>
        /// <param name="description"> Gets or sets the description. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.JobMarketGroup"/> instance for mocking. </returns>
        public static JobMarketGroup JobMarketGroup(int? id = null, string description = null)
        {
            return new JobMarketGroup(id, description);
        }

        /// <summary> Initializes a new instance of JobMarketPerson. </summary>
        /// <param name="id"> The ID. </param>
        /// <param name="isPhotoPrivate"> Gets or sets whether or not the photo is private. </param>
        /// <param name="isEmailPrivate"> Gets or sets whether or not the email is private. </param>
        /// <param name="lastName"> The last name. </param>
        /// <param name="firstName"> The first name. </param>
        /// <param name="middleName"> The middle name. </param>
        /// <param name="displayName"> The display name. </param>
        /// <param name="netID"> The net ID. </param>
        /// <param name="email"> The email. </param>
        /// <param name="pvi"> The PVI. </param>
        /// <param name="photo"> The photo. </param>
        /// <param name="fields"> Gets the fields. </param>
        /// <param name="jobMarketPaperTitle"> Gets the title of the job market paper. </param>
        /// <param name="jobMarketPaperLink"> Gets the job market paper link. </param>
        /// <param name="advisors"> Gets the advisors. </param>
        /// <param name="webGroup"> Gets or sets the web group. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.JobMarketPerson"/> instance for mocking. </returns>
        public static JobMarketPerson JobMarketPerson(int? id = null, bool? isPhotoPrivate = null, bool? isEmailPrivate = null, string lastName = null, string firstName = null, string middleName = null, string displayName = null, string netID = null, string email = null, string pvi = null, HeadshotUriList photo = null, string fields = null, string jobMarketPaperTitle = null, string jobMarketPaperLink = null, string advisors = null, string webGroup = null)
        {
            // The first eleven arguments are the person fields shared across the person models;
            // the job-market fields follow.
            return new JobMarketPerson(id, isPhotoPrivate, isEmailPrivate, lastName, firstName, middleName, displayName, netID, email, pvi, photo, fields, jobMarketPaperTitle, jobMarketPaperLink, advisors, webGroup);
        }

        /// <summary> Initializes a new instance of KioskPerson. </summary>
        /// <param name="id"> The ID. </param>
        /// <param name="isPhotoPrivate"> Gets or sets whether or not the photo is private. </param>
        /// <param name="isEmailPrivate"> Gets or sets whether or not the email is private. </param>
        /// <param name="lastName"> The last name. </param>
        /// <param name="firstName"> The first name. </param>
        /// <param name="middleName"> The middle name. </param>
        /// <param name="displayName"> The display name. </param>
        /// <param name="netID"> The net ID. </param>
        /// <param name="email"> The email. </param>
        /// <param name="pvi"> The PVI. </param>
        /// <param name="photo"> The photo. </param>
        /// <param name="title"> Gets or sets the title. </param>
        /// <param name="officePhone"> Gets or sets the office phone. </param>
        /// <param name="officeAddress"> Gets or sets the office address. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.KioskPerson"/> instance for mocking. </returns>
        public static KioskPerson KioskPerson(int? id = null, bool? isPhotoPrivate = null, bool? isEmailPrivate = null, string lastName = null, string firstName = null, string middleName = null, string displayName = null, string netID = null, string email = null, string pvi = null, HeadshotUriList photo = null, string title = null, string officePhone = null, DirectoryAddressDetail officeAddress = null)
        {
            // officeAddress here is a single DirectoryAddressDetail, unlike the collection used by
            // the listing models.
            return new KioskPerson(id, isPhotoPrivate, isEmailPrivate, lastName, firstName, middleName, displayName, netID, email, pvi, photo, title, officePhone, officeAddress);
        }

        /// <summary> Initializes a new instance of DirectoryAddressDetail. </summary>
        /// <param name="id"> The identifier. </param>
        /// <param name="addressLine1"> Gets or sets the address line1. </param>
        /// <param name="addressLine2"> Gets or sets the address line2. </param>
        /// <param name="city"> Gets or sets the city. </param>
        /// <param name="state"> Gets or sets the state. </param>
        /// <param name="zip"> Gets or sets the zip. </param>
        /// <param name="toAddressBlock"> Returns the address physical address like what is given to USPS. This will only include the available properties of NOT NULL for properties addressLine1, city, state, zip. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.DirectoryAddressDetail"/> instance for mocking. </returns>
        public static DirectoryAddressDetail DirectoryAddressDetail(int? id = null, string addressLine1 = null, string addressLine2 = null, string city = null, string state = null, string zip = null, string toAddressBlock = null)
        {
            // toAddressBlock is taken as given and is not computed from the other address parts,
            // so a test may set values that disagree with them.
            return new DirectoryAddressDetail(id, addressLine1, addressLine2, city, state, zip, toAddressBlock);
        }

        /// <summary> Initializes a new instance of DirectoryListing. </summary>
        /// <param name="id"> The ID. </param>
        /// <param name="isPhotoPrivate"> Gets or sets whether or not the photo is private. </param>
        /// <param name="isEmailPrivate"> Gets or sets whether or not the email is private. </param>
        /// <param name="lastName"> The last name. </param>
        /// <param name="firstName"> The first name. </param>
        /// <param name="middleName"> The middle name. </param>
        /// <param name="displayName"> The display name. </param>
        /// <param name="netID"> The net ID. </param>
        /// <param name="email"> The email. </param>
        /// <param name="pvi"> The PVI. </param>
        /// <param name="photo"> The photo. </param>
        /// <param name="interests"> Gets or sets the interests. </param>
        /// <param name="onLeave"> Gets or sets the name of the on leave. </param>
        /// <param name="officePhone"> Gets the the office phone number. </param>
        /// <param name="officeAddress"> Gets or sets the office address. </param>
        /// <param name="webGroup"> Gets or sets the web group. </param>
        /// <param name="title"> Gets or sets the title. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.DirectoryListing"/> instance for mocking. </returns>
        public static DirectoryListing DirectoryListing(int? id = null, bool? isPhotoPrivate = null, bool? isEmailPrivate = null, string lastName = null, string firstName = null, string middleName = null, string displayName = null, string netID = null, string email = null, string pvi = null, HeadshotUriList photo = null, string interests = null, string onLeave = null, IEnumerable<string> officePhone = null, IEnumerable<DirectoryAddressDetail> officeAddress = null, string webGroup = null, string title = null)
        {
            // A null collection argument becomes an empty list, so the model is always built with
            // a non-null, possibly empty, office phone collection; a test that leaves this out
            // sees zero entries rather than null.
            officePhone ??= new List<string>();
            // Same rule for office addresses: omitting the argument yields an empty list, never
            // null.
            officeAddress ??= new List<DirectoryAddressDetail>();

            // ToList copies the caller's sequence into a new list, so later changes to a
            // caller-owned List do not show up in the model, and a lazy sequence is enumerated
            // exactly once, here. The null-conditional is redundant after the defaults above but
            // harmless.
            return new DirectoryListing(id, isPhotoPrivate, isEmailPrivate, lastName, firstName, middleName, displayName, netID, email, pvi, photo, interests, onLeave, officePhone?.ToList(), officeAddress?.ToList(), webGroup, title);
        }

        /// <summary> Initializes a new instance of DirectoryListingPrivate. </summary>
        /// <param name="id"> The ID. </param>
        /// <param name="isPhotoPrivate"> Gets or sets whether or not the photo is private. </param>
        /// <param name="isEmailPrivate"> Gets or sets whether or not the email is private. </param>
        /// <param name="lastName"> The last name. </param>
        /// <param name="firstName"> The first name. </param>
        /// <param name="middleName"> The middle name. </param>
        /// <param name="displayName"> The display name. </param>
        /// <param name="netID"> The net ID. </param>
        /// <param name="email"> The email. </param>
        /// <param name="pvi"> The PVI. </param>
        /// <param name="photo"> The photo. </param>
        /// <param name="interests"> Gets or sets the interests. </param>
        /// <param name="onLeave"> Gets or sets the name of the on leave. </param>
        /// <param name="officePhone"> Gets the the office phone number. </param>
        /// <param name="officeAddress"> Gets or sets the office address. </param>
        /// <param name="webGroup"> Gets or sets the web group. </param>
        /// <param name="title"> Gets or sets the title. </param>
        /// <param name="mobilePhone"> Gets or sets the mobile phone. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.DirectoryListingPrivate"/> instance for mocking. </returns>
        public static DirectoryListingPrivate DirectoryListingPrivate(int? id = null, bool? isPhotoPrivate = null, bool? isEmailPrivate = null, string lastName = null, string firstName = null, string middleName = null, string displayName = null, string netID = null, string email = null, string pvi = null, HeadshotUriList photo = null, string interests = null, string onLeave = null, IEnumerable<string> officePhone = null, IEnumerable<DirectoryAddressDetail> officeAddress = null, string webGroup = null, string title = null, string mobilePhone = null)
        {
            // Null defaults to an empty list, as in DirectoryListing, so the private listing never
            // carries a null phone collection.
            officePhone ??= new List<string>();
            // Office addresses follow the same empty-not-null rule.
            officeAddress ??= new List<DirectoryAddressDetail>();

            // The sequences are snapshotted with ToList before construction. Argument order must
            // match the constructor's parameter order exactly, because several adjacent parameters
            // share the type string and a swap would still compile.
            return new DirectoryListingPrivate(id, isPhotoPrivate, isEmailPrivate, lastName, firstName, middleName, displayName, netID, email, pvi, photo, interests, onLeave, officePhone?.ToList(), officeAddress?.ToList(), webGroup, title, mobilePhone);
        }

        /// <summary> Initializes a new instance of DirectoryMedia. </summary>
        /// <param name="id"> The iD. </param>
        /// <param name="description"> The description. </param>
        /// <param name="sortIndex"> The sort index. </param>
        /// <param name="isActive"> Gets or sets whether the media type is active or not. </param>
        /// <param name="notes"> Gets or sets the notes. </param>
        /// <param name="bitwise"> Gets the bitwise metadata of the media type. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.DirectoryMedia"/> instance for mocking. </returns>
        public static DirectoryMedia DirectoryMedia(int? id = null, string description = null, int? sortIndex = null, bool? isActive = null, string notes = null, int? bitwise = null)
        {
            // bitwise is stored as a raw int and not interpreted here.
            return new DirectoryMedia(id, description, sortIndex, isActive, notes, bitwise);
        }

        /// <summary> Initializes a new instance of DirectoryPersonMedia. </summary>
        /// <param name="id"> The ID. </param>
        /// <param name="isPhotoPrivate"> Gets or sets whether or not the photo is private. </param>
        /// <param name="isEmailPrivate"> Gets or sets whether or not the email is private. </param>
        /// <param name="lastName"> The last name. </param>
        /// <param name="firstName"> The first name. </param>
        /// <param name="middleName"> The middle name. </param>
        /// <param name="displayName"> The display name. </param>
        /// <param name="netID"> The net ID. </param>
        /// <param name="email"> The email. </param>
        /// <param name="pvi"> The PVI. </param>
        /// <param name="photo"> The photo. </param>
        /// <param name="officeAddress"> Gets or sets the office address. </param>
        /// <param name="officePhone"> Gets or sets the office phone. </param>
        /// <param name="title"> Gets or sets the title. </param>
        /// <param name="media"> The media. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.DirectoryPersonMedia"/> instance for mocking. </returns>
        public static DirectoryPersonMedia DirectoryPersonMedia(int? id = null, bool? isPhotoPrivate = null, bool? isEmailPrivate = null, string lastName = null, string firstName = null, string middleName = null, string displayName = null, string netID = null, string email = null, string pvi = null, HeadshotUriList photo = null, string officeAddress = null, string officePhone = null, string title = null, IEnumerable<DirectoryMediaBrief> media = null)
        {
            // An omitted media argument gives an empty list, so consumers can enumerate media
            // without a null check.
            media ??= new List<DirectoryMediaBrief>();

            // The media sequence is copied here; a deferred query passed in is evaluated once, at
            // this point.
            return new DirectoryPersonMedia(id, isPhotoPrivate, isEmailPrivate, lastName, firstName, middleName, displayName, netID, email, pvi, photo, officeAddress, officePhone, title, media?.ToList());
        }

        /// <summary> Initializes a new instance of DirectoryMediaBrief. </summary>
        /// <param name="id"> The iD. </param>
        /// <param name="description"> The description. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.DirectoryMediaBrief"/> instance for mocking. </returns>
        public static DirectoryMediaBrief DirectoryMediaBrief(int? id = null, string description = null)
        {
            return new DirectoryMediaBrief(id, description);
        }

        /// <summary> Initializes a new instance of OperationalAreaListing. </summary>
        /// <param name="id"> The iD. </param>
        /// <param name="description"> The description. </param>
        /// <param name="sortIndex"> The sort index. </param>
        /// <param name="isActive"> Gets or sets whether or not the operational area is active. </param>
        /// <param name="people"> Gets the people. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.OperationalAreaListing"/> instance for mocking. </returns>
        public static OperationalAreaListing OperationalAreaListing(int? id = null, string description = null, int? sortIndex = null, bool? isActive = null, IEnumerable<WebPersonOperationalArea> people = null)
        {
            // An omitted people argument gives an empty list rather than null.
            people ??= new List<WebPersonOperationalArea>();

            // People are copied into a new list, so the area's membership is fixed when the model
            // is built.
            return new OperationalAreaListing(id, description, sortIndex, isActive, people?.ToList());
        }

        /// <summary> Initializes a new instance of WebPersonOperationalArea. </summary>
        /// <param name="id"> The ID. </param>
        /// <param name="isPhotoPrivate"> Gets or sets whether or not the photo is private. </param>
        /// <param name="isEmailPrivate"> Gets or sets whether or not the email is private. </param>
        /// <param name="lastName"> The last name. </param>
        /// <param name="firstName"> The first name. </param>
        /// <param name="middleName"> The middle name. </param>
        /// <param name="displayName"> The display name. </param>
        /// <param name="netID"> The net ID. </param>
        /// <param name="email"> The email. </param>
        /// <param name="pvi"> The PVI. </param>
        /// <param name="photo"> The photo. </param>
        /// <param name="officeAddress"> Gets or sets the office address. </param>
        /// <param name="officePhone"> Gets or sets the office phone. </param>
        /// <param name="responsibilities"> Gets or sets the responsibilities. </param>
        /// <param name="webGroup"> Gets or sets the web group. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.WebPersonOperationalArea"/> instance for mocking. </returns>
        public static WebPersonOperationalArea WebPersonOperationalArea(int? id = null, bool? isPhotoPrivate = null, bool? isEmailPrivate = null, string lastName = null, string firstName = null, string middleName = null, string displayName = null, string netID = null, string email = null, string pvi = null, HeadshotUriList photo = null, string officeAddress = null, string officePhone = null, string responsibilities = null, string webGroup = null)
        {
            return new WebPersonOperationalArea(id, isPhotoPrivate, isEmailPrivate, lastName, firstName, middleName, displayName, netID, email, pvi, photo, officeAddress, officePhone, responsibilities, webGroup);
        }

        /// <summary> Initializes a new instance of OperationalArea. </summary>
        /// <param name="id"> The iD. </param>
        /// <param name="description"> The description. </param>
        /// <param name="sortIndex"> The sort index. </param>
        /// <param name="isActive"> Gets or sets whether or not the operational area is active. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.OperationalArea"/> instance for mocking. </returns>
        public static OperationalArea OperationalArea(int? id = null, string description = null, int? sortIndex = null, bool? isActive = null)
        {
            return new OperationalArea(id, description, sortIndex, isActive);
        }

        /// <summary> Initializes a new instance of DirectoryPersonFullDetail. </summary>
        /// <param name="id"> The ID. </param>
        /// <param name="isPhotoPrivate"> Gets or sets whether or not the photo is private. </param>
        /// <param name="isEmailPrivate"> Gets or sets whether or not the email is private. </param>
        /// <param name="lastName"> The last name. </param>
        /// <param name="firstName"> The first name. </param>
        /// <param name="middleName"> The middle name. </param>
        /// <param name="displayName"> The display name. </param>
        /// <param name="netID"> The net ID. </param>
        /// <param name="email"> The email. </param>
        /// <param name="pvi"> The PVI. </param>
        /// <param name="photo"> The photo. </param>
        /// <param name="officePhone"> Gets the the office phone number. </param>
        /// <param name="officeAddress"> Gets or sets the office address. </param>
        /// <param name="webGroup"> Gets or sets the web group. </param>
        /// <param name="title"> Gets or sets the title. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.DirectoryPersonFullDetail"/> instance for mocking. </returns>
        public static DirectoryPersonFullDetail DirectoryPersonFullDetail(int? id = null, bool? isPhotoPrivate = null, bool? isEmailPrivate = null, string lastName = null, string firstName = null, string middleName = null, string displayName = null, string netID = null, string email = null, string pvi = null, HeadshotUriList photo = null, IEnumerable<string> officePhone = null, IEnumerable<DirectoryAddressDetail> officeAddress = null, string webGroup = null, string title = null)
        {
            // Office phones default to empty, never null, matching the other person models.
            officePhone ??= new List<string>();
            // Office addresses default to empty, never null.
            officeAddress ??= new List<DirectoryAddressDetail>();

            // Both collections are materialised here. The positional order mirrors the
            // constructor, so keep the two in step.
            return new DirectoryPersonFullDetail(id, isPhotoPrivate, isEmailPrivate, lastName, firstName, middleName, displayName, netID, email, pvi, photo, officePhone?.ToList(), officeAddress?.ToList(), webGroup, title);
        }

        /// <summary> Initializes a new instance of DirectoryPersonPrivate. </summary>
        /// <param name="id"> The ID. </param>
        /// <param name="isPhotoPrivate"> Gets or sets whether or not the photo is private. </param>
        /// <param name="isEmailPrivate"> Gets or sets whether or not the email is private. </param>
        /// <param name="lastName"> The last name. </param>
        /// <param name="firstName"> The first name. </param>
        /// <param name="middleName"> The middle name. </param>
        /// <param name="displayName"> The display name. </param>
        /// <param name="netID"> The net ID. </param>
        /// <param name="email"> The email. </param>
        /// <param name="pvi"> The PVI. </param>
        /// <param name="photo"> The photo. </param>
        /// <param name="officePhone"> Gets the the office phone number. </param>
        /// <param name="officeAddress"> Gets or sets the office address. </param>
        /// <param name="webGroup"> Gets or sets the web group. </param>
        /// <param name="title"> Gets or sets the title. </param>
        /// <param name="mobilePhone"> Gets or sets the mobile phone. </param>
        /// <param name="homeAddress"> Gets or sets the home address. </param>
        /// <param name="homePhone"> Gets the the home phone number. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.DirectoryPersonPrivate"/> instance for mocking. </returns>
        public static DirectoryPersonPrivate DirectoryPersonPrivate(int? id = null, bool? isPhotoPrivate = null, bool? isEmailPrivate = null, string lastName = null, string firstName = null, string middleName = null, string displayName = null, string netID = null, string email = null, string pvi = null, HeadshotUriList photo = null, IEnumerable<string> officePhone = null, IEnumerable<DirectoryAddressDetail> officeAddress = null, string webGroup = null, string title = null, string mobilePhone = null, DirectoryAddressDetail homeAddress = null, string homePhone = null)
        {
            // Office phones default to empty. Here homeAddress and homePhone are single values
            // with no default substitution, so they stay null when omitted.
            officePhone ??= new List<string>();
            // Office addresses default to empty, never null.
            officeAddress ??= new List<DirectoryAddressDetail>();

            // Collections are copied with ToList. Trailing arguments are mobilePhone, homeAddress
            // and homePhone, in that order.
            return new DirectoryPersonPrivate(id, isPhotoPrivate, isEmailPrivate, lastName, firstName, middleName, displayName, netID, email, pvi, photo, officePhone?.ToList(), officeAddress?.ToList(), webGroup, title, mobilePhone, homeAddress, homePhone);
        }

        /// <summary> Initializes a new instance of WordpressPerson. </summary>
        /// <param name="id"> The ID. </param>
        /// <param name="isPhotoPrivate"> Gets or sets whether or not the photo is private. </param>
        /// <param name="isEmailPrivate"> Gets or sets whether or not the email is private. </param>
        /// <param name="lastName"> The last name. </param>
        /// <param name="firstName"> The first name. </param>
        /// <param name="middleName"> The middle name. </param>
        /// <param name="displayName"> The display name. </param>
        /// <param name="netID"> The net ID. </param>
        /// <param name="email"> The email. </param>
        /// <param name="pvi"> The PVI. </param>
        /// <param name="photo"> The photo. </param>
        /// <param name="interests"> Gets or sets the interests. </param>
        /// <param name="onLeave"> Gets or sets the name of the on leave. </param>
        /// <param name="officePhone"> Gets the the office phone number. </param>
        /// <param name="officeAddress"> Gets or sets the office address. </param>
        /// <param name="webGroup"> Gets or sets the web group. </param>
        /// <param name="title"> Gets or sets the title. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.WordpressPerson"/> instance for mocking. </returns>
        public static WordpressPerson WordpressPerson(int? id = null, bool? isPhotoPrivate = null, bool? isEmailPrivate = null, string lastName = null, string firstName = null, string middleName = null, string displayName = null, string netID = null, string email = null, string pvi = null, HeadshotUriList photo = null, string interests = null, string onLeave = null, IEnumerable<string> officePhone = null, IEnumerable<DirectoryAddressDetail> officeAddress = null, string webGroup = null, string title = null)
        {
            // The same null-to-empty rule as DirectoryListing, which takes an identical parameter
            // list.
            officePhone ??= new List<string>();
            // Office addresses default to an empty list.
            officeAddress ??= new List<DirectoryAddressDetail>();

            // Sequences are copied here, so the model does not alias the caller's collections.
            return new WordpressPerson(id, isPhotoPrivate, isEmailPrivate, lastName, firstName, middleName, displayName, netID, email, pvi, photo, interests, onLeave, officePhone?.ToList(), officeAddress?.ToList(), webGroup, title);
        }

        /// <summary> Initializes a new instance of PersonSyncResult. </summary>
        /// <param name="elapsedTime"> The elapsed time. </param>
        /// <param name="newPersonsCreated"> The new persons created. </param>
        /// <param name="updatedPersons"> The updated persons. </param>
        /// <param name="deletedPersons"> The deleted persons. </param>
        /// <param name="errors"> The errors. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.PersonSyncResult"/> instance for mocking. </returns>
        public static PersonSyncResult PersonSyncResult(long? elapsedTime = null, int? newPersonsCreated = null, int? updatedPersons = null, int? deletedPersons = null, int? errors = null)
        {
            // Counts and elapsed time are passed through as is; no totals are cross-checked.
            return new PersonSyncResult(elapsedTime, newPersonsCreated, updatedPersons, deletedPersons, errors);
        }

        /// <summary> Initializes a new instance of WebGroup. </summary>
        /// <param name="id"> Gets the iD. </param>
        /// <param name="description"> Gets the description. </param>
        /// <param name="isActive"> Gets whether or not this group is currently active. </param>
        /// <param name="sortIndex"> Gets the display order. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.WebGroup"/> instance for mocking. </returns>
        public static WebGroup WebGroup(int? id = null, string description = null, bool? isActive = null, int? sortIndex = null)
        {
            return new WebGroup(id, description, isActive, sortIndex);
        }

        /// <summary> Initializes a new instance of WebProfileDetail. </summary>
        /// <param name="personID"> Gets the person ID. </param>
        /// <param name="hasCV"> Gets whether or not the person has a CV. </param>
        /// <param name="cvUri"> Gets the cv URI. </param>
        /// <param name="personalWebsite"> Gets the personal website. </param>
        /// <param name="googleScholar"> Gets the google scholar. </param>
        /// <param name="courses"> Gets the courses. </param>
        /// <param name="links"> Gets the web links. </param>
        /// <param name="affiliations"> Gets the affiliations. </param>
        /// <param name="education"> Gets the education. </param>
        /// <param name="interests"> Gets the interests. </param>
        /// <param name="officeHours"> Gets the office hours. </param>
        /// <param name="narrative"> Gets the narrative as HTML. </param>
        /// <param name="video"> Gets the video as HTML. </param>
        /// <param name="onLeave"> Gets the name of the on leave. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.WebProfileDetail"/> instance for mocking. </returns>
        public static WebProfileDetail WebProfileDetail(int? personID = null, bool? hasCV = null, Uri cvUri = null, string personalWebsite = null, string googleScholar = null, IEnumerable<CourseNumberTitle> courses = null, IEnumerable<WebLinkDetail> links = null, IEnumerable<Affiliation> affiliations = null, string education = null, string interests = null, string officeHours = null, string narrative = null, string video = null, string onLeave = null)
        {
            // Each of the three collections defaults to empty independently, so a profile built
            // with no arguments has three empty lists, not nulls.
            courses ??= new List<CourseNumberTitle>();
            links ??= new List<WebLinkDetail>();
            affiliations ??= new List<Affiliation>();

            // All three collections are snapshotted with ToList. Scalar values, including null,
            // pass through unchanged.
            return new WebProfileDetail(personID, hasCV, cvUri, personalWebsite, googleScholar, courses?.ToList(), links?.ToList(), affiliations?.ToList(), education, interests, officeHours, narrative, video, onLeave);
        }

        /// <summary> Initializes a new instance of CourseNumberTitle. </summary>
        /// <param name="id"> Gets the id. </param>
        /// <param name="courseNumber"> Gets the course number. </param>
        /// <param name="title"> Gets the title. </param>
        /// <param name="offered"> Gets the offerings. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.CourseNumberTitle"/> instance for mocking. </returns>
        public static CourseNumberTitle CourseNumberTitle(int? id = null, int? courseNumber = null, string title = null, IEnumerable<object> offered = null)
        {
            // Offerings are typed as object, so any element type is accepted and nothing is
            // checked here. Null becomes an empty list.
            offered ??= new List<object>();

            // Offerings are copied into a new list before construction.
            return new CourseNumberTitle(id, courseNumber, title, offered?.ToList());
        }

        /// <summary> Initializes a new instance of WebLinkDetail. </summary>
        /// <param name="id"> Gets the id. </param>
        /// <param name="linkText"> Gets the link's display text. </param>
        /// <param name="link"> Gets the link. </param>
        /// <param name="sortIndex"> Gets the sort index. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.WebLinkDetail"/> instance for mocking. </returns>
        public static WebLinkDetail WebLinkDetail(int? id = null, string linkText = null, string link = null, int? sortIndex = null)
        {
            return new WebLinkDetail(id, linkText, link, sortIndex);
        }

        /// <summary> Initializes a new instance of Affiliation. </summary>
        /// <param name="id"> Gets the id. </param>
        /// <param name="title"> Gets the title. </param>
        /// <param name="organization"> Gets the organization. </param>
        /// <param name="link"> Gets the link. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.Affiliation"/> instance for mocking. </returns>
        public static Affiliation Affiliation(int? id = null, string title = null, string organization = null, string link = null)
        {
            return new Affiliation(id, title, organization, link);
        }

        /// <summary> Initializes a new instance of WebProfileGraduateStudentDetail. </summary>
        /// <param name="hasCV"> Indicate whether or not the person has a CV. </param>
        /// <param name="cvUri"> The cv URI. </param>
        /// <param name="personalWebsite"> Gets or sets the personal website. </param>
        /// <param name="education"> Gets or sets the education. </param>
        /// <param name="degree"> Gets or sets the degree. </param>
        /// <param name="advisors"> Gets the advisors. </param>
        /// <param name="jobMarketPaperTitle"> Gets the title of the job market paper. </param>
        /// <param name="jobMarketPaperLink"> Gets the job market paper link. </param>
        /// <returns> A new <see cref="Garrolix.Directory.Client.WebProfileGraduateStudentDetail"/> instance for mocking. </returns>
        public static WebProfileGraduateStudentDetail WebProfileGraduateStudentDetail(bool? hasCV = null, Uri cvUri = null, string personalWebsite = null, string education = null, string degree = null, string advisors = null, string jobMarketPaperTitle = null, string jobMarketPaperLink = null)
        {
            return new WebProfileGraduateStudentDetail(hasCV, cvUri, personalWebsite, education, degree, advisors, jobMarketPaperTitle, jobMarketPaperLink);
        }
    }
}
