using GARROLIX.Instruction.Client.Models;
using Microsoft.Rest;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace GARROLIX.Instruction.Client
{
    /// <summary>
    /// Syllabus operations can be used to Create and Read
    /// Course syllabuses.
    /// </summary>
    public static class SyllabusOperationsExtensions
    {
        /// <summary>
        /// Gets latest File and Course information of a Course's Syllabus.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='courseID'>
        /// Course ID
        /// </param>
        /// <param name='termCode'>
        /// Term Code
        /// </param>
        public static Syllabus Get(this ISyllabusOperations operations, int courseID, string termCode)
        {
            // Blocks the calling thread until the async call finishes. GetAwaiter().GetResult()
            // rethrows the original exception rather than wrapping it in an AggregateException, so
            // callers catch the same types as with the async form. No cancellation token can be
            // given here, so the call cannot be cancelled.
            return operations.GetAsync(courseID, termCode).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets latest File and Course information of a Course's Syllabus.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='courseID'>
        /// Course ID
        /// </param>
        /// <param name='termCode'>
        /// Term Code
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<Syllabus> GetAsync(this ISyllabusOperations operations, int courseID, string termCode, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The HTTP response wrapper is disposed when this block exits, but the deserialized
            // body is returned first and stays usable; only the raw response and request objects
            // are released. Passing null sends no extra custom headers.
            using (var _result = await operations.GetWithHttpMessagesAsync(courseID, termCode, null, cancellationToken).ConfigureAwait(false))
            {
                // Body is whatever the underlying operation deserialized and may be null if the
                // response carried no content.
                return _result.Body;
            }
        }

        /// <summary>
        /// Assigns a Syllabus File to a Course.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='courseID'>
        /// Course ID
        /// </param>
        /// <param name='termCode'>
        /// Term Code
        /// </param>
        /// <param name='body'>
        /// Syllabus to be created
        /// </param>
        public static SyllabusFileAndCourse AddNew(this ISyllabusOperations operations, int courseID, string termCode, SyllabusCreate body = default(SyllabusCreate))
        {
            // Synchronous wrapper; exceptions from the service call surface unwrapped, as in the
            // other blocking forms. Omitting body passes null through to the async form.
            return operations.AddNewAsync(courseID, termCode, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Assigns a Syllabus File to a Course.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='courseID'>
        /// Course ID
        /// </param>
        /// <param name='termCode'>
        /// Term Code
        /// </param>
        /// <param name='body'>
        /// Syllabus to be created
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<SyllabusFileAndCourse> AddNewAsync(this ISyllabusOperations operations, int courseID, string termCode, SyllabusCreate body = default(SyllabusCreate), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The body defaults to null when omitted; whatever the underlying operation does with
            // a null body is passed through unchanged. Disposing the wrapper after reading Body
            // releases only the HTTP message objects, not the returned model.
            using (var _result = await operations.AddNewWithHttpMessagesAsync(courseID, termCode, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Gets latest File and Course information of a Course's Syllabus.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='courseID'>
        /// Course ID
        /// </param>
        /// <param name='termCode'>
        /// Term Code
        /// </param>
        public static SyllabusFileAndCourse GetFileAndCourse(this ISyllabusOperations operations, int courseID, string termCode)
        {
            // Blocking form with the same exception behaviour as the other synchronous wrappers.
            return operations.GetFileAndCourseAsync(courseID, termCode).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets latest File and Course information of a Course's Syllabus.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='courseID'>
        /// Course ID
        /// </param>
        /// <param name='termCode'>
        /// Term Code
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<SyllabusFileAndCourse> GetFileAndCourseAsync(this ISyllabusOperations operations, int courseID, string termCode, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetFileAndCourseWithHttpMessagesAsync(courseID, termCode, null, cancellationToken).ConfigureAwait(false))
            {
                // Body may be null when the response has no content; no default is substituted.
                return _result.Body;
            }
        }

        /// <summary>
        /// Lists Files and Courses filtered by course id.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='courseID'>
        /// Course ID
        /// </param>
        public static IList<SyllabusFileAndCourse> ListByCourseFileAndCourse(this ISyllabusOperations operations, int courseID)
        {
            // Blocking form; runs the async listing to completion on the calling thread.
            return operations.ListByCourseFileAndCourseAsync(courseID).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Lists Files and Courses filtered by course id.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='courseID'>
        /// Course ID
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<SyllabusFileAndCourse>> ListByCourseFileAndCourseAsync(this ISyllabusOperations operations, int courseID, CancellationToken cancellationToken = default(CancellationToken))
        {
            // ConfigureAwait(false) avoids resuming on the caller's synchronization context, which
            // keeps the blocking wrapper from deadlocking on a single-threaded context.
            using (var _result = await operations.ListByCourseFileAndCourseWithHttpMessagesAsync(courseID, null, cancellationToken).ConfigureAwait(false))
            {
                // The returned list is the deserialized body as is; this method never replaces a
                // null list with an empty one.
                return _result.Body;
            }
        }

        /// <summary>
        /// Lists most recently created File and Course pairings by a given
        /// amount.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='quantity'>
        /// Amount of Courses to be requested.
        /// </param>
        public static IList<SyllabusFileAndCourse> ListRecentQuantity(this ISyllabusOperations operations, int quantity)
        {
            // Blocks until the list arrives; quantity is not validated at this layer.
            return operations.ListRecentQuantityAsync(quantity).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Lists most recently created File and Course pairings by a given
        /// amount.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='quantity'>
        /// Amount of Courses to be requested.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<SyllabusFileAndCourse>> ListRecentQuantityAsync(this ISyllabusOperations operations, int quantity, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The quantity is forwarded as given, with no range check here; zero or negative
            // values reach the underlying operation unchanged.
            using (var _result = await operations.ListRecentQuantityWithHttpMessagesAsync(quantity, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Lists Files and Courses filtered by Term Code starting with
        /// specificed term and going back.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='termCode'>
        /// Term Code (Ex. 202133)
        /// </param>
        public static IList<SyllabusFileAndCourse> ListPresentToPastTerm(this ISyllabusOperations operations, string termCode)
        {
            // Blocking form; termCode is passed through unchanged.
            return operations.ListPresentToPastTermAsync(termCode).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Lists Files and Courses filtered by Term Code starting with
        /// specificed term and going back.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='termCode'>
        /// Term Code (Ex. 202133)
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<SyllabusFileAndCourse>> ListPresentToPastTermAsync(this ISyllabusOperations operations, string termCode, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The term code is forwarded as a string without format checking, so a malformed or
            // null code is left to the underlying operation to reject.
            using (var _result = await operations.ListPresentToPastTermWithHttpMessagesAsync(termCode, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Lists Files and Courses filtered by Term Code.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='termCode'>
        /// Term Code (Ex. 202133)
        /// </param>
        public static IList<SyllabusFileAndCourse> ListByTerm(this ISyllabusOperations operations, string termCode)
        {
            // Blocking form; termCode is passed through unchanged.
            return operations.ListByTermAsync(termCode).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Lists Files and Courses filtered by Term Code.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='termCode'>
        /// Term Code (Ex. 202133)
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<SyllabusFileAndCourse>> ListByTermAsync(this ISyllabusOperations operations, string termCode, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same pass-through as the present-to-past listing: termCode is not checked here, and
            // the list is returned as deserialized.
            using (var _result = await operations.ListByTermWithHttpMessagesAsync(termCode, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
    }
}
