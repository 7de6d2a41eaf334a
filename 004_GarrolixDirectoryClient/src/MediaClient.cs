#nullable disable

using System;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Directory.Client
{
    // Data plane generated sub-client.
    /// <summary> The Media sub-client. </summary>
    public class MediaClient
    {
        private readonly ClientDiagnostics _clientDiagnostics;
        private readonly HttpPipeline _pipeline;
        internal MediaRestClient RestClient { get; }

        /// <summary> Initializes a new instance of MediaClient for mocking. </summary>
        protected MediaClient()
        {
        }

        /// <summary> Initializes a new instance of MediaClient. </summary>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        /// <param name="endpoint"> Supported Cognitive Services endpoint (protocol and hostname, for example: https://westus.api.cognitive.microsoft.com). </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public MediaClient(AzureKeyCredential credential, Uri endpoint = null, GarrolixDirectoryApiClientOptions options = null)
        {
            // The credential is checked first, so no pipeline is built without a key to
            // authenticate with.
            if (credential == null) throw new ArgumentNullException(nameof(credential));
            endpoint ??= new Uri("/Directory");
            options ??= new GarrolixDirectoryApiClientOptions();

            _clientDiagnostics = new ClientDiagnostics(options);
            // Every request through this pipeline carries the key in the "Authorization" header.
            _pipeline = HttpPipelineBuilder.Build(options, new AzureKeyCredentialPolicy(credential, "Authorization"));
            RestClient = new MediaRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of MediaClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> Supported Cognitive Services endpoint (protocol and hostname, for example: https://westus.api.cognitive.microsoft.com). </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        internal MediaClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // The rest client is constructed first, so null diagnostics or pipeline throw
            // ArgumentNullException from it before any field is set.
            RestClient = new MediaRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary>
        /// Retrieves all media that should be available to the public.
        /// Information provided is minimal so that slower connections can handle it easier.
        /// </summary>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<System.Collections.Generic.IReadOnlyList<DirectoryMedia>>> ListActiveAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The scope is disposed by using on both return and throw. Its name matches the sync
            // overload, so both trace as "MediaClient.ListActive".
            using var scope = _clientDiagnostics.CreateScope("MediaClient.ListActive");
            scope.Start();
            try
            {
                return await RestClient.ListActiveAsync(apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // The failure is recorded on the scope, then the exception is rethrown unchanged,
                // including RequestFailedException for non-200 replies.
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Retrieves all media that should be available to the public.
        /// Information provided is minimal so that slower connections can handle it easier.
        /// </summary>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<System.Collections.Generic.IReadOnlyList<DirectoryMedia>> ListActive(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("MediaClient.ListActive");
            scope.Start();
            try
            {
                // The sync overload mirrors the async one: the same scope name and the same
                // failure recording.
                return RestClient.ListActive(apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Retrieves all media with the minimalized information. </summary>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<System.Collections.Generic.IReadOnlyList<DirectoryMediaBrief>>> ListActiveBriefAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Brief listing has its own scope name, so it can be told apart from the full listing
            // in traces.
            using var scope = _clientDiagnostics.CreateScope("MediaClient.ListActiveBrief");
            scope.Start();
            try
            {
                return await RestClient.ListActiveBriefAsync(apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // The exception is recorded and then rethrown as is; nothing is swallowed or
                // wrapped.
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Retrieves all media with the minimalized information. </summary>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<System.Collections.Generic.IReadOnlyList<DirectoryMediaBrief>> ListActiveBrief(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("MediaClient.ListActiveBrief");
            scope.Start();
            try
            {
                // Returns the rest client's response directly, with the parsed brief list and the
                // raw response.
                return RestClient.ListActiveBrief(apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }
    }
}
