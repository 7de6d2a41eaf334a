#nullable disable
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garrolix.Instruction.Client
{
    /// <summary> Model factory for models. </summary>
    public static class GarrolixInstructionClientModelFactory
    {
        /// <summary> Initializes a new instance of <see cref="Garrolix.Instruction.Client.CourseFullDetail"/>. </summary>
        /// <param name="id">The CLAS Course Identifier (CIR ID) for the course.</param>
        /// <param name="courseNumber">The Course Title for the course as defined in CLAS Course Information Request Submission Service.</param>
        /// <param name="title"> The title of the course. </param>
        /// <param name="description"> The new course description that will appear in the Guide and Registration. </param>
        /// <param name="crosslistings"> The Authorized Cross-listings within a subject, as identified in CLASS, that are within the course level. </param>
        /// <param name="credits"> The number of credits that may be earned for the course. </param>
        /// <param name="preRequisites"> The requirements that must be met before a student can enroll in the course. </param>
        /// <param name="generalEducation"> The designation of all General Education attributes for Undergraduate GE and Graduate GE.</param>
        /// <param name="breadth"> A breadth attribute designates a course that covers a sufficiently broad subject area that no student should have difficulty understanding without special preparation.</param>
        /// <param name="level"> The level of the course. </param>
        /// <param name="lsCreditType"> The requested teaching credit type of the course. </param>
        /// <param name="isActive"> The flag indicating whether the course should be displayed for LS students and staff. This flag also indicates ORMS should display the course for selection. </param>
        /// <param name="offerings"> The Offered </param>
        /// <param name="courseNumberAndTitle"> The course number and title, in the format: .00[course_number] [title] capped to a max of 40 characters. (defaults to empty string.) </param>
        /// <returns> A new <see cref="Garrolix.Instruction.Client.CourseFullDetail"/> instance for mocking. </returns>
        public static CourseFullDetail CourseFullDetail(int? id = null, int? courseNumber = null, string title = null, string description = null, string crosslistings = null, string credits = null, string preRequisites = null, string generalEducation = null, string breadth = null, string level = null, string lsCreditType = null, bool? isActive = null, IEnumerable<CourseOffered> offerings = null, string courseNumberAndTitle = null)
        {
            // A null offerings argument becomes an empty list, so the built record never holds a
            // null collection; the later null check therefore never applies.
            offerings ??= new List<CourseOffered>();

            // Arguments go to the constructor in its positional order; reordering either side
            // silently swaps same-typed values such as the string fields.
            return new CourseFullDetail(
                id,
                courseNumber,
                title,
                description,
                crosslistings,
                credits,
                preRequisites,
                generalEducation,
                breadth,
                level,
                lsCreditType,
                isActive,
                offerings?.ToList(),
                courseNumberAndTitle);
        }

        /// <summary> Initializes a new instance of <see cref="Garrolix.Instruction.Client.CourseOffered"/>. </summary>
        /// <param name="description"> Will return a short description if requested semester is in the past by the flag current=false parameter in API call. </param>
        /// <param name="id"> The instruction course ID relative to the current term for the course. </param>
        /// <param name="timeTable"> The CLAS calendar time table for the course. </param>
        /// <param name="semester"> A semester parsed from the term code. </param>
        /// <returns> A new <see cref="Garrolix.Instruction.Client.CourseOffered"/> instance for mocking. </returns>
        public static CourseOffered CourseOffered(string description = null, int? id = null, string timeTable = null, TermSemester? semester = null)
        {
            // Every argument may be null, and nothing is checked or defaulted, so the record holds
            // exactly what the test passes.
            return new CourseOffered(
                description,
                id,
                timeTable,
                semester);
        }

        /// <summary> Initializes a new instance of <see cref="Garrolix.Instruction.Client.CourseNumberTitle"/>. </summary>
        /// <param name="id"> The instruction course ID relative to the current term for the course. </param>
        /// <param name="courseNumber"> The Course Title for the course as defined in CLAS Course Information Request Submission Service. </param>
        /// <param name="title"> The title of the course. </param>
        /// <param name="offered"> The Offered </param>
        /// <returns> A new <see cref="Garrolix.Instruction.Client.CourseNumberTitle"/> instance for mocking. </returns>
        public static CourseNumberTitle CourseNumberTitle(int? id = null, int? courseNumber = null, string title = null, IEnumerable<TermSemester> offered = null)
        {
            // A null offered argument becomes an empty list, so the record holds an empty
            // collection rather than null.
            offered ??= new List<TermSemester>();

            // ToList copies the sequence, so changing the caller's collection afterwards does not
            // affect the record.
            return new CourseNumberTitle(id, courseNumber, title, offered?.ToList());
        }

        /// <summary> Initializes a new instance of <see cref="Garrolix.Instruction.Client.Syllabus"/>. </summary>
        /// <param name="instructor"> The Instructor's full name. </param>
        /// <param name="termCode"> The term code. </param>
        /// <param name="mimeType"> The file mime type. </param>
        /// <param name="uri"> The file Uri. </param>
        /// <param name="added"> The datetime the syllabus was added. </param>
        /// <returns> A new <see cref="Garrolix.Instruction.Client.Syllabus"/> instance for mocking. </returns>
        public static Syllabus Syllabus(string instructor = null, string termCode = null, string mimeType = null, System.Uri uri = null, System.DateTimeOffset? added = null)
        {
            // No values are checked; a null uri or added date is stored as given.
            return new Syllabus(
                instructor,
                termCode,
                mimeType,
                uri,
                added);
        }

        /// <summary> Initializes a new instance of <see cref="Garrolix.Instruction.Client.SyllabusFileAndCourse"/>. </summary>
        /// <param name="id"> The syllabus file ID. </param>
        /// <param name="courseID"> The instruction course ID. </param>
        /// <param name="courseNumber"> The course number. </param>
        /// <param name="courseTitle"> The course title. </param>
        /// <param name="instructor"> The Instructor's full name. </param>
        /// <param name="termCode"> The term code. </param>
        /// <param name="term"> The term code description </param>
        /// <param name="mimeType"> The Syllabus Mime Type. </param>
        /// <param name="uri"> The Syllabus file URI. </param>
        /// <param name="added"> The datetime the syllabus was added. </param>
        /// <returns> A new <see cref="Garrolix.Instruction.Client.SyllabusFileAndCourse"/> instance for mocking. </returns>
        public static SyllabusFileAndCourse SyllabusFileAndCourse(int? id = null, int? courseID = null, int? courseNumber = null, string courseTitle = null, string instructor = null, string termCode = null, string term = null, string mimeType = null, System.Uri uri = null, System.DateTimeOffset? added = null)
        {
            // Positional arguments must stay in constructor order; id, courseID and courseNumber
            // are all nullable ints and would swap without error.
            return new SyllabusFileAndCourse(
                id,
                courseID,
                courseNumber,
                courseTitle,
                instructor,
                termCode,
                term,
                mimeType,
                uri,
                added);
        }

        /// <summary> Initializes a new instance of <see cref="Garrolix.Instruction.Client.InstructionTerm"/>. </summary>
        /// <param name="id"> The instruction term ID for the term. </param>
        /// <param name="termCode"> The term code. </param>
        /// <param name="description"> A variable format string with the term semester, and Date parsed from the term code. </param>
        /// <param name="beginDate"> The term begin date. </param>
        /// <param name="endDate"> The term end date. </param>
        /// <param name="shortDescription"> A fixed format descrption with term semester in upper-case, four digit year, and exact six-character term code. </param>
        /// <param name="semester"> A semester parsed from the term code. </param>
        /// <returns> A new <see cref="Garrolix.Instruction.Client.InstructionTerm"/> instance for mocking. </returns>
        public static InstructionTerm InstructionTerm(int? id = null, string termCode = null, string description = null, System.DateTimeOffset? beginDate = null, System.DateTimeOffset? endDate = null, string shortDescription = null, TermSemester? semester = null)
        {
            // No values are checked, so a test can build a term whose begin date falls after its
            // end date or whose term code is null; a null code still yields a TermCache key of
            // "TermCache-".
            return new InstructionTerm(
                id,
                termCode,
                description,
                beginDate,
                endDate,
                shortDescription,
                semester);
        }
    }
}
