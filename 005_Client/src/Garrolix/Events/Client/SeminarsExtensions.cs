namespace GARROLIX.Events.Client
{
    using Microsoft.Rest;
    using Models;

    /// <summary>
    /// Extension methods for Seminars.
    /// </summary>
    public static class SeminarsExtensions
    {
            /// <summary>
            /// Get seminar details by seminar ID
            /// </summary>
            /// <remarks>
            /// Seminar slugs are added automatically based on the seminar title. Get seminar
            /// details by slug or by ID.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='seminarId'>
            /// The seminar ID.
            /// </param>
            public static SeminarDetails GetDetailsById(this ISeminars operations, int seminarId)
            {
                // Blocks the calling thread until the request finishes. GetAwaiter().GetResult()
                // rethrows the original exception rather than wrapping it in an
                // AggregateException. Calling this on a thread with a single-threaded
                // synchronization context can deadlock if anything in the async chain resumes on
                // that context.
                return operations.GetDetailsByIdAsync(seminarId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get seminar details by seminar ID
            /// </summary>
            /// <remarks>
            /// Seminar slugs are added automatically based on the seminar title. Get seminar
            /// details by slug or by ID.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='seminarId'>
            /// The seminar ID.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<SeminarDetails> GetDetailsByIdAsync(this ISeminars operations, int seminarId, System.Threading.CancellationToken cancellationToken = default)
            {
                // Passing null for the custom headers sends only the default headers.
                // ConfigureAwait(false) keeps the continuation off the caller's synchronization
                // context, which is what lets the blocking wrapper above avoid a deadlock on that
                // context.
                using (var _result = await operations.GetDetailsByIdWithHttpMessagesAsync(seminarId, null, cancellationToken).ConfigureAwait(false))
                {
                    // Only the deserialized body is returned. The using block disposes the
                    // response wrapper, and with it the HTTP request and response, as soon as the
                    // body has been read. Status codes and headers are not available to callers of
                    // this method.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get seminar details by seminar slug
            /// </summary>
            /// <remarks>
            /// Seminar slugs are added automatically based on the seminar title. Get seminar
            /// details by slug or by ID.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='slug'>
            /// The seminar's unique slug.
            /// </param>
            public static SeminarDetails GetDetailsBySlug(this ISeminars operations, string slug)
            {
                // Same blocking pattern as GetDetailsById. The slug is handed on exactly as given,
                // and this method does not check it for null or empty.
                return operations.GetDetailsBySlugAsync(slug).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get seminar details by seminar slug
            /// </summary>
            /// <remarks>
            /// Seminar slugs are added automatically based on the seminar title. Get seminar
            /// details by slug or by ID.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='slug'>
            /// The seminar's unique slug.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<SeminarDetails> GetDetailsBySlugAsync(this ISeminars operations, string slug, System.Threading.CancellationToken cancellationToken = default)
            {
                // Escaping of the slug into the request path, and any null check, happen in the
                // WithHttpMessages call, not here.
                using (var _result = await operations.GetDetailsBySlugWithHttpMessagesAsync(slug, null, cancellationToken).ConfigureAwait(false))
                {
                    // The response is disposed once the body has been taken, so the returned
                    // object must not depend on the response staying open.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get default details for a new event for this seminar
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='seminarId'>
            /// The associated seminar ID.
            /// </param>
            public static SeminarEventDefaults GetDefaultsById(this ISeminars operations, int seminarId)
            {
                // Synchronous form of GetDefaultsByIdAsync. It blocks the caller and has the same
                // deadlock risk as the other synchronous wrappers.
                return operations.GetDefaultsByIdAsync(seminarId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get default details for a new event for this seminar
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='seminarId'>
            /// The associated seminar ID.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<SeminarEventDefaults> GetDefaultsByIdAsync(this ISeminars operations, int seminarId, System.Threading.CancellationToken cancellationToken = default)
            {
                // No custom headers are sent. The cancellation token is passed through, so
                // cancelling stops the HTTP request itself.
                using (var _result = await operations.GetDefaultsByIdWithHttpMessagesAsync(seminarId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is a SeminarEventDefaults whose times are strings, not DateTime
                    // values; callers must parse them.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get default details for a new event for this seminar
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='slug'>
            /// The associated seminar's slug.
            /// </param>
            public static SeminarEventDefaults GetDefaultsBySlug(this ISeminars operations, string slug)
            {
                // Synchronous form of GetDefaultsBySlugAsync, with the same blocking behaviour as
                // the other wrappers.
                return operations.GetDefaultsBySlugAsync(slug).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get default details for a new event for this seminar
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='slug'>
            /// The associated seminar's slug.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<SeminarEventDefaults> GetDefaultsBySlugAsync(this ISeminars operations, string slug, System.Threading.CancellationToken cancellationToken = default)
            {
                // Resolves the seminar by slug rather than by number. Otherwise this matches
                // GetDefaultsByIdAsync.
                using (var _result = await operations.GetDefaultsBySlugWithHttpMessagesAsync(slug, null, cancellationToken).ConfigureAwait(false))
                {
                    // Only the body survives after the response wrapper is disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get listing of seminar details (excluding historical records)
            /// </summary>
            /// <remarks>
            /// Returns a listing of seminar details sorted by sortIndex (defaults to 0).
            /// Historical seminars are excluded from result set.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static System.Collections.Generic.IList<SeminarDetails> ListActiveDetails(this ISeminars operations)
            {
                // Blocks until the whole list has been downloaded and deserialized.
                return operations.ListActiveDetailsAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get listing of seminar details (excluding historical records)
            /// </summary>
            /// <remarks>
            /// Returns a listing of seminar details sorted by sortIndex (defaults to 0).
            /// Historical seminars are excluded from result set.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<System.Collections.Generic.IList<SeminarDetails>> ListActiveDetailsAsync(this ISeminars operations, System.Threading.CancellationToken cancellationToken = default)
            {
                // This call takes no route parameters, so only the headers argument (null) and the
                // cancellation token are passed.
                using (var _result = await operations.ListActiveDetailsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // The list keeps the order the service sent. The client does not sort it
                    // again.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get details for the next event for this seminar
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='slug'>
            /// The seminar's unique slug.
            /// </param>
            /// <param name='dt'>
            /// Optional DateTime object to specify the cutoff to find the next
            /// event. When unspecified, defaults to the current day/time.
            /// </param>
            public static SeminarEventDetails GetNextEvent(this ISeminars operations, string slug, System.DateTime? dt = default(System.DateTime?))
            {
                // Passing a null dt forwards null, and the service then picks the cutoff itself,
                // as the dt parameter documentation describes.
                return operations.GetNextEventAsync(slug, dt).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get details for the next event for this seminar
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='slug'>
            /// The seminar's unique slug.
            /// </param>
            /// <param name='dt'>
            /// Optional DateTime object to specify the cutoff to find the next
            /// event. When unspecified, defaults to the current day/time.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<SeminarEventDetails> GetNextEventAsync(this ISeminars operations, string slug, System.DateTime? dt = default(System.DateTime?), System.Threading.CancellationToken cancellationToken = default)
            {
                // dt is forwarded as given, including its DateTime.Kind. Time-zone handling of the
                // cutoff depends on how the request layer serializes it.
                using (var _result = await operations.GetNextEventWithHttpMessagesAsync(slug, dt, null, cancellationToken).ConfigureAwait(false))
                {
                    // Only the body is returned. Whatever the service answers when there is no
                    // next event reaches the caller as this body.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get seminars that have events in a specified term
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='termCode'>
            /// The 4-digit term code.
            /// </param>
            public static System.Collections.Generic.IList<SeminarDetails> GetWithEventsInTerm(this ISeminars operations, string termCode)
            {
                // Blocks the caller. The term code is forwarded without any check of its length or
                // format here.
                return operations.GetWithEventsInTermAsync(termCode).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get seminars that have events in a specified term
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='termCode'>
            /// The 4-digit term code.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<System.Collections.Generic.IList<SeminarDetails>> GetWithEventsInTermAsync(this ISeminars operations, string termCode, System.Threading.CancellationToken cancellationToken = default)
            {
                // termCode is a string, so leading zeros in the code are kept as written.
                using (var _result = await operations.GetWithEventsInTermWithHttpMessagesAsync(termCode, null, cancellationToken).ConfigureAwait(false))
                {
                    // The list of seminars is returned without any client-side filtering.
                    return _result.Body;
                }
            }
    }
}
