using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using GARROLIX.Instruction.Client.Models;

namespace GARROLIX.Instruction.Client
{
  /// <summary>
  /// Each method pair is a thin wrapper over the matching ITerms WithHttpMessages call; the
  /// synchronous form blocks on the async one, and the async form returns only the deserialized
  /// body.
  /// </summary>
  public static class TermsExtensions
  {
    /// <summary>
    /// Retrieves a list of available term codes within two years from the
    /// current date.
    /// </summary>
    ///  <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    public static IList<InstructionTerm> GetTwoYears(this ITerms operations)
    {
      // Blocking with GetAwaiter().GetResult() rethrows the original exception rather than an
      // AggregateException, but can deadlock on a thread with a single-threaded synchronization
      // context.
      return operations.GetTwoYearsAsync().GetAwaiter().GetResult();
    } // GetTwoYears

    /// <summary>
    /// Retrieves a list of available term codes within two years from the
    /// current date.
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<IList<InstructionTerm>> GetTwoYearsAsync(this ITerms operations, CancellationToken cancellationToken = default(CancellationToken))
    {
      // The using block disposes the HTTP response wrapper once the body has been read, so the
      // returned list must not depend on the response staying open.
      using (var _result = await operations.GetTwoYearsWithHttpMessagesAsync(cancellationToken: cancellationToken).ConfigureAwait(false))
      {
        // The body is whatever the service deserialized and may be null; no check is made here.
        return _result.Body;
      }
    } // GetTwoYearsAsync


    /// <summary>
    /// Gets the term for the specified date falls into.
    /// </summary>
    /// <remarks>
    /// Gets the term for the specified date falls into. If date is not
    /// specified the current system date is used.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='date'>
    /// Date for which the the term is needed
    /// </param>
    public static InstructionTerm GetByDate(this ITerms operations, System.DateTime? date = default(System.DateTime?))
    {
      // A null date is passed through as-is; per the remarks the service then uses its own current
      // date.
      return operations.GetByDateAsync(date).GetAwaiter().GetResult();
    } // GetByDate

    /// <summary>
    /// Gets the term for the specified date falls into.
    /// </summary>
    /// <remarks>
    /// Gets the term for the specified date falls into. If date is not
    /// specified the current system date is used.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='date'>
    /// Date for which the the term is needed
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<InstructionTerm> GetByDateAsync(this ITerms operations, System.DateTime? date = default(System.DateTime?), CancellationToken cancellationToken = default(CancellationToken))
    {
      // Disposing the response wrapper after reading Body releases the underlying HTTP message.
      using (var _result = await operations.GetByDateWithHttpMessagesAsync(date: date, cancellationToken: cancellationToken).ConfigureAwait(false))
      {
        return _result.Body;
      }
    } // GetByDateAsync


    /// <summary>
    /// Retrieves a list of terms for which there is course catalog or
    /// semester timetable information between the specified start and end
    /// dates.
    /// </summary>
    /// <remarks>
    /// Retrieves a list of terms for which there is course catalog or
    /// semester timetable information between the specified start and end
    /// date.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='start'>
    /// Start date
    /// </param>
    /// <param name='end'>
    /// End date
    /// </param>
    /// <param name='date'>
    /// Date to hightligh in the reponse
    /// </param>
    public static IList<InstructionTerm> GetByDateRange(this ITerms operations, System.DateTime? start = default(System.DateTime?), System.DateTime? end = default(System.DateTime?), System.DateTime? date = default(System.DateTime?))
    {
      // All three dates are optional and passed through unchecked, so a start later than end
      // reaches the service unchanged.
      return operations.GetByDateRangeAsync(start, end, date).GetAwaiter().GetResult();
    } // GetByDateRange

    /// <summary>
    /// Retrieves a list of terms for which there is course catalog or
    /// semester timetable information between the specified start and end
    /// dates.
    /// </summary>
    /// <remarks>
    /// Retrieves a list of terms for which there is course catalog or
    /// semester timetable information between the specified start and end
    /// date.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='start'>
    /// Start date
    /// </param>
    /// <param name='end'>
    /// End date
    /// </param>
    /// <param name='date'>
    /// Date to hightligh in the reponse
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<IList<InstructionTerm>> GetByDateRangeAsync(this ITerms operations, System.DateTime? start = default(System.DateTime?), System.DateTime? end = default(System.DateTime?), System.DateTime? date = default(System.DateTime?), CancellationToken cancellationToken = default(CancellationToken))
    {
      // The response wrapper is disposed as soon as Body is read.
      using (var _result = await operations.GetByDateRangeWithHttpMessagesAsync(start: start, end: end, date: date, cancellationToken: cancellationToken).ConfigureAwait(false))
      {
        return _result.Body;
      }
    } // GetByDateRangeAsync


    /// <summary>
    /// Gets the specifies term.
    /// </summary>
    /// <remarks>
    /// Gets the specifies term.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='termCode'>
    /// Term code. Must be 4 characters in length - RYYS where R is the
    /// century 0 for 1900 to 1999, 1 for 2000 to 2099; YY the last 2 digits
    /// of the 4-digit year; and S the semester as 2 for Fall, 4 for Spring
    /// and 6 for Summer.
    /// </param>
    public static InstructionTerm GetByTermCode(this ITerms operations, string termCode)
    {
      // The term code is not validated here; a malformed code is sent to the service as given.
      return operations.GetByTermCodeAsync(termCode).GetAwaiter().GetResult();
    } // GetByTermCode

    /// <summary>
    /// Gets the specifies term.
    /// </summary>
    /// <remarks>
    /// Gets the specifies term.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='termCode'>
    /// Term code. Must be 4 characters in length - RYYS where R is the
    /// century 0 for 1900 to 1999, 1 for 2000 to 2099; YY the last 2 digits
    /// of the 4-digit year; and S the semester as 2 for Fall, 4 for Spring
    /// and 6 for Summer.
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<InstructionTerm> GetByTermCodeAsync(this ITerms operations, string termCode, CancellationToken cancellationToken = default(CancellationToken))
    {
      // Body is returned after the response is disposed; any validation of termCode is left to the
      // generated operation or the service.
      using (var _result = await operations.GetByTermCodeWithHttpMessagesAsync(termCode: termCode, cancellationToken: cancellationToken).ConfigureAwait(false))
      {
        return _result.Body;
      }
    } // GetByTermCodeAsync


    /// <summary>
    /// Gets previous or next term code to the specifies term.
    /// </summary>
    /// <remarks>
    /// Returns the term code for the next term from the one specified. For
    /// example, if 267S is specified as the term parameter the next term
    /// returned is 268S.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='termCode'>
    /// Term code. Must be 4 characters in length - RYYS where R is the
    /// century 0 for 1900 to 1999, 1 for 2000 to 2099; YY the last 2 digits
    /// of the 4-digit year; and S the semester as 2 for Fall, 4 for Spring
    /// and 6 for Summer.
    /// </param>
    /// <param name='direction'>
    /// prev or next
    /// </param>
    public static InstructionTerm GetPreviousOrNext(this ITerms operations, string termCode, string direction)
    {
      // The direction string is sent as given, with no check that it is prev or next.
      return operations.GetPreviousOrNextAsync(termCode, direction).GetAwaiter().GetResult();
    } // GetPreviousOrNext

    /// <summary>
    /// Gets previous or next term code to the specifies term.
    /// </summary>
    /// <remarks>
    /// Returns the term code for the next term from the one specified. For
    /// example, if 267S is specified as the term parameter the next term
    /// returned is 268S.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='termCode'>
    /// Term code. Must be 4 characters in length - RYYS where R is the
    /// century 0 for 1900 to 1999, 1 for 2000 to 2099; YY the last 2 digits
    /// of the 4-digit year; and S the semester as 2 for Fall, 4 for Spring
    /// and 6 for Summer.
    /// </param>
    /// <param name='direction'>
    /// prev or next
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<InstructionTerm> GetPreviousOrNextAsync(this ITerms operations, string termCode, string direction, CancellationToken cancellationToken = default(CancellationToken))
    {
      // termCode and direction are forwarded unchanged; the service decides how to handle
      // unrecognized values.
      using (var _result = await operations.GetPreviousOrNextWithHttpMessagesAsync(termCode: termCode, direction: direction, cancellationToken: cancellationToken).ConfigureAwait(false))
      {
        return _result.Body;
      }
    } // GetPreviousOrNextAsync


    /// <summary>
    /// Gets the specified term by semester (either Fall or Spring).
    /// </summary>
    /// <remarks>
    /// Gets the specified term by semester. Other valid parameters values are
    /// Summer and Winter.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='semester'>
    /// The semester
    /// </param>
    public static InstructionTerm GetBySemester(this ITerms operations, string semester)
    {
      // The semester name is sent as given; case handling is left to the service.
      return operations.GetBySemesterAsync(semester).GetAwaiter().GetResult();
    } // GetBySemester

    /// <summary>
    /// Gets the specified term by semester (either Fall or Spring).
    /// </summary>
    /// <remarks>
    /// Gets the specified term by semester. Other valid parameters values are
    /// Summer and Winter.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='semester'>
    /// The semester
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<InstructionTerm> GetBySemesterAsync(this ITerms operations, string semester, CancellationToken cancellationToken = default(CancellationToken))
    {
      // The response wrapper is disposed once Body has been read.
      using (var _result = await operations.GetBySemesterWithHttpMessagesAsync(semester: semester, cancellationToken: cancellationToken).ConfigureAwait(false))
      {
        return _result.Body;
      }
    } // GetBySemesterAsync


    /// <summary>
    /// This method is undocumented.
    /// </summary>
    /// <remarks>
    /// This method is undocumented.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='semester'>
    /// The semester
    /// </param>
    public static void GetSemester(this ITerms operations, string semester)
    {
      // The call returns nothing; it is made only for its effect or its exceptions.
      operations.GetSemesterAsync(semester).GetAwaiter().GetResult();
    } // GetSemester

    /// <summary>
    /// This method is undocumented.
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='semester'>
    /// The semester
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task GetSemesterAsync(this ITerms operations, string semester, CancellationToken cancellationToken = default(CancellationToken))
    {
      (await operations.GetSemesterWithHttpMessagesAsync(semester: semester, cancellationToken: cancellationToken).ConfigureAwait(false)).Dispose();
    } // GetSemesterAsync
  }
}
