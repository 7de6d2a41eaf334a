using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Events.Client
{
    /// <summary>
    /// Each public method is a thin wrapper: it opens a diagnostic scope named after the operation,
    /// delegates to RestClient, and records any exception on the scope before rethrowing. Sync and
    /// async pairs share the same scope name so traces match regardless of which one is called.
    /// </summary>
    public class SeminarsClient
    {
        private readonly ClientDiagnostics _clientDiagnostics;
        private readonly HttpPipeline _pipeline;

        /// <summary>
        /// All HTTP work goes through this; the public methods add only tracing, so request
        /// building and response parsing live in SeminarsRestClient.
        /// </summary>
        internal SeminarsRestClient RestClient { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SeminarsClient"/> class for mocking.
        /// </summary>
        protected SeminarsClient()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SeminarsClient"/> class.
        /// </summary>
        /// <param name="credential">The key credential to copy.</param>
        /// <param name="endpoint">The endpoint of the service.</param>
        /// <param name="options">The options for configuring the client.</param>
        /// <exception cref="ArgumentNullException"><paramref name="credential"/> is null.</exception>
        public SeminarsClient(AzureKeyCredential credential, Uri endpoint = null, GarrolixEventsApiClientOptions options = null)
        {
            // Rejecting a null credential here gives an ArgumentNullException at construction
            // instead of a failure on the first request.
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }

            // Only a null endpoint falls back to the default; a caller-supplied Uri is used
            // unchanged, including any path it carries.
            endpoint ??= new Uri("https://api.events-service.example/events");
            // When no options are given the client pins service version V2_0, so callers relying
            // on the default get that version even if newer ones exist.
            options ??= new GarrolixEventsApiClientOptions(GarrolixEventsApiClientOptions.ServiceVersion.V2_0);

            // Diagnostics and the pipeline are both built from the same options, so retry,
            // transport and logging settings set there apply to every call this client makes.
            _clientDiagnostics = new ClientDiagnostics(options);
            // The key is sent in the Authorization header by AzureKeyCredentialPolicy, so the
            // service must accept the raw key there rather than a bearer token.
            _pipeline = HttpPipelineBuilder.Build(options, new AzureKeyCredentialPolicy(credential, "Authorization"));
            // RestClient is created last because it needs both the diagnostics and the finished
            // pipeline; reordering these steps would hand it null fields.
            RestClient = new SeminarsRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SeminarsClient"/> class.
        /// </summary>
        /// <param name="credential">The token credential to copy.</param>
        /// <param name="endpoint">The endpoint of the service.</param>
        /// <param name="options">The options for configuring the client.</param>
        /// <exception cref="ArgumentNullException"><paramref name="credential"/> is null.</exception>
        public SeminarsClient(TokenCredential credential, Uri endpoint = null, GarrolixEventsApiClientOptions options = null)
        {
            // Same check as the key constructor: a null token credential fails fast before any
            // pipeline is built.
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }

            // Default endpoint and version match the key constructor so both authentication modes
            // talk to the same service unless overridden.
            endpoint ??= new Uri("https://api.events-service.example/events");
            options ??= new GarrolixEventsApiClientOptions(GarrolixEventsApiClientOptions.ServiceVersion.V2_0);

            _clientDiagnostics = new ClientDiagnostics(options);
            // An empty scope array is passed as is; which scopes the token request carries is left
            // to the credential, and no resource scope is derived from the endpoint.
            string[] scopes = new string[0];
            _pipeline = HttpPipelineBuilder.Build(options, new BearerTokenAuthenticationPolicy(credential, scopes));
            RestClient = new SeminarsRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SeminarsClient"/> class.
        /// </summary>
        /// <param name="clientDiagnostics">The handler for diagnostic messaging in the client.</param>
        /// <param name="pipeline">The HTTP pipeline for sending and receiving REST requests and responses.</param>
        /// <param name="endpoint">The endpoint of the service.</param>
        internal SeminarsClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // This constructor does no null checks and passes the endpoint through even when null,
            // so the caller owns a valid diagnostics object, pipeline and endpoint.
            RestClient = new SeminarsRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary>
        /// Gets the Details for a Seminar by Seminar Identifier
        /// </summary>
        /// <param name="seminarId">ID of Seminar to retrieve Details for</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public virtual async Task<Response<SeminarDetails>> GetDetailsByIdAsync(int seminarId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The scope is disposed by the using declaration when the method returns or throws,
            // which ends the span whether the call succeeded or not.
            using var scope = _clientDiagnostics.CreateScope("SeminarsClient.GetDetailsById");
            scope.Start();
            try
            {
                // ConfigureAwait(false) keeps the continuation off the caller's synchronization
                // context, so blocking on this task from a UI or legacy ASP.NET thread does not
                // deadlock here.
                return await RestClient.GetDetailsByIdAsync(seminarId, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // Marking the scope failed before rethrowing is what records the error on the
                // trace; the bare throw keeps the original stack trace for the caller.
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets the Details for a Seminar by Seminar Identifier
        /// </summary>
        /// <param name="seminarId">ID of Seminar to retrieve Details for</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> The <see cref="Response{T}"/> for the request. </returns>
        public virtual Response<SeminarDetails> GetDetailsById(int seminarId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarsClient.GetDetailsById");
            scope.Start();
            try
            {
                // The sync variant calls the sync RestClient method rather than blocking on the
                // async one, so no thread-pool thread is held waiting.
                return RestClient.GetDetailsById(seminarId, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets the Details for a Seminar by Seminar Recommended Invitation Slug
        /// </summary>
        /// <param name="slug">Seminar Recommended Invitation Slug to retrieve details for</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public virtual async Task<Response<SeminarDetails>> GetDetailsBySlugAsync(string slug, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarsClient.GetDetailsBySlug");
            scope.Start();
            try
            {
                // The slug is passed through unchanged; any escaping for the URL is up to
                // RestClient.
                return await RestClient.GetDetailsBySlugAsync(slug, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets the Details for a Seminar by Seminar Recommended Invitation Slug
        /// </summary>
        /// <param name="slug">Seminar Recommended Invitation Slug to retrieve details for</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> The <see cref="Response{T}"/> for the request. </returns>
        public virtual Response<SeminarDetails> GetDetailsBySlug(string slug, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarsClient.GetDetailsBySlug");
            scope.Start();
            try
            {
                return RestClient.GetDetailsBySlug(slug, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets Form Defaults for a Seminar by Seminar Identifier
        /// </summary>
        /// <param name="seminarId">Seminar Identifier</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public virtual async Task<Response<SeminarEventDefaults>> GetDefaultsByIdAsync(int seminarId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarsClient.GetDefaultsById");
            scope.Start();
            try
            {
                // Defaults come back as SeminarEventDefaults, a different type from the details
                // lookups, though both are keyed the same way by id or slug.
                return await RestClient.GetDefaultsByIdAsync(seminarId, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets Form Defaults for a Seminar by Seminar Identifier
        /// </summary>
        /// <param name="seminarId">Seminar Identifier</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> The <see cref="Response{T}"/> for the request. </returns>
        public virtual Response<SeminarEventDefaults> GetDefaultsById(int seminarId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarsClient.GetDefaultsById");
            scope.Start();
            try
            {
                return RestClient.GetDefaultsById(seminarId, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets Form Defaults for a Seminar by Seminar Recommended Invitational Slug
        /// </summary>
        /// <param name="slug">Seminar Recommended Invitation Slug to retrieve Details for</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public virtual async Task<Response<SeminarEventDefaults>> GetDefaultsBySlugAsync(string slug, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarsClient.GetDefaultsBySlug");
            scope.Start();
            try
            {
                return await RestClient.GetDefaultsBySlugAsync(slug, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets Form Defaults for a Seminar by Seminar Recommended Invitational Slug
        /// </summary>
        /// <param name="slug">Seminar Recommended Invitation Slug to retrieve Details for</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> The <see cref="Response{T}"/> for the request. </returns>
        public virtual Response<SeminarEventDefaults> GetDefaultsBySlug(string slug, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarsClient.GetDefaultsBySlug");
            scope.Start();
            try
            {
                return RestClient.GetDefaultsBySlug(slug, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Lists the details for each active seminar.
        /// </summary>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public virtual async Task<Response<IReadOnlyList<SeminarDetails>>> ListActiveDetailsAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarsClient.ListActiveDetails");
            scope.Start();
            try
            {
                // Takes no filter; which seminars count as active is decided by the service.
                return await RestClient.ListActiveDetailsAsync(apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Lists the details for each active seminar.
        /// </summary>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> The <see cref="Response{T}"/> for the request. </returns>
        public virtual Response<IReadOnlyList<SeminarDetails>> ListActiveDetails(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarsClient.ListActiveDetails");
            scope.Start();
            try
            {
                return RestClient.ListActiveDetails(apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets the details of the next scheduled event for a seminar.
        /// </summary>
        /// <param name="slug">Seminar Recommended Invitation Slug</param>
        /// <param name="dt">Today&apos;s datetime.  Used to compute next event</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public virtual async Task<Response<SeminarEventDetails>> GetNextEventAsync(string slug, DateTimeOffset? dt = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarsClient.GetNextEvent");
            scope.Start();
            try
            {
                // A null dt is forwarded as null, so the reference time for "next" is then chosen
                // by RestClient or the service rather than by this client.
                return await RestClient.GetNextEventAsync(slug, dt, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets the details of the next scheduled event for a seminar.
        /// </summary>
        /// <param name="slug">Seminar Recommended Invitation Slug</param>
        /// <param name="dt">Today&apos;s datetime.  Used to compute next event</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> The <see cref="Response{T}"/> for the request. </returns>
        public virtual Response<SeminarEventDetails> GetNextEvent(string slug, DateTimeOffset? dt = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarsClient.GetNextEvent");
            scope.Start();
            try
            {
                return RestClient.GetNextEvent(slug, dt, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets details for seminar active seminars witch events that end in <c>termCode</c>, ordered by start date.
        /// </summary>
        /// <param name="termCode">Term Code to load seminars for</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public virtual async Task<Response<IReadOnlyList<SeminarDetails>>> GetWithEventsInTermAsync(string termCode, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarsClient.GetWithEventsInTerm");
            scope.Start();
            try
            {
                // The term code is forwarded as given; no format check is made here, so an invalid
                // code surfaces as a service error through RequestFailedException.
                return await RestClient.GetWithEventsInTermAsync(termCode, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets details for seminar active seminars witch events that end in <c>termCode</c>, ordered by start date.
        /// </summary>
        /// <param name="termCode">Term Code to load seminars for</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> The <see cref="Response{T}"/> for the request. </returns>
        public virtual Response<IReadOnlyList<SeminarDetails>> GetWithEventsInTerm(string termCode, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("SeminarsClient.GetWithEventsInTerm");
            scope.Start();
            try
            {
                // The returned list is read-only; ordering by start date is whatever the service
                // returns, as this method does not sort.
                return RestClient.GetWithEventsInTerm(termCode, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }
    }
}
