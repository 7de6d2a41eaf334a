#nullable disable

using System;
using System.Net;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Directory.Client
{
    /// <summary> The Contact service client. </summary>
    public class ContactClient
    {
        private readonly ClientDiagnostics _clientDiagnostics;
        private readonly HttpPipeline _pipeline;

        /// <summary> The REST client. </summary>
        internal ContactRestClient RestClient { get; }

        /// <summary> Initializes a new instance of ContactClient for mocking. </summary>
        protected ContactClient()
        {
        }

        /// <summary> Initializes a new instance of ContactClient. </summary>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        /// <param name="endpoint"> Service host. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public ContactClient(AzureKeyCredential credential, Uri endpoint = null, GarrolixDirectoryApiClientOptions options = null)
        {
            // Only the credential is checked here. Endpoint and options have defaults, so a null
            // for either is allowed.
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            // A null endpoint falls back to "/Directory". ContactRestClient applies the same
            // fallback for its own null endpoint.
            endpoint ??= new Uri("/Directory");
            // When no options are supplied, the client pins service version V2_0. The api-version
            // header, however, is sent only when a caller passes apiVersion explicitly.
            options ??= new GarrolixDirectoryApiClientOptions(GarrolixDirectoryApiClientOptions.ServiceVersion.V2_0);
            _clientDiagnostics = new ClientDiagnostics(options, null);
            // The key credential is sent in the "Authorization" header. This policy is added on
            // top of whatever the options configure, so every request from this client carries it.
            _pipeline = HttpPipelineBuilder.Build(options, new HttpPipelinePolicy[] { new AzureKeyCredentialPolicy(credential, "Authorization") });
            RestClient = new ContactRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of ContactClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> Service host. </param>
        internal ContactClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // This constructor does no checks of its own. ContactRestClient throws on a null
            // diagnostics handler or pipeline, and because RestClient is built first, that throw
            // happens before any field is assigned.
            RestClient = new ContactRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary> Get the details of an NetId. </summary>
        /// <param name="netid"> The id of the directory entry. </param>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<DirectoryContact>> GetAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The sync and async overloads use the same scope name, so both appear as one
            // operation in traces. The using ends the scope on every exit path, including a 404
            // that returns a null value.
            using var scope = _clientDiagnostics.CreateScope("ContactClient.Get");
            scope.Start();
            try
            {
                return await RestClient.GetAsync(netid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // The failure is recorded on the scope and then rethrown with "throw;", which
                // keeps the original stack trace. Callers still receive ArgumentNullException or
                // RequestFailedException unchanged.
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Get the details of an NetId. </summary>
        /// <param name="netid"> The id of the directory entry. </param>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<DirectoryContact> Get(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("ContactClient.Get");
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

        /// <summary> Create or update a contact in the directory. </summary>
        /// <param name="netid"> The id of the directory entry. </param>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="body"> The <see cref="DirectoryContact"/> to send. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<DirectoryContact>> CreateOrUpdateAsync(string netid, string apiVersion = null, DirectoryContact body = null, CancellationToken cancellationToken = default)
        {
            // This name is shared with the sync overload, so creates and updates are traced under
            // one operation.
            using var scope = _clientDiagnostics.CreateScope("ContactClient.CreateOrUpdate");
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

        /// <summary> Create or update a contact in the directory. </summary>
        /// <param name="netid"> The id of the directory entry. </param>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="body"> The <see cref="DirectoryContact"/> to send. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<DirectoryContact> CreateOrUpdate(string netid, string apiVersion = null, DirectoryContact body = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("ContactClient.CreateOrUpdate");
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
