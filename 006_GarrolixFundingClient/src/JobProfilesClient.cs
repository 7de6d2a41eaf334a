namespace Garrolix.Funding.Client
{
    /// <summary> The JobProfiles service client. </summary>
    public class JobProfilesClient
    {
        private readonly global::Azure.Core.Pipeline.ClientDiagnostics _clientDiagnostics;
        private readonly global::Azure.Core.Pipeline.HttpPipeline _pipeline;
        internal JobProfilesRestClient RestClient { get; }

        /// <summary> Initializes a new instance of JobProfilesClient for mocking. </summary>
        protected JobProfilesClient()
        {
        }

        /// <summary> Initializes a new instance of JobProfilesClient. </summary>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        /// <param name="endpoint"> The base URI of the service. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="global::System.ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public JobProfilesClient(global::Azure.AzureKeyCredential credential, global::System.Uri endpoint = null, GarrolixFundingApiClientOptions options = null)
        {
            // Only the credential is checked up front. Endpoint and options fall back to defaults,
            // so a null credential is the one argument that stops construction.
            if (credential == null)
            {
                throw new global::System.ArgumentNullException(nameof(credential));
            }
            // A null endpoint becomes the base "/funding". The REST client applies the same
            // fallback, so both constructors agree on the default.
            endpoint ??= new global::System.Uri("/funding");
            // Without options the client pins service version V1_0. Callers who want another
            // version must pass their own options.
            options ??= new GarrolixFundingApiClientOptions(GarrolixFundingApiClientOptions.ServiceVersion.V1_0);

            // Diagnostics and the pipeline are built from the same options instance, so their
            // retry, logging and tracing settings agree.
            _clientDiagnostics = new global::Azure.Core.Pipeline.ClientDiagnostics(options);
            // The API key is sent in the Authorization header on every request. The credential
            // policy is the only extra policy added to the pipeline built from the options, so
            // changing the header name changes what the service receives.
            _pipeline = global::Azure.Core.Pipeline.HttpPipelineBuilder.Build(options, new global::Azure.Core.Pipeline.HttpPipelinePolicy[] { new global::Azure.Core.AzureKeyCredentialPolicy(credential, "Authorization") });
            // The REST client gets the same diagnostics and pipeline held here. Scopes opened by
            // this wrapper and the requests it sends therefore share one configuration.
            RestClient = new JobProfilesRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of JobProfilesClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The base URI of the service. </param>
        internal JobProfilesClient(global::Azure.Core.Pipeline.ClientDiagnostics clientDiagnostics, global::Azure.Core.Pipeline.HttpPipeline pipeline, global::System.Uri endpoint = null)
        {
            // This constructor checks nothing itself. The REST client constructor throws
            // ArgumentNullException for null diagnostics or a null pipeline, before the fields
            // here are assigned.
            RestClient = new JobProfilesRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary> Get job profile. </summary>
        /// <param name="id"> The OData ID (Org.OData.Core.V1.ODataID) of job profile to fetch. </param>
        /// <param name="apiVersion"> Version of API to invoke. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async global::System.Threading.Tasks.Task<global::Azure.Response<JobProfile>> GetAsync(global::System.Guid id, string apiVersion = null, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Each public method opens a named scope so the call is traced. The sync and async
            // forms of an operation share the same scope name.
            using var scope = _clientDiagnostics.CreateScope("JobProfilesClient.Get");
            scope.Start();
            try
            {
                // A 404 does not throw here. The REST client returns a response whose value is
                // null, so callers must check the value rather than catch an exception.
                return await RestClient.GetAsync(id, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (global::System.Exception e)
            {
                // The failure is recorded on the scope, then rethrown unchanged with a bare throw,
                // which keeps the original stack trace. The using disposes the scope on both the
                // success and failure paths.
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Get job profile. </summary>
        /// <param name="id"> The OData ID (Org.OData.Core.V1.ODataID) of job profile to fetch. </param>
        /// <param name="apiVersion"> Version of API to invoke. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual global::Azure.Response<JobProfile> Get(global::System.Guid id, string apiVersion = null, global::System.Threading.CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("JobProfilesClient.Get");
            scope.Start();
            try
            {
                return RestClient.Get(id, apiVersion, cancellationToken);
            }
            catch (global::System.Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Update job profile. </summary>
        /// <param name="id"> The OData ID (Org.OData.Core.V1.ODataID) of job profile to add. </param>
        /// <param name="apiVersion"> Version of API to invoke. </param>
        /// <param name="body"> The body of the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async global::System.Threading.Tasks.Task<global::Azure.Response<JobProfileDto>> UpdateAsync(global::System.Guid id, string apiVersion = null, JobProfileDto body = null, global::System.Threading.CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("JobProfilesClient.Update");
            scope.Start();
            try
            {
                // Any status other than 200 comes out of the REST client as
                // RequestFailedException, including a missing profile.
                return await RestClient.UpdateAsync(id, apiVersion, body, cancellationToken).ConfigureAwait(false);
            }
            catch (global::System.Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Update job profile. </summary>
        /// <param name="id"> The OData ID (Org.OData.Core.V1.ODataID) of job profile to add. </param>
        /// <param name="apiVersion"> Version of API to invoke. </param>
        /// <param name="body"> The body of the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual global::Azure.Response<JobProfileDto> Update(global::System.Guid id, string apiVersion = null, JobProfileDto body = null, global::System.Threading.CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("JobProfilesClient.Update");
            scope.Start();
            try
            {
                return RestClient.Update(id, apiVersion, body, cancellationToken);
            }
            catch (global::System.Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Delete job profile by ID. </summary>
        /// <param name="id"> The OData Id (Org.OData.Core.V1.ODataId) of job profile to delete. </param>
        /// <param name="apiVersion"> Version of API to invoke. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async global::System.Threading.Tasks.Task<global::Azure.Response> DeleteAsync(global::System.Guid id, string apiVersion = null, global::System.Threading.CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("JobProfilesClient.Delete");
            scope.Start();
            try
            {
                // Success is only a 204, and the returned response has no value to deserialize.
                return await RestClient.DeleteAsync(id, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (global::System.Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Delete job profile by ID. </summary>
        /// <param name="id"> The OData Id (Org.OData.Core.V1.ODataId) of job profile to delete. </param>
        /// <param name="apiVersion"> Version of API to invoke. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual global::Azure.Response Delete(global::System.Guid id, string apiVersion = null, global::System.Threading.CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("JobProfilesClient.Delete");
            scope.Start();
            try
            {
                return RestClient.Delete(id, apiVersion, cancellationToken);
            }
            catch (global::System.Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Creates job profile. </summary>
        /// <param name="apiVersion"> Version of API to invoke. </param>
        /// <param name="body"> The body of the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async global::System.Threading.Tasks.Task<global::Azure.Response<JobProfileDto>> AddAsync(string apiVersion = null, JobProfileDto body = null, global::System.Threading.CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("JobProfilesClient.Add");
            scope.Start();
            try
            {
                // Creation succeeds only on 201. Any other status, including 200, is thrown as
                // RequestFailedException.
                return await RestClient.AddAsync(apiVersion, body, cancellationToken).ConfigureAwait(false);
            }
            catch (global::System.Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Creates job profile. </summary>
        /// <param name="apiVersion"> Version of API to invoke. </param>
        /// <param name="body"> The body of the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual global::Azure.Response<JobProfileDto> Add(string apiVersion = null, JobProfileDto body = null, global::System.Threading.CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("JobProfilesClient.Add");
            scope.Start();
            try
            {
                return RestClient.Add(apiVersion, body, cancellationToken);
            }
            catch (global::System.Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }
    }
}
