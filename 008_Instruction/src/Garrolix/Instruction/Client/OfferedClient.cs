using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Instruction.Client
{
    /// <summary> The Offered sub-client. </summary>
    public class OfferedClient
    {
        private readonly ClientDiagnostics _clientDiagnostics;
        private readonly HttpPipeline _pipeline;

        internal OfferedRestClient RestClient { get; }

        /// <summary> Initializes a new instance of OfferedClient for mocking. </summary>
        protected OfferedClient()
        {
        }

        /// <summary> Initializes a new instance of OfferedClient. </summary>
        /// <param name="credential"> The AzureKeyCredential. </param>
        /// <param name="endpoint"> The URI for connecting to the API. </param>
        public OfferedClient(AzureKeyCredential credential, Uri endpoint = null, GarrolixInstructionApiClientOptions options = null)
        {
            // The null check comes first so a missing credential fails before any pipeline is
            // built.
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            // Both the endpoint and the options fall back to defaults, so a caller may pass only a
            // credential.
            endpoint ??= new Uri("https://api.campus.example/instruction");
            options ??= new GarrolixInstructionApiClientOptions(GarrolixInstructionApiClientOptions.ServiceVersion.V2_0);

            _clientDiagnostics = new ClientDiagnostics(options);
            // The key is sent in the Authorization header on every request made through this
            // pipeline.
            _pipeline = HttpPipelineBuilder.Build(options, new HttpPipelinePolicy[] { new AzureKeyCredentialPolicy(credential, "Authorization") });
            RestClient = new OfferedRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of OfferedClient. </summary>
        /// <param name="credential"> The token credential. </param>
        /// <param name="endpoint"> The URI for connecting to the API. </param>
        public OfferedClient(TokenCredential credential, Uri endpoint = null, GarrolixInstructionApiClientOptions options = null)
        {
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            endpoint ??= new Uri("https://api.campus.example/instruction");
            options ??= new GarrolixInstructionApiClientOptions(GarrolixInstructionApiClientOptions.ServiceVersion.V2_0);

            _clientDiagnostics = new ClientDiagnostics(options);
            // The token policy is given an empty scope list.
            _pipeline = HttpPipelineBuilder.Build(options, new HttpPipelinePolicy[] { new BearerTokenAuthenticationPolicy(credential, new string[] {}) });
            RestClient = new OfferedRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of OfferedClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The URI for connecting to the API. </param>
        internal OfferedClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            RestClient = new OfferedRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary> Retrieves a list of all offered courses for recent and upcoming terms. </summary>
        /// <param name="apiVersion"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<IReadOnlyList<CourseOffered>>> ListActiveAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Every call runs inside a tracing scope. Any failure is recorded on the scope and
            // then rethrown unchanged to the caller.
            using var scope = _clientDiagnostics.CreateScope("OfferedClient.ListActive");
            scope.Start();
            try
            {
                return await RestClient.ListActiveAsync(apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Retrieves a list of all offered courses for recent and upcoming terms. </summary>
        /// <param name="apiVersion"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<CourseOffered>> ListActive(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("OfferedClient.ListActive");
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
