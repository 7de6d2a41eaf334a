namespace Garrolix.Accounting.Client
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    using Azure;
    using Azure.Core;
    using Azure.Core.Pipeline;

    /// <summary> The DeptID service client. </summary>
    public class DeptIDClient
    {
        /// <summary>
        /// A client built through the protected constructor leaves these fields and RestClient
        /// null. A mock must therefore override every public method it uses, since the base
        /// implementations would fail on the null diagnostics.
        /// </summary>
        private readonly Azure.Core.Pipeline.ClientDiagnostics _clientDiagnostics;
        private readonly Azure.Core.Pipeline.HttpPipeline _pipeline;

        /// <summary>
        /// This holds all request building and response handling. The public methods only wrap each
        /// call in a tracing scope, so changes to status or error handling belong there.
        /// </summary>
        internal DeptIDRestClient RestClient { get; }

        /// <summary> Initializes a new instance of DeptIDClient for mocking. </summary>
        protected DeptIDClient()
        {
        }

        /// <summary> Initializes a new instance of DeptIDClient. </summary>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        /// <param name="endpoint"> server parameter. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public DeptIDClient(Azure.AzureKeyCredential credential, Uri endpoint = null, GarrolixAccountingApiClientOptions options = null)
        {
            // The credential is checked before anything else is built, so a null key fails here
            // with ArgumentNullException instead of later inside the authentication policy on the
            // first request.
            if (credential == null) throw new ArgumentNullException(nameof(credential));
            // A null endpoint falls back to this fixed value. The internal constructor below
            // applies no such default and passes its endpoint on unchanged.
            endpoint ??= new Uri("/accounting");
            // Default options pin the service version to V1_0. Callers who need another version
            // must pass their own options, because apiVersion on each call is a separate,
            // per-request value.
            options ??= new GarrolixAccountingApiClientOptions(GarrolixAccountingApiClientOptions.ServiceVersion.V1_0);

            // Tracing is configured from the same options object as the pipeline, so diagnostics
            // settings and transport settings cannot drift apart.
            _clientDiagnostics = new Azure.Core.Pipeline.ClientDiagnostics(options);
            // The key goes out in the Authorization header of every request built by this
            // pipeline. The policy holds the AzureKeyCredential itself rather than a copy of its
            // key, so a key changed later with Update is used by subsequent requests without
            // rebuilding the client.
            _pipeline = Azure.Core.Pipeline.HttpPipelineBuilder.Build(options, new AzureKeyCredentialPolicy(credential, "Authorization"));
            // The REST client is created last because it needs both the diagnostics and the
            // pipeline built above. Every public method on this class goes through it.
            RestClient = new DeptIDRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of DeptIDClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> server parameter. </param>
        internal DeptIDClient(Azure.Core.Pipeline.ClientDiagnostics clientDiagnostics, Azure.Core.Pipeline.HttpPipeline pipeline, Uri endpoint = null)
        {
            // This constructor checks neither argument and takes the pipeline and diagnostics as
            // given, so whoever creates the client keeps ownership of their configuration,
            // including authentication.
            RestClient = new DeptIDRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary>
        /// Gets information about a specific Dept ID
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<SFSDeptID>> GetAsync(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The scope name is shared with the synchronous Get, so both forms show up as one
            // operation in traces. Changing the string here without changing the sync method
            // splits them.
            using var scope = _clientDiagnostics.CreateScope("DeptIDClient.Get");
            // The scope must start before the call so the measured time covers the whole request,
            // including retries made inside the pipeline.
            scope.Start();
            try
            {
                // ConfigureAwait(false) keeps the continuation off the caller's synchronization
                // context, so a caller that blocks on the returned task does not deadlock waiting
                // for a context it is holding.
                return await RestClient.GetAsync(deptid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // The failure, including cancellation and RequestFailedException, is recorded on
                // the scope before it propagates. Disposing the scope at the end of the using then
                // closes it as failed rather than successful.
                scope.Failed(e);
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers see the same exception type the REST client raised.
                throw;
            }
        }

        /// <summary>
        /// Gets information about a specific Dept ID
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<SFSDeptID> Get(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Same scope name as GetAsync. The sync and async forms must stay paired so traces
            // treat them as one operation.
            using var scope = _clientDiagnostics.CreateScope("DeptIDClient.Get");
            scope.Start();
            try
            {
                // The synchronous path blocks the calling thread for the whole request.
                // Cancellation still flows through the token.
                return RestClient.Get(deptid, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets information about a specific Dept ID based on the local assignment rules being applied to the campus DeptID.  Returns the physical DeptID(s) for the logical DeptID
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<SFSDeptID>> GetUwmsnAsync(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The Uwmsn variants use their own scope names, so traces can tell the rule-applied
            // lookup apart from the plain one.
            using var scope = _clientDiagnostics.CreateScope("DeptIDClient.GetUwmsn");
            scope.Start();
            try
            {
                // This call returns the same SFSDeptID type as Get, so callers can handle both
                // results with one code path.
                return await RestClient.GetUwmsnAsync(deptid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets information about a specific Dept ID based on the local assignment rules being applied to the campus DeptID.  Returns the physical DeptID(s) for the logical DeptID
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<SFSDeptID> GetUwmsn(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Must match the async GetUwmsn scope name.
            using var scope = _clientDiagnostics.CreateScope("DeptIDClient.GetUwmsn");
            scope.Start();
            try
            {
                return RestClient.GetUwmsn(deptid, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets a department name associated with the DeptID
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<SFSDeptID>> GetDepartmentNameAsync(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // This name lookup returns an SFSDeptID rather than a string, unlike the other name
            // lookups below, so callers must read the name from the model.
            using var scope = _clientDiagnostics.CreateScope("DeptIDClient.GetDepartmentName");
            scope.Start();
            try
            {
                return await RestClient.GetDepartmentNameAsync(deptid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets a department name associated with the DeptID
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<SFSDeptID> GetDepartmentName(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Must match the async GetDepartmentName scope name.
            using var scope = _clientDiagnostics.CreateScope("DeptIDClient.GetDepartmentName");
            scope.Start();
            try
            {
                return RestClient.GetDepartmentName(deptid, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets a department name based on the local assignment rules being applied to the campus DeptID
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<string>> GetDepartmentNameUwmsnAsync(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Unlike GetDepartmentName, the rule-applied name comes back as a plain string.
            using var scope = _clientDiagnostics.CreateScope("DeptIDClient.GetDepartmentNameUwmsn");
            scope.Start();
            try
            {
                return await RestClient.GetDepartmentNameUwmsnAsync(deptid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets a department name based on the local assignment rules being applied to the campus DeptID
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<string> GetDepartmentNameUwmsn(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Must match the async GetDepartmentNameUwmsn scope name.
            using var scope = _clientDiagnostics.CreateScope("DeptIDClient.GetDepartmentNameUwmsn");
            scope.Start();
            try
            {
                return RestClient.GetDepartmentNameUwmsn(deptid, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets the department name output from PeopleSoft directly
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<string>> GetDepartmentNameLongAsync(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Returns the long form of the name as a string. The scope name must stay equal to the
            // one in the sync overload.
            using var scope = _clientDiagnostics.CreateScope("DeptIDClient.GetDepartmentNameLong");
            scope.Start();
            try
            {
                return await RestClient.GetDepartmentNameLongAsync(deptid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets the department name output from PeopleSoft directly
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<string> GetDepartmentNameLong(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Must match the async GetDepartmentNameLong scope name.
            using var scope = _clientDiagnostics.CreateScope("DeptIDClient.GetDepartmentNameLong");
            scope.Start();
            try
            {
                return RestClient.GetDepartmentNameLong(deptid, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets the department name output from PeopleSoft directly based on the local assignment rules being applied to the campus DeptID
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<string>> GetDepartmentNameLongUwmsnAsync(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // This is the long-name lookup with the local assignment rules applied first. Its
            // scope name must stay equal to the one in the sync overload.
            using var scope = _clientDiagnostics.CreateScope("DeptIDClient.GetDepartmentNameLongUwmsn");
            scope.Start();
            try
            {
                return await RestClient.GetDepartmentNameLongUwmsnAsync(deptid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets the department name output from PeopleSoft directly based on the local assignment rules being applied to the campus DeptID
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<string> GetDepartmentNameLongUwmsn(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Must match the async GetDepartmentNameLongUwmsn scope name.
            using var scope = _clientDiagnostics.CreateScope("DeptIDClient.GetDepartmentNameLongUwmsn");
            scope.Start();
            try
            {
                return RestClient.GetDepartmentNameLongUwmsn(deptid, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets the Division associated with a DeptId as defined in PeopleSoft.  Additional APIs can be used to retrieve the parent division if required.
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<string>> GetDivisionAsync(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Returns only the division directly tied to the ID as a string. Any parent division
            // needs a separate lookup.
            using var scope = _clientDiagnostics.CreateScope("DeptIDClient.GetDivision");
            scope.Start();
            try
            {
                return await RestClient.GetDivisionAsync(deptid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets the Division associated with a DeptId as defined in PeopleSoft.  Additional APIs can be used to retrieve the parent division if required.
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<string> GetDivision(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Must match the async GetDivision scope name.
            using var scope = _clientDiagnostics.CreateScope("DeptIDClient.GetDivision");
            scope.Start();
            try
            {
                return RestClient.GetDivision(deptid, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets the Division associated with a DeptId after applying the local assignment rules to the campus DeptIDs.  Additional APIs can be used to retrieve the parent division if required.
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<string>> GetDivisionUwmsnAsync(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // This is the division lookup with the local assignment rules applied first. Its scope
            // name must stay equal to the one in the sync overload.
            using var scope = _clientDiagnostics.CreateScope("DeptIDClient.GetDivisionUwmsn");
            scope.Start();
            try
            {
                return await RestClient.GetDivisionUwmsnAsync(deptid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Gets the Division associated with a DeptId after applying the local assignment rules to the campus DeptIDs.  Additional APIs can be used to retrieve the parent division if required.
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<string> GetDivisionUwmsn(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Must match the async GetDivisionUwmsn scope name.
            using var scope = _clientDiagnostics.CreateScope("DeptIDClient.GetDivisionUwmsn");
            scope.Start();
            try
            {
                return RestClient.GetDivisionUwmsn(deptid, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }
    }
}
