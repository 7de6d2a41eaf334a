#nullable disable

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Directory.Client
{
    /// <summary> The AddressClient service client. </summary>
    public class AddressClient
    {
        private readonly ClientDiagnostics _clientDiagnostics;
        private readonly HttpPipeline _pipeline;

        /// <summary> The REST client. </summary>
        internal AddressRestClient RestClient { get; }

        /// <summary> Initializes a new instance of AddressClient for mocking. </summary>
        protected AddressClient()
        {
        }

        /// <summary> Initializes a new instance of AddressClient. </summary>
        /// <param name="credential"> The API key credential used to authenticate with the service. </param>
        /// <param name="endpoint"> The GARROLIX API endpoint. </param>
        /// <param name="options"> The options used to configure the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public AddressClient(AzureKeyCredential credential, Uri endpoint = null, GarrolixDirectoryApiClientOptions options = null)
        {
            // Only the credential is checked. A null endpoint or options is replaced with a
            // default below, not rejected.
            if (credential == null) throw new ArgumentNullException(nameof(credential));

            // Default endpoint used when the caller passes none. The same default is repeated in
            // AddressRestClient, so change both together.
            endpoint ??= new Uri("/Directory");
            // Without explicit options, the client pins service version V2_0.
            options ??= new GarrolixDirectoryApiClientOptions(GarrolixDirectoryApiClientOptions.ServiceVersion.V2_0);
            // Diagnostics come from the same options as the pipeline, so tracing settings match
            // the transport settings.
            _clientDiagnostics = new ClientDiagnostics(options);
            // Every request sent through this pipeline gets the key attached by the credential
            // policy in the Authorization header.
            _pipeline = HttpPipelineBuilder.Build(options, new AzureKeyCredentialPolicy(credential, "Authorization"));
            // The REST client is built last, because it needs both the diagnostics and the
            // pipeline created above.
            RestClient = new AddressRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of AddressClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The GARROLIX API endpoint. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        internal AddressClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // The REST client validates clientDiagnostics and pipeline, and it is constructed
            // before the fields are assigned, so a null throws before any field is set.
            RestClient = new AddressRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary> Lists all US States. </summary>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<IReadOnlyList<USStateBrief>>> ListStatesAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The scope name is shared by the sync and async overloads, so both appear as one
            // operation in traces.
            using var scope = _clientDiagnostics.CreateScope("AddressClient.ListStates");
            scope.Start();
            try
            {
                return await RestClient.ListStatesAsync(apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // Marks the trace scope as failed before rethrowing; throw keeps the original
                // stack trace.
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Lists all US States. </summary>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<IReadOnlyList<USStateBrief>> ListStates(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Same scope name as the async overload.
            using var scope = _clientDiagnostics.CreateScope("AddressClient.ListStates");
            scope.Start();
            try
            {
                return RestClient.ListStates(apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                // The failure is recorded on the scope, then the same exception is rethrown.
                scope.Failed(e);
                throw;
            }
        }
    }
}
