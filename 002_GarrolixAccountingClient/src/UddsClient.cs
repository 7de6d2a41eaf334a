using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Accounting.Client
{
    /// <summary> The Accounting service rest client. </summary>
    public class UddsClient
    {
        private readonly ClientDiagnostics _clientDiagnostics;
        private readonly HttpPipeline _pipeline;
        internal UddsRestClient RestClient { get; }

        /// <summary> Initializes a new instance of UddsClient for mocking. </summary>
        protected UddsClient()
        {
        }

        /// <summary> Initializes a new instance of UddsClient. </summary>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        /// <param name="endpoint"> The handle for the Accounting Service. </param>
        /// <param name="options"> The client options for initializing the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public UddsClient(AzureKeyCredential credential, Uri endpoint = null, GarrolixAccountingApiClientOptions options = null)
        {
            // The credential is checked before any other setup, so a null key fails here with
            // ArgumentNullException rather than later inside the pipeline, where the key policy
            // would be built around a null credential.
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            endpoint ??= new Uri("/accounting");
            // Without caller options, the client always targets service version V1_0. Callers who
            // need another version must pass their own options, since this default is never
            // consulted otherwise.
            options ??= new GarrolixAccountingApiClientOptions(GarrolixAccountingApiClientOptions.ServiceVersion.V1_0);

            // The same options object drives both tracing and the pipeline, so retry, transport
            // and diagnostics settings set by the caller apply consistently to every call made
            // through this client.
            _clientDiagnostics = new ClientDiagnostics(options, null);
            // The key policy is added as a per-call policy, so every request carries the key in
            // the "Authorization" header, including after a retry. Changing the header name here
            // changes what the service receives for all operations.
            _pipeline = HttpPipelineBuilder.Build(options, new AzureKeyCredentialPolicy(credential, "Authorization"));
            // The rest client shares this client's diagnostics and pipeline instances, so tracing
            // scopes and requests use one configuration.
            RestClient = new UddsRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of UddsClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The handle for the Accounting Service. </param>
        internal UddsClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // This constructor performs no null checks and applies no endpoint default; whatever
            // is passed, including a null endpoint, goes straight to the rest client. It is meant
            // for callers inside the library that have already built the pipeline.
            RestClient = new UddsRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary>
        /// This REST API returns UDDS information. This API accepts UDDS,
        /// UDDS/UWMSN, and UDDS-UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The  apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<InfoUdds>> GetAsync(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The scope name is shared with the synchronous Get, so traces from both forms of the
            // call group under one operation name. The using declaration ends the scope when the
            // method returns or throws.
            using var scope = _clientDiagnostics.CreateScope("UddsClient.Get");
            // The scope must be started before the request is sent, so the recorded duration
            // covers the whole call, including any retries done by the pipeline.
            scope.Start();
            try
            {
                // ConfigureAwait(false) avoids resuming on the caller's synchronization context.
                // This keeps the library from deadlocking callers that block on the returned task.
                return await RestClient.GetAsync(udds, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // The exception is recorded on the scope before rethrowing, so the trace is marked
                // failed. The bare throw keeps the original stack trace and exception type for the
                // caller.
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// This REST API returns UDDS information. This API accepts UDDS,
        /// UDDS/UWMSN, and UDDS-UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The  apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<InfoUdds> Get(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The synchronous and asynchronous forms follow the same scope pattern. Keep the names
            // identical across each pair when adding operations, or their traces will split.
            using var scope = _clientDiagnostics.CreateScope("UddsClient.Get");
            scope.Start();
            try
            {
                return RestClient.Get(udds, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// This REST API returns UDDS information. This API accepts UDDS,
        /// UDDS-UWMSN, and UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS, UDDS-UWMSN or UWMSN value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<InfoUdds>> GetUwmsnAsync(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // This variant uses its own scope name, so its calls can be told apart in traces from
            // Get even though both return InfoUdds.
            using var scope = _clientDiagnostics.CreateScope("UddsClient.GetUwmsn");
            scope.Start();
            try
            {
                // This call goes to the separate rest operation that also accepts a bare UWMSN.
                // The input forms it allows differ from Get, so the two methods are not
                // interchangeable.
                return await RestClient.GetUwmsnAsync(udds, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// This REST API returns UDDS information. This API accepts UDDS,
        /// UDDS-UWMSN, and UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS, UDDS-UWMSN or UWMSN value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<InfoUdds> GetUwmsn(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("UddsClient.GetUwmsn");
            scope.Start();
            try
            {
                return RestClient.GetUwmsn(udds, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// This REST API returns UDDS Long Name information. This API accepts
        /// UDDS and UDDS-UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS or UDDS-UWMSN value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The  apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<string>> GetLongNameAsync(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The name lookups return the raw string body wrapped in a Response, not a model, so
            // the caller gets the HTTP response alongside the value.
            using var scope = _clientDiagnostics.CreateScope("UddsClient.GetLongName");
            scope.Start();
            try
            {
                return await RestClient.GetLongNameAsync(udds, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// This REST API returns UDDS Long Name information. This API accepts
        /// UDDS and UDDS-UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS or UDDS-UWMSN value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The  apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<string> GetLongName(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("UddsClient.GetLongName");
            scope.Start();
            try
            {
                return RestClient.GetLongName(udds, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// This REST API returns UDDS Long Name information. This API accepts
        /// UDDS, UDDS-UWMSN, and UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS, UDDS-UWMSN, or UWMSN value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<string>> GetLongNameUwmsnAsync(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // This variant accepts a bare UWMSN in addition to the forms accepted by GetLongName,
            // and traces under its own scope name.
            using var scope = _clientDiagnostics.CreateScope("UddsClient.GetLongNameUwmsn");
            scope.Start();
            try
            {
                return await RestClient.GetLongNameUwmsnAsync(udds, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// This REST API returns UDDS Long Name information. This API accepts
        /// UDDS, UDDS-UWMSN, and UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS, UDDS-UWMSN, or UWMSN value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<string> GetLongNameUwmsn(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("UddsClient.GetLongNameUwmsn");
            scope.Start();
            try
            {
                return RestClient.GetLongNameUwmsn(udds, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// This REST API returns UDDS Short Name information. This API accepts
        /// UDDS and UDDS-UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS or UDDS-UWMSN value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The  apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<string>> GetShortNameAsync(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The short-name operations mirror the long-name ones: the plain form takes UDDS or
            // UDDS-UWMSN, and the Uwmsn form also takes a bare UWMSN.
            using var scope = _clientDiagnostics.CreateScope("UddsClient.GetShortName");
            scope.Start();
            try
            {
                return await RestClient.GetShortNameAsync(udds, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// This REST API returns UDDS Short Name information. This API accepts
        /// UDDS and UDDS-UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS or UDDS-UWMSN value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The  apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<string> GetShortName(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("UddsClient.GetShortName");
            scope.Start();
            try
            {
                return RestClient.GetShortName(udds, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// This REST API returns UDDS Short Name information. This API accepts
        /// UDDS, UDDS-UWMSN, and UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS, UDDS-UWMSN, or UWMSN value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<string>> GetShortNameUwmsnAsync(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // As with the other Uwmsn variants, the scope name matches the synchronous counterpart
            // below so both forms share one trace operation.
            using var scope = _clientDiagnostics.CreateScope("UddsClient.GetShortNameUwmsn");
            scope.Start();
            try
            {
                return await RestClient.GetShortNameUwmsnAsync(udds, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// This REST API returns UDDS Short Name information. This API accepts
        /// UDDS, UDDS-UWMSN, and UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS, UDDS-UWMSN, or UWMSN value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<string> GetShortNameUwmsn(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("UddsClient.GetShortNameUwmsn");
            scope.Start();
            try
            {
                return RestClient.GetShortNameUwmsn(udds, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }
    }
}
