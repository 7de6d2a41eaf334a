using System;
using System.Linq;

namespace Garrolix.Instruction
{
  /// <summary>
  /// Member values match the last digit of a term code.
  /// </summary>
  public enum TermSemester
  {
    Unknown = 0,
    Fall = 2,
    Spring = 4,
    Summer = 6
  }

  public static class TermCodeUtility
  {

    /// <summary>
    /// Translate from GARROLIX API names to TermSemester
    /// </summary>
    /// <param name="semester">fall, spring, summer</param>
    /// <returns>TermSemester</returns>
    public static TermSemester Semester(string semester)
    {
      // A null semester throws a NullReferenceException here; any unrecognized name maps to
      // Unknown.
      switch (semester.ToUpper())
      {
        case "FALL":
          return TermSemester.Fall;
        case "SPRING":
          return TermSemester.Spring;
        case "SUMMER":
          return TermSemester.Summer;
        default:
          return TermSemester.Unknown;
      }
    }

    /// <summary>
    /// Return the semester portion of a term code
    /// </summary>
    /// <param name="termCode"></param>
    /// <returns>TermSemester</returns>
    public static TermSemester ExtractSemester(string termCode)
    {
      // make sure the term code is well formed, this will throw if validation fails
      ValidateTermCode(termCode);

      // The last character is the semester digit.
      string semesterDigit = termCode.Substring(termCode.Length - 1, 1);
      if (semesterDigit == "2" || semesterDigit == "4" || semesterDigit == "6")
      {
        return (TermSemester)Enum.ToObject(typeof(TermSemester), System.Convert.ToInt32(semesterDigit));
      }

      // This throw cannot be reached once validation has passed, since validation already requires
      // the last digit to be 2, 4 or 6.
      throw new Exception("An unknown error occured.");
    }

    /// <summary>
    /// Return the 4-digit year representation of the specified term code
    /// </summary>
    /// <param name="termCode">a term code defining an academic term in the format RYYS</param>
    /// <returns>int, 4-digit year</returns>
    public static int CalendarYear(string termCode)
    {
      // make sure the term code is well formed, this will throw if validation fails
      ValidateTermCode(termCode);

      // 3-digit year as 1XX, add 1900 to XX to get 20th/21st century year
      int calendarYear = 1900 + System.Convert.ToInt16(termCode.Substring(0, 3));

      // for Fall, subtract one from the 4-digit year
      if (ExtractSemester(termCode) == TermSemester.Fall)
      {
        // A Fall term code carries the following year, so 1142 gives 2014 - 1 = 2013.
        return calendarYear - 1;
      }
      else
      {
        // For example, 1144 gives 1900 + 114 = 2014.
        return calendarYear;
      }
    }

    /// <summary>
    /// Convert a 4-digit year (YYYY) to represent the 3-digit year (1XX) with leading zeroes as necessary
    /// </summary>
    /// <param name="year">4-digit year</param>
    /// <returns>string, three digit year</returns>
    public static string CenturyAndYear(int year)
    {
      // 3-digit year as 1XX, subtract 1900 from 20th/21st century to get XX in 3-digit string
      // e.g. 1999 to 099 or 2000 to 100
      return (year - 1900).ToString("000");
    }

    /// <summary>
    /// Create a term code based on the 4-digit year and TermSemester
    /// </summary>
    /// <param name="year">Four-digit year, e.g. 2013</param>
    /// <param name="semester">TermSemester value</param>
    /// <returns>Term code in the format RYYS</returns>
    public static string ConstructTermCode(int year, TermSemester semester)
    {
      // Fall is encoded with the year after, which mirrors CalendarYear: 2013 Fall gives 114
      // followed by 2, that is 1142.
      switch (semester)
      {
        case TermSemester.Unknown:
          // Unknown has no digit that could be encoded.
          throw new ArgumentOutOfRangeException(nameof(semester));
        case TermSemester.Fall:
          return $"{CenturyAndYear(year + 1)}{semester:d}";
        default:
          return $"{CenturyAndYear(year)}{semester:d}";
      }
    }

    /// <summary>
    /// Validate a given term code is in the format RYYS, where S is 2, 4 or 6.
    /// </summary>
    /// <param name="termCode">Value to test</param>
    /// <exception cref="System.Exception">Thrown when the termCode value is invalid.</exception>
    public static void ValidateTermCode(string termCode)
    {
      // Validate throws on a null code because it reads termCode.Length.
      var validationResult = TermCodeValidator.Validate(termCode);

      if (!validationResult.IsSuccess)
      {
        // All error messages are joined with carriage returns into a single exception.
        throw new Exception($"Supplied term code is not valid: {string.Join('\r', validationResult.Errors)}");
      }
    }

    /// <summary>
    /// Return the next term code from a given term code
    /// </summary>
    /// <param name="termCode">The term code for which you'd to get the next term code</param>
    /// <returns>The term code for the next term</returns>
    public static string NextTermCode(string termCode)
    {
      // ExtractSemester and CalendarYear validate the code again, so this check runs three times
      // per call.
      ValidateTermCode(termCode);

      TermSemester semester = ExtractSemester(termCode);
      var calendarYear = CalendarYear(termCode);

      switch (semester)
      {
        case TermSemester.Fall:
          // Fall 2013 (1142) leads to Spring 2014 (1144).
          return ConstructTermCode(calendarYear + 1, TermSemester.Spring);
        case TermSemester.Spring:
          return ConstructTermCode(calendarYear, TermSemester.Summer);
        case TermSemester.Summer:
          // Summer 2014 (1146) leads to Fall 2014, which is coded 1152.
          return ConstructTermCode(calendarYear, TermSemester.Fall);
        default:
          throw new Exception("Unable to find the next term for " + termCode);
      }
    }

    /// <summary>
    /// Return the previous term code for a given one
    /// </summary>
    /// <param name="termCode">The term code for which you'll want to get the previous one</param>
    /// <returns>The term code for the previous term</returns>
    public static string PreviousTermCode(string termCode)
    {
      ValidateTermCode(termCode);

      TermSemester semester = ExtractSemester(termCode);
      var calendarYear = CalendarYear(termCode);

      switch (semester)
      {
        case TermSemester.Summer:
          return ConstructTermCode(calendarYear, TermSemester.Spring);
        case TermSemester.Fall:
          return ConstructTermCode(calendarYear, TermSemester.Summer);
        case TermSemester.Spring:
          // Spring 2014 (1144) goes back to Fall 2013 (1142).
          return ConstructTermCode(calendarYear - 1, TermSemester.Fall);
        default:
          throw new Exception("Unable to find the previous term for " + termCode);
      }
    }
  }
}
