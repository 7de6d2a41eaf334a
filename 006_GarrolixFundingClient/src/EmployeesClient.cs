#nullable disable

using System;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Funding.Client
{
    // Data plane generated sub-client.
    public class EmployeesClient
    {
        /// <summary>
        /// Shared by every call on this client, so all operations report their tracing under the
        /// same diagnostics settings.
        /// </summary>
        private readonly ClientDiagnostics _clientDiagnostics;
        private readonly HttpPipeline _pipeline;

        /// <summary>
        /// Does the HTTP work. This class only wraps each call in a diagnostic scope and adds
        /// nothing else.
        /// </summary>
        internal EmployeesRestClient RestClient { get; }

        /// <summary> Initializes a new instance of EmployeesClient for mocking. </summary>
        protected EmployeesClient()
        {
        }

        /// <summary> Initializes a new instance of EmployeesClient. </summary>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        /// <param name="endpoint"> The base URI of the service. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public EmployeesClient(AzureKeyCredential credential, Uri endpoint = null, GarrolixFundingApiClientOptions options = null)
        {
            // Checked before anything is built, so a missing key fails at construction and not on
            // the first request.
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }

            // Applies only when the caller passes no endpoint. The internal constructor leaves
            // this defaulting to EmployeesRestClient.
            endpoint ??= new Uri("/funding");
            options ??= new GarrolixFundingApiClientOptions();

            _clientDiagnostics = new ClientDiagnostics(options);
            // The access key goes in the Authorization header of every request sent through this
            // pipeline. Every operation depends on this policy, so it must be added when the
            // pipeline is built.
            _pipeline = HttpPipelineBuilder.Build(options, new AzureKeyCredentialPolicy(credential, "Authorization"));
            // The rest client gets the same diagnostics and pipeline, so its requests carry the
            // key and the options set above.
            RestClient = new EmployeesRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of EmployeesClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The base URI of the service. </param>
        internal EmployeesClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // The caller supplies the pipeline already built, including any credential policy. No
            // null checks are made here, so EmployeesRestClient's own checks are the only guard.
            RestClient = new EmployeesRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary> Report metadata about an employee. </summary>
        /// <param name="id"> employee's unique ID. </param>
        /// <param name="apiVersion"> Version of the API to be used with the client request. The current default is 1.0. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<EmployeeDto>> GetAsync(Guid id, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The scope name is the same for the sync and async forms, so traces group both under
            // one operation.
            using var scope = _clientDiagnostics.CreateScope("EmployeesClient.Get");
            scope.Start();
            try
            {
                // ConfigureAwait(false) avoids resuming on the caller's synchronization context,
                // which helps prevent deadlocks in callers that block on the task.
                return await RestClient.GetAsync(id, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // Marks the scope as failed before the bare throw, which keeps the original
                // exception and stack trace. This includes RequestFailedException for unexpected
                // statuses.
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Report metadata about an employee. </summary>
        /// <param name="id"> employee's unique ID. </param>
        /// <param name="apiVersion"> Version of the API to be used with the client request. The current default is 1.0. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <returns> A <see cref="Response{T}"/> containing the <see cref="EmployeeDto"/> if the entity was found. </returns>
        public virtual Response<EmployeeDto> Get(Guid id, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("EmployeesClient.Get");
            scope.Start();
            try
            {
                // A 404 reaches the caller as a null value, not as an exception. Callers must
                // check Value for null.
                return RestClient.Get(id, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Report data about a employee. </summary>
        /// <param name="id"> employee's unique ID. </param>
        /// <param name="apiVersion"> Version of the API to be used with the client request. The current default is 1.0. </param>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response> UpdateAsync(Guid id, string apiVersion = null, EmployeeDto body = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("EmployeesClient.Update");
            scope.Start();
            try
            {
                // A missing body is passed on as null. The PUT is then sent with no content.
                return await RestClient.UpdateAsync(id, apiVersion, body, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Report data about a employee. </summary>
        /// <param name="id"> employee's unique ID. </param>
        /// <param name="apiVersion"> Version of the API to be used with the client request. The current default is 1.0. </param>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response Update(Guid id, string apiVersion = null, EmployeeDto body = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("EmployeesClient.Update");
            scope.Start();
            try
            {
                return RestClient.Update(id, apiVersion, body, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Report data about a new employee. </summary>
        /// <param name="apiVersion"> Version of the API to be used with the client request. The current default is 1.0. </param>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<EmployeeDto>> AddAsync(string apiVersion = null, EmployeeDto body = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("EmployeesClient.Add");
            scope.Start();
            try
            {
                // The returned value is the record as the service sends it back, not the body
                // passed in.
                return await RestClient.AddAsync(apiVersion, body, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Report data about a new employee. </summary>
        /// <param name="apiVersion"> Version of the API to be used with the client request. The current default is 1.0. </param>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <returns> A <see cref="Response{T}"/> containing the <see cref="EmployeeDto"/>. </returns>
        public virtual Response<EmployeeDto> Add(string apiVersion = null, EmployeeDto body = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("EmployeesClient.Add");
            scope.Start();
            try
            {
                return RestClient.Add(apiVersion, body, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }
    }
}
