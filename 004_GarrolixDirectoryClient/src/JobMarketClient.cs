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
    /// <summary> The JobMarket sub-client. </summary>
    public class JobMarketClient
    {
        private readonly ClientDiagnostics _clientDiagnostics;
        private readonly HttpPipeline _pipeline;
        internal JobMarketRestClient RestClient { get; }

        /// <summary> Initializes a new instance of JobMarketClient for mocking. </summary>
        protected JobMarketClient()
        {
        }

        /// <summary> Initializes a new instance of JobMarketClient. </summary>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        /// <param name="endpoint"> Supported Cognitive Services endpoint (protocol and hostname, for example: https://westus.api.cognitive.microsoft.com). </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public JobMarketClient(AzureKeyCredential credential, Uri endpoint = null, GarrolixDirectoryApiClientOptions options = null)
        {
            // The credential is checked first, so no diagnostics or pipeline is built for a client
            // that could not authenticate.
            if (credential == null) throw new ArgumentNullException(nameof(credential));
            endpoint ??= new Uri("/Directory");
            options ??= new GarrolixDirectoryApiClientOptions();

            _clientDiagnostics = new ClientDiagnostics(options);
            // The key credential policy writes the key into the "Authorization" header of every
            // request sent through this pipeline, for both the sync and async calls.
            _pipeline = HttpPipelineBuilder.Build(options, new AzureKeyCredentialPolicy(credential, "Authorization"));
            RestClient = new JobMarketRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of JobMarketClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> Supported Cognitive Services endpoint (protocol and hostname, for example: https://westus.api.cognitive.microsoft.com). </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        internal JobMarketClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // The rest client is built before the fields are assigned, so a null diagnostics or
            // pipeline throws ArgumentNullException there, before this instance holds any state.
            RestClient = new JobMarketRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary> Retrieves all the job market groups in the database. </summary>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<System.Collections.Generic.IReadOnlyList<JobMarketGroup>>> GroupsAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The scope is disposed by the using statement whether the call returns or throws. It
            // uses the same name as the sync overload, so both appear as one operation in traces.
            using var scope = _clientDiagnostics.CreateScope("JobMarketClient.Groups");
            scope.Start();
            try
            {
                return await RestClient.GroupsAsync(apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // The scope records the exception, then the bare throw rethrows it with its
                // original stack. This includes the RequestFailedException raised for any non-200
                // status.
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Retrieves all the job market groups in the database. </summary>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<System.Collections.Generic.IReadOnlyList<JobMarketGroup>> Groups(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("JobMarketClient.Groups");
            scope.Start();
            try
            {
                // The sync path wraps the rest call in the same way, so failures are traced the
                // same as in the async overload.
                return RestClient.Groups(apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }
    }
}
