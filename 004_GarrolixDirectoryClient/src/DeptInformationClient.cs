using System;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Directory.Client
{
    /// <summary>
    /// Thin tracing wrapper over DeptInformationRestClient. Each call runs inside a diagnostic
    /// scope, and a 404 comes back as a response whose value is null rather than as an exception.
    /// </summary>
    public class DeptInformationClient
    {
        private readonly ClientDiagnostics _clientDiagnostics;
        private readonly HttpPipeline _pipeline;
        internal DeptInformationRestClient RestClient { get; }

        /// <summary> Initializes a new instance of DeptInformationClient for mocking. </summary>
        protected DeptInformationClient()
        {
        }

        /// <summary> Initializes a new instance of DeptInformation type. </summary>
        /// <param name="credential"> A credential used to authenticate to an Azure Service. </param>
        /// <param name="endpoint"> Service host. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public DeptInformationClient(AzureKeyCredential credential, Uri endpoint = null, GarrolixDirectoryApiClientOptions options = null)
        {
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            endpoint ??= new Uri("/Directory");
            // Without options, the client is pinned to service version 2.0. The apiVersion
            // argument on each call only adds an "api-version" header when it is non-null.
            options ??= new GarrolixDirectoryApiClientOptions(GarrolixDirectoryApiClientOptions.ServiceVersion.V2_0);

            // Diagnostics and the pipeline are built from the same options instance, so tracing
            // and transport settings stay consistent.
            _clientDiagnostics = new ClientDiagnostics(options);
            // The key credential policy adds the key to the "Authorization" header of every
            // request built on this pipeline. Requests only authenticate because the policy is
            // added here, at construction.
            _pipeline = HttpPipelineBuilder.Build(options, new HttpPipelinePolicy[] { new AzureKeyCredentialPolicy(credential, "Authorization") });
            RestClient = new DeptInformationRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of DeptInformation. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> Service host. </param>
        internal DeptInformationClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // The rest client rejects a null diagnostics or pipeline argument, so this constructor
            // throws ArgumentNullException through it. A null endpoint falls back to the rest
            // client's own default.
            RestClient = new DeptInformationRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary> Get the department information for the user. </summary>
        /// <param name="netid"></param>
        /// <param name="apiVersion"> Version of the API to be used with the client request. The current supported version is 2.0. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<DeptInformation>> GetAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The sync and async overloads use the same scope name, so both appear in traces as
            // one operation.
            using var scope = _clientDiagnostics.CreateScope("DeptInformationClient.Get");
            scope.Start();
            try
            {
                // ConfigureAwait(false) avoids resuming on the caller's synchronization context.
                return await RestClient.GetAsync(netid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // Marks the scope as failed before rethrowing. This covers the rest client's
                // ArgumentNullException for a null netid and the RequestFailedException for any
                // status other than 200 or 404. Plain throw keeps the original stack trace.
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Get the department information for the user. </summary>
        /// <param name="netid"></param>
        /// <param name="apiVersion"> Version of the API to be used with the client request. The current supported version is 2.0. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<DeptInformation> Get(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("DeptInformationClient.Get");
            scope.Start();
            try
            {
                return RestClient.Get(netid, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Update department information for the user. </summary>
        /// <param name="netid"></param>
        /// <param name="apiVersion"> Version of the API to be used with the client request. The current supported version is 2.0. </param>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<DeptInformation>> CreateOrUpdateAsync(string netid, string apiVersion = null, DeptInformation body = null, CancellationToken cancellationToken = default)
        {
            // The scope is named for the operation, not for the HTTP method. The request is sent
            // as a PUT, and a null body sends no content and no Content-Type header.
            using var scope = _clientDiagnostics.CreateScope("DeptInformationClient.CreateOrUpdate");
            scope.Start();
            try
            {
                return await RestClient.CreateOrUpdateAsync(netid, apiVersion, body, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Update department information for the user. </summary>
        /// <param name="netid"></param>
        /// <param name="apiVersion"> Version of the API to be used with the client request. The current supported version is 2.0. </param>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<DeptInformation> CreateOrUpdate(string netid, string apiVersion = null, DeptInformation body = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("DeptInformationClient.CreateOrUpdate");
            scope.Start();
            try
            {
                return RestClient.CreateOrUpdate(netid, apiVersion, body, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }
    }
}
