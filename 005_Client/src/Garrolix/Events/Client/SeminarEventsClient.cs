namespace Garrolix.Events.Client
{
    using Azure;
    using Azure.Core;
    using Azure.Core.Pipeline;
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Collections.Generic;

    /// <summary>
    /// This is a thin public wrapper over SeminarEventsRestClient. Every operation runs inside a
    /// diagnostic scope named "SeminarEventsClient.&lt;Operation&gt;", and the sync and async forms
    /// share one name so their traces group together. Members are virtual, and a protected
    /// parameterless constructor exists, so tests can subclass or mock the client. That constructor
    /// leaves every field null, so only overridden members may be called on such an instance.
    /// </summary>
    public class SeminarEventsClient
    {
        /// <summary>
        /// This is shared by every operation to open its tracing scope. It is null only on the
        /// mocking constructor path.
        /// </summary>
        private readonly ClientDiagnostics _clientDiagnostics;
        /// <summary>
        /// The pipeline is kept alongside RestClient and already includes the authentication
        /// policy.
        /// </summary>
        private readonly HttpPipeline _pipeline;
        /// <summary>
        /// This is exposed internally so other types in the assembly can issue raw calls without
        /// the tracing scope.
        /// </summary>
        internal SeminarEventsRestClient RestClient { get; }

        /// <summary> Initializes a new instance of SeminarEventsClient for mocking. </summary>
        protected SeminarEventsClient()
        {
        }

        /// <summary> Initializes a new instance of SeminarEventsClient. </summary>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        /// <param name="endpoint"> Service host. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public SeminarEventsClient(AzureKeyCredential credential, Uri endpoint = null, GarrolixEventsApiClientOptions options = null)
        {
            // The check runs before any options or pipeline are built, so a null credential fails
            // fast with no partial setup.
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            // When no endpoint is given, the client falls back to the department's public host.
            // Both public constructors must keep the same default so the two credential types
            // reach the same service.
            endpoint ??= new Uri("https://api.university.example/events");
            // Default options pin service version V2_0. Passing custom options replaces this, and
            // their version, retries and diagnostics then apply instead.
            options ??= new GarrolixEventsApiClientOptions(GarrolixEventsApiClientOptions.ServiceVersion.V2_0);

            // Diagnostics and the pipeline are built from the same options instance, so logging
            // and tracing settings match the transport settings.
            _clientDiagnostics = new ClientDiagnostics(options);
            // The key goes into the Authorization header as its raw value, with no scheme prefix
            // such as "Bearer". AzureKeyCredentialPolicy reads the credential on every request, so
            // a later AzureKeyCredential.Update takes effect without rebuilding the client. The
            // auth policy is added after the standard policies built from options, so retries
            // resend the header.
            _pipeline = HttpPipelineBuilder.Build(options, new AzureKeyCredentialPolicy(credential, "Authorization"));
            // All requests go through RestClient. This wrapper only adds tracing and does no
            // validation or retries of its own.
            this.RestClient = new SeminarEventsRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of SeminarEventsClient. </summary>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        /// <param name="endpoint"> Service host. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public SeminarEventsClient(TokenCredential credential, Uri endpoint = null, GarrolixEventsApiClientOptions options = null)
        {
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            endpoint ??= new Uri("https://api.university.example/events");
            options ??= new GarrolixEventsApiClientOptions(GarrolixEventsApiClientOptions.ServiceVersion.V2_0);

            _clientDiagnostics = new ClientDiagnostics(options);
            // The token is requested with an empty scope array, so the TokenCredential must be
            // able to issue a token without scopes. The bearer policy caches and refreshes the
            // token across requests sent through this one pipeline.
            _pipeline = HttpPipelineBuilder.Build(options, new BearerTokenAuthenticationPolicy(credential, new string[0]));
            this.RestClient = new SeminarEventsRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of SeminarEventsClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> Service host. </param>
        internal SeminarEventsClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // Unlike the public constructors, this one checks nothing for null and applies no
            // default endpoint or options. A null endpoint is handed to the REST client unchanged,
            // so callers must supply valid diagnostics and a valid pipeline.
            RestClient = new SeminarEventsRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary> This API returns information about a specific event. </summary>
        /// <param name="eventId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual async Task<Response<SeminarEvent>> GetAsync(int eventId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            // The scope is disposed by the using declaration when the method returns or throws,
            // which ends the span either way.
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.Get");
            scope.Start();
            try
            {
                // ConfigureAwait(false) avoids resuming on the caller's synchronization context,
                // so library code cannot deadlock a UI or legacy ASP.NET caller that blocks on the
                // task.
                return await RestClient.GetAsync(eventId, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // The scope is marked failed before the rethrow so the trace records the
                // exception. This also covers exceptions thrown by RestClient for error responses
                // or argument checks.
                scope.Failed(e);
                // The bare throw keeps the original stack trace and exception type for callers.
                throw;
            }
        }

        /// <summary> This API returns information about a specific event. </summary>
        /// <param name="eventId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual Response<SeminarEvent> Get(int eventId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.Get");
            scope.Start();
            try
            {
                // The sync path calls the blocking REST method directly rather than waiting on the
                // async one.
                return RestClient.Get(eventId, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Use this API endpoint to update an event in EMS. </summary>
        /// <param name="eventId"></param>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual async Task<Response> UpdateExistingAsync(int eventId, string apiVersion = default, UpdateSeminarEvent body = default, CancellationToken cancellationToken = default)
        {
            // The scope name has no Async suffix, so sync and async updates appear under one
            // operation name in traces.
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.UpdateExisting");
            scope.Start();
            try
            {
                // A null body (the default) is passed through unchanged. What an update without a
                // body sends is decided by RestClient.
                return await RestClient.UpdateExistingAsync(eventId, apiVersion, body, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Use this API endpoint to update an event in EMS. </summary>
        /// <param name="eventId"></param>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual Response UpdateExisting(int eventId, string apiVersion = default, UpdateSeminarEvent body = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.UpdateExisting");
            scope.Start();
            try
            {
                return RestClient.UpdateExisting(eventId, apiVersion, body, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API is used to delete an event. Deleting an event with this endpoint will delete all the associated information about the event including cross-listed seminar references and files attached to the event. </summary>
        /// <param name="eventId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual async Task<Response> DeleteAsync(int eventId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.Delete");
            scope.Start();
            try
            {
                // Per the summary, deletion on the service also removes cross-listed seminar
                // references and attached files, so this cannot be undone by re-creating the event
                // from a Get result alone.
                return await RestClient.DeleteAsync(eventId, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API is used to delete an event. Deleting an event with this endpoint will delete all the associated information about the event including cross-listed seminar references and files attached to the event. </summary>
        /// <param name="eventId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual Response Delete(int eventId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.Delete");
            scope.Start();
            try
            {
                return RestClient.Delete(eventId, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns information about a specific event including files attached and lookup objects. </summary>
        /// <param name="eventId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual async Task<Response<SeminarEventDetails>> GetDetailsAsync(int eventId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            // GetDetails returns SeminarEventDetails, which adds attached files and lookup objects
            // to what Get returns. Use Get when those are not needed.
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.GetDetails");
            scope.Start();
            try
            {
                return await RestClient.GetDetailsAsync(eventId, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns information about a specific event including files attached and lookup objects. </summary>
        /// <param name="eventId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual Response<SeminarEventDetails> GetDetails(int eventId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.GetDetails");
            scope.Start();
            try
            {
                return RestClient.GetDetails(eventId, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Use this API endpoint to add a new event in EMS. </summary>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual async Task<Response<SeminarEvent>> CreateNewAsync(string apiVersion = default, CreateSeminarEvent body = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.CreateNew");
            scope.Start();
            try
            {
                // A null body is forwarded as is, and any required fields are enforced by
                // RestClient or the service, not here.
                return await RestClient.CreateNewAsync(apiVersion, body, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Use this API endpoint to add a new event in EMS. </summary>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual Response<SeminarEvent> CreateNew(string apiVersion = default, CreateSeminarEvent body = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.CreateNew");
            scope.Start();
            try
            {
                return RestClient.CreateNew(apiVersion, body, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API is used to upload an image. </summary>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual async Task<Response<SeminarEventImage>> ImageUploadAsync(string apiVersion = default, FileData body = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.ImageUpload");
            scope.Start();
            try
            {
                // Uploads take the apiVersion before the body, unlike the id-based methods whose
                // id comes first. Named arguments avoid mixing them up.
                return await RestClient.ImageUploadAsync(apiVersion, body, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API is used to upload an image. </summary>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual Response<SeminarEventImage> ImageUpload(string apiVersion = default, FileData body = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.ImageUpload");
            scope.Start();
            try
            {
                return RestClient.ImageUpload(apiVersion, body, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API is used to retrieve information about a specific image. </summary>
        /// <param name="imageId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual async Task<Response<SeminarEventImage>> GetImageInfoAsync(int imageId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            // The scope opens before the call and closes on dispose, so its duration covers the
            // whole HTTP exchange, including pipeline retries.
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.GetImageInfo");
            scope.Start();
            try
            {
                // The image id is forwarded unchecked, so zero or negative ids reach RestClient as
                // given.
                return await RestClient.GetImageInfoAsync(imageId, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API is used to retrieve information about a specific image. </summary>
        /// <param name="imageId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual Response<SeminarEventImage> GetImageInfo(int imageId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.GetImageInfo");
            scope.Start();
            try
            {
                return RestClient.GetImageInfo(imageId, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API is used to delete an image. </summary>
        /// <param name="imageId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual async Task<Response> ImageDeleteAsync(int imageId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.ImageDelete");
            scope.Start();
            try
            {
                return await RestClient.ImageDeleteAsync(imageId, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API is used to delete an image. </summary>
        /// <param name="imageId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual Response ImageDelete(int imageId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.ImageDelete");
            scope.Start();
            try
            {
                return RestClient.ImageDelete(imageId, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API is used to upload a file. </summary>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual async Task<Response<SeminarEventFile>> FileUploadAsync(string apiVersion = default, FileData body = default, CancellationToken cancellationToken = default)
        {
            // FileData is shared with ImageUpload; the endpoint chosen by RestClient decides
            // whether the upload becomes a file or an image.
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.FileUpload");
            scope.Start();
            try
            {
                return await RestClient.FileUploadAsync(apiVersion, body, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API is used to upload a file. </summary>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual Response<SeminarEventFile> FileUpload(string apiVersion = default, FileData body = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.FileUpload");
            scope.Start();
            try
            {
                return RestClient.FileUpload(apiVersion, body, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API is used to delete a file associated with an event. </summary>
        /// <param name="fileId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual async Task<Response> FileDeleteAsync(int fileId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.FileDelete");
            scope.Start();
            try
            {
                // Files are deleted by file id, not event id. Deleting a single file does not
                // touch the event itself.
                return await RestClient.FileDeleteAsync(fileId, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API is used to delete a file associated with an event. </summary>
        /// <param name="fileId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual Response FileDelete(int fileId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.FileDelete");
            scope.Start();
            try
            {
                return RestClient.FileDelete(fileId, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API is used to retrieve information about a specific file. </summary>
        /// <param name="fileId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual async Task<Response<SeminarEventFile>> GetFileInfoAsync(int fileId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.GetFileInfo");
            scope.Start();
            try
            {
                return await RestClient.GetFileInfoAsync(fileId, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API is used to retrieve information about a specific file. </summary>
        /// <param name="fileId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual Response<SeminarEventFile> GetFileInfo(int fileId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.GetFileInfo");
            scope.Start();
            try
            {
                return RestClient.GetFileInfo(fileId, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns a list of events for a specific term. </summary>
        /// <param name="termCode"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        /// <exception cref="System.ArgumentNullException"> <paramref name="termCode"/> is null. </exception>
        public virtual async Task<Response<IReadOnlyList<SeminarEventDetails>>> ListByTermAsync(string termCode, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            // The list is returned whole as IReadOnlyList with no paging here, so an empty term
            // yields whatever RestClient produces for an empty response.
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.ListByTerm");
            scope.Start();
            try
            {
                // A null termCode is documented to throw ArgumentNullException. Since it is raised
                // inside the try, the scope is marked failed before the exception reaches the
                // caller.
                return await RestClient.ListByTermAsync(termCode, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns a list of events for a specific term. </summary>
        /// <param name="termCode"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        /// <exception cref="System.ArgumentNullException"> <paramref name="termCode"/> is null. </exception>
        public virtual Response<IReadOnlyList<SeminarEventDetails>> ListByTerm(string termCode, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.ListByTerm");
            scope.Start();
            try
            {
                return RestClient.ListByTerm(termCode, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns a list of events for a specific seminar and term. </summary>
        /// <param name="slug"></param>
        /// <param name="termCode"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        /// <exception cref="System.ArgumentNullException"> <paramref name="slug"/> or <paramref name="termCode"/> is null. </exception>
        public virtual async Task<Response<IReadOnlyList<SeminarEventDetails>>> ListBySeminarByTermAsync(string slug, string termCode, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.ListBySeminarByTerm");
            scope.Start();
            try
            {
                // Both slug and termCode are required. A null in either is documented to throw,
                // and that goes through the failed-scope path.
                return await RestClient.ListBySeminarByTermAsync(slug, termCode, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns a list of events for a specific seminar and term. </summary>
        /// <param name="slug"></param>
        /// <param name="termCode"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        /// <exception cref="System.ArgumentNullException"> <paramref name="slug"/> or <paramref name="termCode"/> is null. </exception>
        public virtual Response<IReadOnlyList<SeminarEventDetails>> ListBySeminarByTerm(string slug, string termCode, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.ListBySeminarByTerm");
            scope.Start();
            try
            {
                return RestClient.ListBySeminarByTerm(slug, termCode, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns a list of events for a specific term. </summary>
        /// <param name="date"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual async Task<Response<IReadOnlyList<SeminarEventDetails>>> ListByTermFromDateAsync(DateTimeOffset? date = default, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.ListByTermFromDate");
            scope.Start();
            try
            {
                // A null date (the default) is passed through as null rather than replaced with
                // the current time. What the service returns then depends on RestClient.
                return await RestClient.ListByTermFromDateAsync(date, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns a list of events for a specific term. </summary>
        /// <param name="date"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public virtual Response<IReadOnlyList<SeminarEventDetails>> ListByTermFromDate(DateTimeOffset? date = default, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarEventsClient.ListByTermFromDate");
            scope.Start();
            try
            {
                // The sync variant forwards the same nullable date unchanged, matching the async
                // form.
                return RestClient.ListByTermFromDate(date, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }
    }
}
