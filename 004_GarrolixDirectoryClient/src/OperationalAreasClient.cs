using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Directory.Client
{
    // Data plane generated sub-client.
    /// <summary> The OperationalAreas service client. </summary>
    public partial class OperationalAreasClient
    {
        private readonly ClientDiagnostics _clientDiagnostics;
        private readonly HttpPipeline _pipeline;

        /// <summary> The ServiceRestClient is the Protocol layer providing proxy methods for service REST API's. </summary>
        internal OperationalAreasRestClient RestClient { get; }

        /// <summary> Initializes a new instance of OperationalAreasClient for mocking. </summary>
        protected OperationalAreasClient()
        {
        }

        /// <summary> Initializes a new instance of OperationalAreasClient. </summary>
        /// <param name="credential"> The key credential used to authenticate to the service. </param>
        /// <param name="endpoint"> The endpoint of the service. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "AZC0007:DO provide a minimal constructor that takes only the authentication credential, an endpoint, and client options.", Justification = "Shared source")]
        public OperationalAreasClient(AzureKeyCredential credential, Uri endpoint = null, GarrolixDirectoryApiClientOptions options = null)
        {
            // Checked before any other work so a missing credential fails at construction instead
            // of on the first request.
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            // A relative URI with no host; requests only reach a service when the caller supplies
            // an absolute endpoint.
            endpoint ??= new Uri("/Directory");
            // With no options the client pins service version V2_0 rather than following a newer
            // default.
            options ??= new GarrolixDirectoryApiClientOptions(GarrolixDirectoryApiClientOptions.ServiceVersion.V2_0);

            _clientDiagnostics = new ClientDiagnostics(options, null);
            // The credential policy puts the key in the "Authorization" header of every request
            // sent through this pipeline.
            _pipeline = HttpPipelineBuilder.Build(options,
                new AzureKeyCredentialPolicy(credential, "Authorization"));
            RestClient = new OperationalAreasRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of OperationalAreasClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The endpoint of the service. </param>
        internal OperationalAreasClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            RestClient = new OperationalAreasRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary> Get only active operational areas. </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<IReadOnlyList<OperationalArea>>> ListActiveAsync(string apiVersion = default, CancellationToken cancellationToken = default)
        {
            // The scope name is what tracing shows for this call; keep it identical in the sync
            // and async paths so both report as one operation.
            using var scope = _clientDiagnostics.CreateScope("OperationalAreasClient.ListActive");
            scope.Start();
            try
            {
                return await RestClient.ListActiveAsync(apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // Marks the trace as failed and rethrows the original exception unchanged; callers
                // still see RequestFailedException for non-200 replies.
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Get only active operational areas. </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<OperationalArea>> ListActive(string apiVersion = default, CancellationToken cancellationToken = default)
        {
            // Same scope and failure handling as ListActiveAsync, so both variants produce the
            // same diagnostics.
            using var scope = _clientDiagnostics.CreateScope("OperationalAreasClient.ListActive");
            scope.Start();
            try
            {
                return RestClient.ListActive(apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }
    }
}
