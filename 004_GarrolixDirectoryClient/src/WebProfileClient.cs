namespace Garrolix.Directory.Client
{
    /// <summary>
    /// Thin wrapper over WebProfileRestClient. Each public call opens a diagnostic scope, hands the
    /// call to RestClient and, on an exception, marks the scope failed before rethrowing. Members
    /// are virtual, and the protected constructor leaves every field null, so mocks can override
    /// calls without building a pipeline.
    /// </summary>
    public class WebProfileClient
    {
        private readonly Azure.Core.Pipeline.ClientDiagnostics _clientDiagnostics;
        private readonly Azure.Core.Pipeline.HttpPipeline _pipeline;
        /// <summary>
        /// Built once per instance by the constructors and shared by every call. Both the waiting
        /// and non-waiting forms go through this one object.
        /// </summary>
        internal Garrolix.Directory.Client.WebProfileRestClient RestClient { get; }
        /// <summary> Initializes a new instance of WebProfileClient for mocking. </summary>
        protected WebProfileClient()
        {
        }
        /// <summary> Initializes a new instance of WebProfileClient. </summary>
        /// <param name="credential"> A credential used to authenticate to an Azure Service. </param>
        /// <param name="endpoint"> The apiEndpoint for the GARROLIX Directory API. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="System.ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public WebProfileClient(Azure.AzureKeyCredential credential, System.Uri endpoint = null, Garrolix.Directory.Client.GarrolixDirectoryApiClientOptions options = null)
        {
            // Only the credential is checked here. A null endpoint or null options is replaced
            // with a default in the next two lines instead of being rejected.
            if (credential == null) {throw new System.ArgumentNullException(nameof(credential));}
            endpoint ??= new System.Uri("/Directory");
            // With no options, the client pins service version V2_0. Callers who need a different
            // version must pass their own options.
            options ??= new Garrolix.Directory.Client.GarrolixDirectoryApiClientOptions(Garrolix.Directory.Client.GarrolixDirectoryApiClientOptions.ServiceVersion.V2_0);

            // Diagnostics are built from the same options as the pipeline, so tracing settings on
            // the options apply to every scope opened below.
            _clientDiagnostics = new Azure.Core.Pipeline.ClientDiagnostics(options);
            // The key policy is passed to Build as a per-retry policy. It therefore runs on every
            // attempt, including retries, and writes the key into the "Authorization" header
            // rather than a custom key header.
            _pipeline = Azure.Core.Pipeline.HttpPipelineBuilder.Build(options, new Azure.Core.Pipeline.HttpPipelinePolicy[] { new Azure.Core.AzureKeyCredentialPolicy(credential, "Authorization") });
            RestClient = new WebProfileRestClient(_clientDiagnostics, _pipeline, endpoint);
        }
        /// <summary> Initializes a new instance of WebProfileClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The apiEndpoint for the GARROLIX Directory API. </param>
        internal WebProfileClient(Azure.Core.Pipeline.ClientDiagnostics clientDiagnostics, Azure.Core.Pipeline.HttpPipeline pipeline, System.Uri endpoint = null)
        {
            // This constructor checks nothing and applies no defaults. A null endpoint reaches
            // WebProfileRestClient as null, and null diagnostics or pipeline only fail when the
            // first call opens a scope.
            RestClient = new WebProfileRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary> Requests a WebProfile resource. </summary>
        /// <param name="netid"> Profile Id. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async System.Threading.Tasks.Task<Azure.Response<Garrolix.Directory.Client.WebProfile>> GetByNetIDAsync(string netid, string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            // The scope name is "ClassName.Operation", without the Async suffix. The waiting and
            // non-waiting forms of an operation therefore report under one activity name, and both
            // must change together if renamed.
            using var scope = _clientDiagnostics.CreateScope("WebProfileClient.GetByNetID");
            // Start must come before the call so the request's duration and any child activities
            // fall inside this scope. The using declaration disposes the scope and ends the
            // activity on every exit path, including the rethrow.
            scope.Start();
            try
            {
                // ConfigureAwait(false) keeps the continuation off the caller's synchronization
                // context. This avoids deadlocks when a caller blocks on the returned task. A null
                // apiVersion, netid or body is passed through unchanged; any checking happens in
                // RestClient.
                return await RestClient.GetByNetIDAsync(netid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (System.Exception e)
            {
                // Marks the activity as failed with the exception, so traces show the error.
                // Cancellation from cancellationToken is recorded here as a failure too.
                scope.Failed(e);
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see RestClient's exception type unchanged.
                throw;
            }
        }

        /// <summary> Requests a WebProfile resource. </summary>
        /// <param name="netid"> Profile Id. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Azure.Response<Garrolix.Directory.Client.WebProfile> GetByNetID(string netid, string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("WebProfileClient.GetByNetID");
            scope.Start();
            try
            {
                // The non-waiting form calls RestClient's synchronous method rather than blocking
                // on the async one. The two paths share no code below this point.
                return RestClient.GetByNetID(netid, apiVersion, cancellationToken);
            }
            catch (System.Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Creates a new WebProfile resource, or updates an existing WebProfile resource and shows resource. </summary>
        /// <param name="netid"> Profile ID of the student being updated. </param>
        /// <param name="body"> Payload for requested operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async System.Threading.Tasks.Task<Azure.Response<Garrolix.Directory.Client.WebProfile>> CreateOrUpdateAsync(string netid, string apiVersion = null, Garrolix.Directory.Client.WebProfile body = null, System.Threading.CancellationToken cancellationToken = default)
        {
            // Create and update share one operation and one scope name. The caller cannot tell
            // from the trace whether a resource was created or replaced.
            using var scope = _clientDiagnostics.CreateScope("WebProfileClient.CreateOrUpdate");
            scope.Start();
            try
            {
                // body defaults to null in the signature, so a call with only netid still reaches
                // RestClient with a null payload.
                return await RestClient.CreateOrUpdateAsync(netid, apiVersion, body, cancellationToken).ConfigureAwait(false);
            }
            catch (System.Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Creates a new WebProfile resource, or updates an existing WebProfile resource and shows resource. </summary>
        /// <param name="netid"> Profile ID of the student being updated. </param>
        /// <param name="body"> Payload for requested operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Azure.Response<Garrolix.Directory.Client.WebProfile> CreateOrUpdate(string netid, string apiVersion = null, Garrolix.Directory.Client.WebProfile body = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("WebProfileClient.CreateOrUpdate");
            scope.Start();
            try
            {
                return RestClient.CreateOrUpdate(netid, apiVersion, body, cancellationToken);
            }
            catch (System.Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Requests a WebProfile Details data. </summary>
        /// <param name="netid"> Profile Id. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async System.Threading.Tasks.Task<Azure.Response<Garrolix.Directory.Client.WebProfileDetail>> GetDetailAsync(string netid, string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            // Detail, graduate-student and graduate-student-detail calls follow the same scope,
            // call and rethrow pattern. Each uses its own scope name matching its method.
            using var scope = _clientDiagnostics.CreateScope("WebProfileClient.GetDetail");
            scope.Start();
            try
            {
                return await RestClient.GetDetailAsync(netid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (System.Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Requests a WebProfile Details data. </summary>
        /// <param name="netid"> Profile Id. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Azure.Response<Garrolix.Directory.Client.WebProfileDetail> GetDetail(string netid, string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("WebProfileClient.GetDetail");
            scope.Start();
            try
            {
                return RestClient.GetDetail(netid, apiVersion, cancellationToken);
            }
            catch (System.Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Requests a WebProfile Graduate Student Data resource. </summary>
        /// <param name="netid"> Profile Id. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async System.Threading.Tasks.Task<Azure.Response<Garrolix.Directory.Client.WebProfileGraduateStudent>> GetGraduateStudentByNetIDAsync(string netid, string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("WebProfileClient.GetGraduateStudentByNetID");
            scope.Start();
            try
            {
                return await RestClient.GetGraduateStudentByNetIDAsync(netid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (System.Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Requests a WebProfile Graduate Student Data resource. </summary>
        /// <param name="netid"> Profile Id. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Azure.Response<Garrolix.Directory.Client.WebProfileGraduateStudent> GetGraduateStudentByNetID(string netid, string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("WebProfileClient.GetGraduateStudentByNetID");
            scope.Start();
            try
            {
                return RestClient.GetGraduateStudentByNetID(netid, apiVersion, cancellationToken);
            }
            catch (System.Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Create or Update a WebProfile Graduate Student Data resource. </summary>
        /// <param name="netid"> Profile id. </param>
        /// <param name="body"> Payload for requested operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async System.Threading.Tasks.Task<Azure.Response<Garrolix.Directory.Client.WebProfileGraduateStudent>> CreateOrUpdateGraduateStudentAsync(string netid, string apiVersion = null, Garrolix.Directory.Client.WebProfileGraduateStudent body = null, System.Threading.CancellationToken cancellationToken = default)
        {
            // The scope name matches the method name. Keep it in step with the non-waiting
            // CreateOrUpdateGraduateStudent below.
            using var scope = _clientDiagnostics.CreateScope("WebProfileClient.CreateOrUpdateGraduateStudent");
            scope.Start();
            try
            {
                return await RestClient.CreateOrUpdateGraduateStudentAsync(netid, apiVersion, body, cancellationToken).ConfigureAwait(false);
            }
            catch (System.Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Create or Update a WebProfile Graduate Student Data resource. </summary>
        /// <param name="netid"> Profile id. </param>
        /// <param name="body"> Payload for requested operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Azure.Response<Garrolix.Directory.Client.WebProfileGraduateStudent> CreateOrUpdateGraduateStudent(string netid, string apiVersion = null, Garrolix.Directory.Client.WebProfileGraduateStudent body = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("WebProfileClient.CreateOrUpdateGraduateStudent");
            scope.Start();
            try
            {
                return RestClient.CreateOrUpdateGraduateStudent(netid, apiVersion, body, cancellationToken);
            }
            catch (System.Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Requests a WebProfile Graduate Student Detail Data resource. </summary>
        /// <param name="netid"> Profile Id. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async System.Threading.Tasks.Task<Azure.Response<Garrolix.Directory.Client.WebProfileGraduateStudentDetail>> GetGraduateStudentDetailAsync(string netid, string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("WebProfileClient.GetGraduateStudentDetail");
            scope.Start();
            try
            {
                return await RestClient.GetGraduateStudentDetailAsync(netid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (System.Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Requests a WebProfile Graduate Student Detail Data resource. </summary>
        /// <param name="netid"> Profile Id. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Azure.Response<Garrolix.Directory.Client.WebProfileGraduateStudentDetail> GetGraduateStudentDetail(string netid, string apiVersion = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("WebProfileClient.GetGraduateStudentDetail");
            scope.Start();
            try
            {
                return RestClient.GetGraduateStudentDetail(netid, apiVersion, cancellationToken);
            }
            catch (System.Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }
    }
}
