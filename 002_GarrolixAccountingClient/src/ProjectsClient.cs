#nullable disable

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Accounting.Client
{
    /// <summary> Looks up sponsored projects: one by id, by PI, several at once, and a project's balance. </summary>
    public class ProjectsClient
    {
        private readonly ClientDiagnostics _clientDiagnostics;
        private readonly HttpPipeline _pipeline;

        /// <summary> The REST client. </summary>
        internal ProjectsRestClient RestClient { get; }

        /// <summary> Initializes a new instance of ProjectsClient for mocking. </summary>
        protected ProjectsClient()
        {
        }

        /// <summary> Initializes a new instance of ProjectsClient. </summary>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        /// <param name="endpoint"> The base URI of the service. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public ProjectsClient(AzureKeyCredential credential, Uri endpoint = null, GarrolixAccountingApiClientOptions options = null)
        {
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            endpoint ??= new Uri("/accounting");
            options ??= new GarrolixAccountingApiClientOptions();

            _clientDiagnostics = new ClientDiagnostics(options);
            _pipeline = HttpPipelineBuilder.Build(options, new AzureKeyCredentialPolicy(credential, "Authorization"));
            RestClient = new ProjectsRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of ProjectsClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The base URI of the service. </param>
        internal ProjectsClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            RestClient = new ProjectsRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary> Gets a project by its id. </summary>
        /// <param name="projectId"> The projectId to set. </param>
        /// <param name="apiVersion"> The version of the api to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="projectId"/> is null. </exception>
        public virtual async Task<Response<SFSProject>> GetAsync(string projectId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("ProjectsClient.Get");
            scope.Start();
            try
            {
                return await RestClient.GetAsync(projectId, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets a project by its id. </summary>
        /// <param name="projectId"> The projectId to set. </param>
        /// <param name="apiVersion"> The version of the api to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="projectId"/> is null. </exception>
        public virtual Response<SFSProject> Get(string projectId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("ProjectsClient.Get");
            scope.Start();
            try
            {
                return RestClient.Get(projectId, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Lists the projects of a principal investigator. </summary>
        /// <param name="pi"> The pi to use. </param>
        /// <param name="apiVersion"> The version of the api to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<IReadOnlyList<SFSProject>>> SearchByPIAsync(string pi = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("ProjectsClient.SearchByPI");
            scope.Start();
            try
            {
                return await RestClient.SearchByPIAsync(pi, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Lists the projects of a principal investigator. </summary>
        /// <param name="pi"> The pi to use. </param>
        /// <param name="apiVersion"> The version of the api to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<SFSProject>> SearchByPI(string pi = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("ProjectsClient.SearchByPI");
            scope.Start();
            try
            {
                return RestClient.SearchByPI(pi, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Lists the projects with the given ids. </summary>
        /// <param name="p"> The p to use. </param>
        /// <param name="apiVersion"> The version of the api to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<IReadOnlyList<SFSProject>>> ListMultipleProjectsAsync(IEnumerable<string> p = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("ProjectsClient.ListMultipleProjects");
            scope.Start();
            try
            {
                return await RestClient.ListMultipleProjectsAsync(p, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Lists the projects with the given ids. </summary>
        /// <param name="p"> The p to use. </param>
        /// <param name="apiVersion"> The version of the api to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<SFSProject>> ListMultipleProjects(IEnumerable<string> p = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("ProjectsClient.ListMultipleProjects");
            scope.Start();
            try
            {
                return RestClient.ListMultipleProjects(p, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets the balance of a project. </summary>
        /// <param name="projectId"> The projectId to set. </param>
        /// <param name="apiVersion"> The version of the api to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="projectId"/> is null. </exception>
        public virtual async Task<Response<double>> BalanceAsync(string projectId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("ProjectsClient.Balance");
            scope.Start();
            try
            {
                return await RestClient.BalanceAsync(projectId, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets the balance of a project. </summary>
        /// <param name="projectId"> The projectId to set. </param>
        /// <param name="apiVersion"> The version of the api to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="projectId"/> is null. </exception>
        public virtual Response<double> Balance(string projectId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("ProjectsClient.Balance");
            scope.Start();
            try
            {
                return RestClient.Balance(projectId, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }
    }
}
