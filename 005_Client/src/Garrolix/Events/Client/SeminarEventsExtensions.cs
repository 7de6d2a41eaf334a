namespace GARROLIX.Events.Client
{
    using Microsoft.Rest;
    using Models;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for SeminarEvents.
    /// </summary>
    public static class SeminarEventsExtensions
    {
            /// <summary>
            /// Fetch the details of an event.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='eventId'>
            /// Event ID
            /// </param>
            public static SeminarEvent Get(this ISeminarEvents operations, int eventId)
            {
                // This blocks the calling thread until the async call completes.
                // GetAwaiter().GetResult() rethrows the original exception (for example an
                // HttpOperationException) rather than wrapping it in an AggregateException. The
                // async path uses ConfigureAwait(false), so its continuation does not need the
                // caller's synchronization context to finish.
                return operations.GetAsync(eventId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Fetch the details of an event.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='eventId'>
            /// Event ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SeminarEvent> GetAsync(this ISeminarEvents operations, int eventId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response wrapper holds the HTTP request and response messages, so it is
                // disposed as soon as the call returns. Only the Body is handed back. It was
                // already deserialized into an object and does not depend on the disposed
                // messages. Passing null for the custom headers means no extra headers are added
                // to this request.
                using (var _result = await operations.GetWithHttpMessagesAsync(eventId, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is returned from inside the using block. The using block disposes the
                    // wrapper only after this value has been read, so the caller never sees the
                    // disposed response.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Updates an existing seminar event.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='eventId'>
            /// Event ID
            /// </param>
            public static void UpdateExisting(this ISeminarEvents operations, int eventId, UpdateSeminarEvent body = default(UpdateSeminarEvent))
            {
                // Calling this blocks the thread. A null body is forwarded as given, because the
                // parameter defaults to null; nothing here checks or fills it in. Errors from the
                // service surface as the original exception.
                operations.UpdateExistingAsync(eventId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Updates an existing seminar event.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='eventId'>
            /// Event ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task UpdateExistingAsync(this ISeminarEvents operations, int eventId, UpdateSeminarEvent body = default(UpdateSeminarEvent), CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.UpdateExistingWithHttpMessagesAsync(eventId, body, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Delete a seminar event.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='eventId'>
            /// Event ID
            /// </param>
            public static void Delete(this ISeminarEvents operations, int eventId)
            {
                // This blocks until the delete finishes. The response carries no body, so nothing
                // is returned. A failed request throws rather than returning a status.
                operations.DeleteAsync(eventId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Delete a seminar event.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='eventId'>
            /// Event ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeleteAsync(this ISeminarEvents operations, int eventId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeleteWithHttpMessagesAsync(eventId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Fetch the details of an event.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='eventId'>
            /// Event ID
            /// </param>
            public static SeminarEventDetails GetDetails(this ISeminarEvents operations, int eventId)
            {
                // This is the blocking form of GetDetailsAsync. Exceptions are rethrown unwrapped,
                // and the call waits on the current thread.
                return operations.GetDetailsAsync(eventId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Fetch the details of an event.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='eventId'>
            /// Event ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SeminarEventDetails> GetDetailsAsync(this ISeminarEvents operations, int eventId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // GetDetails returns the extended details type rather than the plain event
                // returned by Get, even though both take the same event ID. The wrapper is
                // disposed here after its body is extracted.
                using (var _result = await operations.GetDetailsWithHttpMessagesAsync(eventId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The value is read before disposal. If the response carried no content, this
                    // can be null, so callers should check it.
                    return _result.Body;
                }
            }
            /// <summary>
            /// Creates a new seminar event.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static SeminarEvent CreateNew(this ISeminarEvents operations, CreateSeminarEvent body = default(CreateSeminarEvent))
            {
                // This blocks until the event is created. The body may be null because of its
                // default, and it is forwarded without any check.
                return operations.CreateNewAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Creates a new seminar event.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SeminarEvent> CreateNewAsync(this ISeminarEvents operations, CreateSeminarEvent body = default(CreateSeminarEvent), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The created event is returned as the service sent it back. Callers should use
                // the returned object, not the request body, to learn the ID the service assigned.
                using (var _result = await operations.CreateNewWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before the response wrapper is disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Upload an image for the event.
            /// </summary>
            /// <remarks>
            /// Uploads an image and resizes it as necessary (specified in CFG) and
            /// returns the resultant URLs and dimensions
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static SeminarEventImage ImageUpload(this ISeminarEvents operations, FileData body = default(FileData))
            {
                // This blocks the caller for the whole upload, which can be long for large images.
                // A cancellation token is only available on the async form.
                return operations.ImageUploadAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Upload an image for the event.
            /// </summary>
            /// <remarks>
            /// Uploads an image and resizes it as necessary (specified in CFG) and
            /// returns the resultant URLs and dimensions
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SeminarEventImage> ImageUploadAsync(this ISeminarEvents operations, FileData body = default(FileData), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The returned image describes the result after any server-side resizing. The
                // resulting URLs and dimensions come from this response.
                using (var _result = await operations.ImageUploadWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is extracted before the response and its content are released.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Fetch the meta data for an existing image
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='imageId'>
            /// Image ID
            /// </param>
            public static SeminarEventImage GetImageInfo(this ISeminarEvents operations, int imageId)
            {
                // This is the blocking form of the image metadata lookup. Exceptions propagate
                // unwrapped.
                return operations.GetImageInfoAsync(imageId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Fetch the meta data for an existing image
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='imageId'>
            /// Image ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SeminarEventImage> GetImageInfoAsync(this ISeminarEvents operations, int imageId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // This fetches metadata only, not the image bytes. The wrapper is disposed once
                // the body has been taken.
                using (var _result = await operations.GetImageInfoWithHttpMessagesAsync(imageId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read within the using scope, so it is captured before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Delete an existing image including all resized images
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='imageId'>
            /// Image ID
            /// </param>
            public static void ImageDelete(this ISeminarEvents operations, int imageId)
            {
                // This blocks until the delete completes. The delete covers the resized copies as
                // well as the original image.
                operations.ImageDeleteAsync(imageId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Delete an existing image including all resized images
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='imageId'>
            /// Image ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task ImageDeleteAsync(this ISeminarEvents operations, int imageId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.ImageDeleteWithHttpMessagesAsync(imageId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }
            /// <summary>
            /// Upload a file for this event.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static SeminarEventFile FileUpload(this ISeminarEvents operations, FileData body = default(FileData))
            {
                // This blocks for the duration of the upload. Use the async form when cancellation
                // is needed.
                return operations.FileUploadAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Upload a file for this event.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SeminarEventFile> FileUploadAsync(this ISeminarEvents operations, FileData body = default(FileData), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The returned file record is the service's view of the stored upload. A null body
                // is forwarded unchanged.
                using (var _result = await operations.FileUploadWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is captured before the response is disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Delete an existing file
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='fileId'>
            /// File ID
            /// </param>
            public static void FileDelete(this ISeminarEvents operations, int fileId)
            {
                // This blocks until the delete completes. Failures surface as the original
                // exception.
                operations.FileDeleteAsync(fileId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Delete an existing file
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='fileId'>
            /// File ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task FileDeleteAsync(this ISeminarEvents operations, int fileId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.FileDeleteWithHttpMessagesAsync(fileId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Fetch the meta data for an existing file
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='fileId'>
            /// File ID
            /// </param>
            public static SeminarEventFile GetFileInfo(this ISeminarEvents operations, int fileId)
            {
                // This is the blocking form of the file metadata lookup.
                return operations.GetFileInfoAsync(fileId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Fetch the meta data for an existing file
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='fileId'>
            /// File ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SeminarEventFile> GetFileInfoAsync(this ISeminarEvents operations, int fileId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // This returns metadata rather than file content. The response wrapper is disposed
                // after the body is read.
                using (var _result = await operations.GetFileInfoWithHttpMessagesAsync(fileId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body may be null when the service sends no content.
                    return _result.Body;
                }
            }

            /// <summary>
            /// List all Registration events that are currently open for Registration
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static IList<SeminarEventDetails> ListByTerm(this ISeminarEvents operations, string termCode)
            {
                // This blocks until the list is returned. The termCode is forwarded unchanged,
                // with no check for null or empty here.
                return operations.ListByTermAsync(termCode).GetAwaiter().GetResult();
            }

            /// <summary>
            /// List all Registration events that are currently open for Registration
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<SeminarEventDetails>> ListByTermAsync(this ISeminarEvents operations, string termCode, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The list comes back as deserialized. An empty term can yield an empty list or a
                // null body, depending on the response.
                using (var _result = await operations.ListByTermWithHttpMessagesAsync(termCode, null, cancellationToken).ConfigureAwait(false))
                {
                    // The list is read before disposal and stays usable afterwards.
                    return _result.Body;
                }
            }

            /// <summary>
            /// List all Registration events that are currently open for Registration
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='slug'>
            /// Locator for the Seminar
            /// </param>
            /// <param name='termCode'>
            /// Seminar term
            /// </param>
            public static IList<SeminarEventDetails> ListBySeminarByTerm(this ISeminarEvents operations, string slug, string termCode)
            {
                // This blocks the caller. The slug and termCode are passed through in this order;
                // swapping them would still compile because both are strings.
                return operations.ListBySeminarByTermAsync(slug, termCode).GetAwaiter().GetResult();
            }

            /// <summary>
            /// List all Registration events that are currently open for Registration
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='slug'>
            /// Locator for the Seminar
            /// </param>
            /// <param name='termCode'>
            /// Seminar term
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<SeminarEventDetails>> ListBySeminarByTermAsync(this ISeminarEvents operations, string slug, string termCode, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The argument order must match the HTTP method's parameters (slug first, then
                // term). The wrapper is disposed after the body is taken.
                using (var _result = await operations.ListBySeminarByTermWithHttpMessagesAsync(slug, termCode, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is captured before the wrapper is released.
                    return _result.Body;
                }
            }

            /// <summary>
            /// List all Registration events that are currently open for Registration
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static IList<SeminarEventDetails> ListByTermFromDate(this ISeminarEvents operations, System.DateTime? date = default(System.DateTime?))
            {
                // This blocks the caller. A null date is allowed because of the default and is
                // forwarded as null.
                return operations.ListByTermFromDateAsync(date).GetAwaiter().GetResult();
            }

            /// <summary>
            /// List all Registration events that are currently open for Registration
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<SeminarEventDetails>> ListByTermFromDateAsync(this ISeminarEvents operations, System.DateTime? date = default(System.DateTime?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The nullable date goes to the HTTP method unchanged. How a null date is sent is
                // decided by that method, not here.
                using (var _result = await operations.ListByTermFromDateWithHttpMessagesAsync(date, null, cancellationToken).ConfigureAwait(false))
                {
                    // The list is read before the response is disposed.
                    return _result.Body;
                }
            }

    }
}
