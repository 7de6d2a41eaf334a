namespace GARROLIX.Directory.Client
{
    using GARROLIX.Directory.Client.Models;
    using Microsoft.Rest;
    using System;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for WebProfileOperations.
    /// </summary>
    public static class WebProfileOperationsExtensions
    {
            /// <summary>
            /// Returns a Web Profile by Net ID
            /// </summary>
            /// <remarks>
            /// Get the Web Profile of the Faculty, Staff or Affiliate by Net ID. Only users with
            /// a Net ID can be queried this way. Only current employees / affiliates can be
            /// retrieved this way.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='netid'>
            /// </param>
            public static WebProfile GetByNetID(this IWebProfileOperations operations, string netid)
            {
                // Blocks the calling thread until the request finishes; GetAwaiter().GetResult()
                // rethrows the original exception instead of wrapping it in an AggregateException.
                // Prefer the async overload where a synchronization context could deadlock.
                return operations.GetByNetIDAsync(netid).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns a Web Profile by Net ID
            /// </summary>
            /// <remarks>
            /// Get the Web Profile of the Faculty, Staff or Affiliate by Net ID. Only users with
            /// a Net ID can be queried this way. Only current employees / affiliates can be
            /// retrieved this way.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='netid'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<WebProfile> GetByNetIDAsync(this IWebProfileOperations operations, string netid, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Passing null sends no custom headers. Disposing the result releases the HTTP
                // response, so only the deserialized body outlives this block.
                using (var _result = await operations.GetByNetIDWithHttpMessagesAsync(netid, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal; a null body comes back as null rather than
                    // throwing here.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Creates or updates a Web Profile
            /// </summary>
            /// <remarks>
            /// Creates or updates a web profile by Net ID
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='netid'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static WebProfile CreateOrUpdate(this IWebProfileOperations operations, string netid, WebProfile body = default(WebProfile))
            {
                // Sync wrapper: the thread waits for the whole request. A null body is allowed by
                // the default parameter and is passed on unchanged.
                return operations.CreateOrUpdateAsync(netid, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Creates or updates a Web Profile
            /// </summary>
            /// <remarks>
            /// Creates or updates a web profile by Net ID
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='netid'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<WebProfile> CreateOrUpdateAsync(this IWebProfileOperations operations, string netid, WebProfile body = default(WebProfile), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The result wraps the HTTP response and is disposed on exit, so only the returned
                // WebProfile should be kept.
                using (var _result = await operations.CreateOrUpdateWithHttpMessagesAsync(netid, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the profile as the service sent it back, which can differ from the
                    // body that was sent.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns a more detailed view of the Web Profile
            /// </summary>
            /// <remarks>
            /// The detail version includes all personal information about an employee, including
            /// their office address and phone number.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='netid'>
            /// </param>
            public static WebProfileDetail GetDetail(this IWebProfileOperations operations, string netid)
            {
                // Sync wrapper over GetDetailAsync; it blocks the caller and rethrows the original
                // exception.
                return operations.GetDetailAsync(netid).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns a more detailed view of the Web Profile
            /// </summary>
            /// <remarks>
            /// The detail version includes all personal information about an employee, including
            /// their office address and phone number.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='netid'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<WebProfileDetail> GetDetailAsync(this IWebProfileOperations operations, string netid, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Null means no extra request headers; the response is disposed once the body is
                // taken.
                using (var _result = await operations.GetDetailWithHttpMessagesAsync(netid, null, cancellationToken).ConfigureAwait(false))
                {
                    // The detail record carries office address and phone, so handle the returned
                    // object with more care than the plain profile.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get a GraduateStudent Web Profile by Net ID
            /// </summary>
            /// <remarks>
            /// Get the Web Profile of the Graduate Student by Net ID. Only users with a Net ID
            /// can be queried this way. Only current/in-progress students can be retrieved.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='netid'>
            /// </param>
            public static WebProfileGraduateStudent GetGraduateStudentByNetID(this IWebProfileOperations operations, string netid)
            {
                // Blocks until the graduate student lookup completes and rethrows any failure
                // directly.
                return operations.GetGraduateStudentByNetIDAsync(netid).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get a GraduateStudent Web Profile by Net ID
            /// </summary>
            /// <remarks>
            /// Get the Web Profile of the Graduate Student by Net ID. Only users with a Net ID
            /// can be queried this way. Only current/in-progress students can be retrieved.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='netid'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<WebProfileGraduateStudent> GetGraduateStudentByNetIDAsync(this IWebProfileOperations operations, string netid, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The using block disposes the response message after the typed body is extracted.
                using (var _result = await operations.GetGraduateStudentByNetIDWithHttpMessagesAsync(netid, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Creates or updates a Web Profile
            /// </summary>
            /// <remarks>
            /// Creates or updates a GraduateStudent web profile by Net ID
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='netid'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static WebProfileGraduateStudent CreateOrUpdateGraduateStudent(this IWebProfileOperations operations, string netid, WebProfileGraduateStudent body = default(WebProfileGraduateStudent))
            {
                // Sync wrapper for the graduate student save; a null body is forwarded as is.
                return operations.CreateOrUpdateGraduateStudentAsync(netid, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Creates or updates a Web Profile
            /// </summary>
            /// <remarks>
            /// Creates or updates a GraduateStudent web profile by Net ID
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='netid'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<WebProfileGraduateStudent> CreateOrUpdateGraduateStudentAsync(this IWebProfileOperations operations, string netid, WebProfileGraduateStudent body = default(WebProfileGraduateStudent), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Null custom headers; disposal of the result frees the response while the
                // returned body stays usable.
                using (var _result = await operations.CreateOrUpdateGraduateStudentWithHttpMessagesAsync(netid, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The returned record is the service's view after the save.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns a more detailed view of the Graduate Student Web Profile
            /// </summary>
            /// <remarks>
            /// The detail version includes all personal information about a GraduateStudent,
            /// including their mobile number.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='netid'>
            /// </param>
            public static WebProfileGraduateStudentDetail GetGraduateStudentDetail(this IWebProfileOperations operations, string netid)
            {
                // Blocking wrapper; avoid it on threads with a synchronization context.
                return operations.GetGraduateStudentDetailAsync(netid).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns a more detailed view of the Graduate Student Web Profile
            /// </summary>
            /// <remarks>
            /// The detail version includes all personal information about a GraduateStudent,
            /// including their mobile number.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='netid'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<WebProfileGraduateStudentDetail> GetGraduateStudentDetailAsync(this IWebProfileOperations operations, string netid, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed after reading, and the detail body includes the mobile
                // number.
                using (var _result = await operations.GetGraduateStudentDetailWithHttpMessagesAsync(netid, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returned as deserialized, so null is possible if the response has no body.
                    return _result.Body;
                }
            }
    }
}
