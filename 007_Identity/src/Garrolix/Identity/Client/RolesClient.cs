#nullable disable

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Garrolix.Identity;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Identity.Client
{
    // Data plane generated sub-client.
    /// <summary>
    /// Roles operations.
    /// </summary>
    public class RolesClient
    {
        /// <summary>
        /// Both fields are shared with RestClient, so tracing scopes here and the request spans it
        /// produces come from the same diagnostics and pipeline.
        /// </summary>
        private readonly ClientDiagnostics _clientDiagnostics;
        private readonly HttpPipeline _pipeline;
        internal RolesRestClient RestClient { get; }

        /// <summary> Initializes a new instance of RolesClient for mocking. </summary>
        protected RolesClient()
        {
        }

        /// <summary> Initializes a new instance of RolesClient. </summary>
        /// <param name="credential"> A credential used to authenticate to an Azure Service. </param>
        /// <param name="endpoint"> Supported Resource Manager endpoint to use. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public RolesClient(AzureKeyCredential credential, Uri endpoint = null, GarrolixIdentityClientOptions options = null)
        {
            // Only the credential is required; endpoint and options have defaults, so this is the
            // one argument checked up front.
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            if (endpoint == null)
            {
                // A null endpoint falls back to this fixed base address, which includes the
                // "/identity" path segment; a custom endpoint must carry any such path itself.
                endpoint = new Uri("https://identity-service.example/identity");
            }
            // Options default to service version V1_0 when none are given; the same options feed
            // both diagnostics and the pipeline below, so they must be settled before either is
            // built.
            options ??= new GarrolixIdentityClientOptions(GarrolixIdentityClientOptions.ServiceVersion.V1_0);

            _clientDiagnostics = new ClientDiagnostics(options);
            // The key is sent in the "Authorization" header as given, with no scheme prefix added
            // by this policy, so any prefix the service expects must already be part of the key
            // value.
            _pipeline = HttpPipelineBuilder.Build(options, new AzureKeyCredentialPolicy(credential, "Authorization"));
            RestClient = new RolesRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of RolesClient. </summary>
        /// <param name="credential"> A credential used to authenticate to an Azure Service. </param>
        /// <param name="endpoint"> Supported Resource Manager endpoint to use. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public RolesClient(TokenCredential credential, Uri endpoint = null, GarrolixIdentityClientOptions options = null)
        {
            // Same rule as the key-based constructor: a null credential fails immediately instead
            // of at the first request.
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            if (endpoint == null)
            {
                // Same fallback address as the key-based constructor; keep the two in step if
                // either changes.
                endpoint = new Uri("https://identity-service.example/identity");
            }
            options ??= new GarrolixIdentityClientOptions(GarrolixIdentityClientOptions.ServiceVersion.V1_0);

            _clientDiagnostics = new ClientDiagnostics(options);
            // An empty scope array is passed, so the token requested from the credential names no
            // scopes; a credential that requires at least one scope may fail here rather than at
            // construction.
            _pipeline = HttpPipelineBuilder.Build(options, new BearerTokenAuthenticationPolicy(credential, new string[0]));
            RestClient = new RolesRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of RolesClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> Supported Resource Manager endpoint to use. </param>
        internal RolesClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // Unlike the public constructors, this one does not default a null endpoint or check
            // its arguments; whatever is passed goes straight to RolesRestClient, so the caller
            // must supply a usable pipeline and diagnostics.
            RestClient = new RolesRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary> Lists all active roles with just brief data (id, group name, and description). </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<IReadOnlyList<IdentityRoleBrief>>> ListActiveBriefAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Every operation follows the same pattern: open a named scope, delegate to
            // RestClient, and on any exception mark the scope failed and rethrow unchanged. The
            // scope name is what appears in traces, so renaming it changes what monitoring sees.
            using var scope = _clientDiagnostics.CreateScope("RolesClient.ListActiveBrief");
            scope.Start();
            try
            {
                // ConfigureAwait(false) avoids resuming on the caller's synchronization context,
                // which keeps a caller that blocks on this task from deadlocking.
                return await RestClient.ListActiveBriefAsync(apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // Recording the failure before rethrowing is what lets the trace show the error;
                // the bare throw keeps the original stack trace for the caller.
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Lists all active roles with just brief data (id, group name, and description). </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<IdentityRoleBrief>> ListActiveBrief(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("RolesClient.ListActiveBrief");
            scope.Start();
            try
            {
                // The synchronous path goes through RestClient's own blocking method rather than
                // waiting on the async one.
                return RestClient.ListActiveBrief(apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Lists brief info (name & description) of roles a person has. </summary>
        /// <param name="netid"> The NetID to search by. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public virtual async Task<Response<IReadOnlyList<IdentityRoleBrief>>> ListByNetIDBriefAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("RolesClient.ListByNetIDBrief");
            scope.Start();
            try
            {
                // A null netid is documented to throw ArgumentNullException; that check is not
                // made here, so it must happen in RestClient, and the failure is still recorded on
                // this scope.
                return await RestClient.ListByNetIDBriefAsync(netid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Lists brief info (name & description) of roles a person has. </summary>
        /// <param name="netid"> The NetID to search by. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public virtual Response<IReadOnlyList<IdentityRoleBrief>> ListByNetIDBrief(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("RolesClient.ListByNetIDBrief");
            scope.Start();
            try
            {
                return RestClient.ListByNetIDBrief(netid, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Lists brief info (name & description) of roles a person has. </summary>
        /// <param name="personId"> The personId to search by. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<IReadOnlyList<IdentityRoleBrief>>> ListByPersonIdBriefAsync(int personId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("RolesClient.ListByPersonIdBrief");
            scope.Start();
            try
            {
                // personId is a value type, so there is no null case here; any range or existence
                // rule is left to the service.
                return await RestClient.ListByPersonIdBriefAsync(personId, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Lists brief info (name & description) of roles a person has. </summary>
        /// <param name="personId"> The personId to search by. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<IdentityRoleBrief>> ListByPersonIdBrief(int personId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("RolesClient.ListByPersonIdBrief");
            scope.Start();
            try
            {
                return RestClient.ListByPersonIdBrief(personId, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Lists all currently assigned Persons in the specified role. </summary>
        /// <param name="identifier"> The identifier can be a numeric roleId, or a role name. Suggested naming convention for role names is the appId followed by a specific role ie &amp;amp;quot;MyApp-Admins&amp;amp;quot; or &amp;amp;quot;MyApp-FinanceReviewers&amp;amp;quot;. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<IReadOnlyList<PersonIdentity>>> ListMembersAsync(string identifier, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("RolesClient.ListMembers");
            scope.Start();
            try
            {
                // identifier may be a numeric role id or a role name and is passed through as a
                // string without any check in this layer.
                return await RestClient.ListMembersAsync(identifier, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Lists all currently assigned Persons in the specified role. </summary>
        /// <param name="identifier"> The identifier can be a numeric roleId, or a role name. Suggested naming convention for role names is the appId followed by a specific role ie &amp;amp;quot;MyApp-Admins&amp;amp;quot; or &amp;amp;quot;MyApp-FinanceReviewers&amp;amp;quot;. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<PersonIdentity>> ListMembers(string identifier, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("RolesClient.ListMembers");
            scope.Start();
            try
            {
                return RestClient.ListMembers(identifier, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Adds/updates all Persons for the specified role. This table is intended to be automated or tied into a client workflow. There is no UI for managing roles, this is a background service.
        ///
        /// (Also available as body param purely for client interface reasons) The manifest can contain personIds and netids that do not exist anymore (no longer on campus, etc) and such unknown persons are stored in a queue of pending persons. These pending persons will get automatically added once they start being tracked by the IdentityService.
        ///
        /// Suggested naming convention for role names is the appId followed by a specific role ie &quot;MyApp-Admins&quot; or &quot;MyApp-FinanceReviewers&quot;
        /// </summary>
        /// <param name="roleId"> The roleId to update manifest for. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="body"> The body of the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response> UpdateMembershipWithManifestDataAsync(int roleId, string apiVersion = null, ManifestRolesAndPersons body = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("RolesClient.UpdateMembershipWithManifestData");
            scope.Start();
            try
            {
                // body may be null and is passed on as is; people in the manifest whose personIds
                // or netids are unknown are queued by the service rather than rejected.
                return await RestClient.UpdateMembershipWithManifestDataAsync(roleId, apiVersion, body, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary>
        /// Adds/updates all Persons for the specified role. This table is intended to be automated or tied into a client workflow. There is no UI for managing roles, this is a background service.
        ///
        /// (Also available as body param purely for client interface reasons) The manifest can contain personIds and netids that do not exist anymore (no longer on campus, etc) and such unknown persons are stored in a queue of pending persons. These pending persons will get automatically added once they start being tracked by the IdentityService.
        ///
        /// Suggested naming convention for role names is the appId followed by a specific role ie &quot;MyApp-Admins&quot; or &quot;MyApp-FinanceReviewers&quot;
        /// </summary>
        /// <param name="roleId"> The roleId to update manifest for. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="body"> The body of the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response UpdateMembershipWithManifestData(int roleId, string apiVersion = null, ManifestRolesAndPersons body = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("RolesClient.UpdateMembershipWithManifestData");
            scope.Start();
            try
            {
                // Returns a bare Response with no content model, so success or failure shows only
                // in the status and in any exception thrown.
                return RestClient.UpdateMembershipWithManifestData(roleId, apiVersion, body, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }
    }
}
