#nullable disable

using Azure;
using Azure.Core;
using Azure.Core.Pipeline;
using System;
using System.Threading;

namespace Garrolix.Identity.Client
{
    /// <summary> The Garrolix.Identity.Client service client. </summary>
    public class GarrolixIdentityClient
    {
        /// <summary> The default base address of the service. </summary>
        public const string DefaultBaseUrl = "https://api.identity-service.example/identity";

        /// <summary>
        /// Built once in the constructor and shared by every sub-client, so the options and bearer
        /// authentication apply to all of them.
        /// </summary>
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;
        /// <summary>
        /// The three cached sub-clients stay null until their Get method first runs. After that
        /// they are set only through CompareExchange, so each is assigned at most once.
        /// </summary>
        private PersonClient _cachedPerson;
        private RolesClient _cachedRoles;
        private SyncClient _cachedSync;

        /// <summary>
        /// Tokens used for authentication  will be cached and scoped across instances with the same TokenCredential
        /// instance and the default scope configured for this Client.
        /// </summary>
        /// <param name="credential">The token credential used for authentication calls.</param>
        public GarrolixIdentityClient(TokenCredential credential)
            : this(new Uri(DefaultBaseUrl), credential, null)
        {
        }

        /// <summary>
        /// Tokens used for authentication  will be cached and scoped across instances with the same TokenCredential
        /// instance and the default scope configured for this Client.
        /// </summary>
        /// <param name="endpoint">The service endpoint (protocol and hostname).</param>
        /// <param name="credential">The token credential used for authentication calls.</param>
        public GarrolixIdentityClient(Uri endpoint, TokenCredential credential)
            : this(endpoint, credential, null)
        {
        }

        /// <summary>
        /// Tokens used for authentication  will be cached and scoped across instances with the same TokenCredential
        /// instance and the default scope configured for this Client.
        /// </summary>
        /// <param name="credential">The token credential used for authentication calls.</param>
        /// <param name="options">The options for configuring the client.</param>
        public GarrolixIdentityClient(TokenCredential credential, GarrolixIdentityClientOptions options)
            : this(new Uri(DefaultBaseUrl), credential, options)
        {
        }

        /// <summary>
        /// Tokens used for authentication  will be cached and scoped across instances with the same TokenCredential
        /// instance and the default scope configured for this Client.
        /// </summary>
        /// <param name="endpoint">The service endpoint (protocol and hostname).</param>
        /// <param name="credential">The token credential used for authentication calls.</param>
        /// <param name="options">The options for configuring the client.</param>
        public GarrolixIdentityClient(Uri endpoint, TokenCredential credential, GarrolixIdentityClientOptions options = null)
        {
            // Only the endpoint is checked here, before any options or pipeline are built.
            Argument.AssertNotNull(endpoint, nameof(endpoint));
            // Null options fall back to the defaults, which select the latest service version.
            options ??= new GarrolixIdentityClientOptions();

            // One diagnostics instance is handed to every sub-client, so all their tracing uses
            // the same options.
            ClientDiagnostics = new ClientDiagnostics(options, true);
            // The bearer policy gets an empty scope list. Every token requested through this
            // pipeline uses that same scope set.
            string[] scopes = Array.Empty<string>();
            _pipeline = HttpPipelineBuilder.Build(options, new BearerTokenAuthenticationPolicy(credential, scopes));
            _endpoint = endpoint;
        }

        /// <summary> Gets the client for the Person Operations. </summary>
        [Obsolete("This property has been deprecated.  Use GetPersonClient instead.")]
        public virtual PersonClient Persons => GetPersonClient();

        /// <summary> Gets the client for the Role Operations. </summary>
        [Obsolete("This property has been deprecated.  Use GetRolesClient instead.")]
        public virtual RolesClient Roles => GetRolesClient();

        /// <summary> Gets the client for the Sync Operations. </summary>
        [Obsolete("This property has been deprecated.  Use GetSyncClient instead.")]
        public virtual SyncClient Sync => GetSyncClient();

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> The HTTP pipeline for sending and receiving REST requests and responses. </summary>
        public virtual HttpPipeline Pipeline => _pipeline;

        /// <summary> Gets the client for the Person Operations. </summary>
        /// <returns> The <see cref="PersonClient"/> client for the Person Operations. </returns>
        public virtual PersonClient GetPersonClient()
        {
            // Thread-safe lazy creation. A racing thread may build a spare PersonClient, but
            // CompareExchange installs only the first one. It returns null when this call's
            // instance won, so the final read of the field returns the single installed instance
            // to every caller.
            return Volatile.Read(ref _cachedPerson) ?? Interlocked.CompareExchange(ref _cachedPerson, new PersonClient(ClientDiagnostics, _pipeline, _endpoint), null) ?? _cachedPerson;
        }

        /// <summary> Gets the client for the Role Operations. </summary>
        /// <returns> The <see cref="RolesClient"/> client for the Role Operations. </returns>
        public virtual RolesClient GetRolesClient()
        {
            // Same lazy, race-tolerant creation as GetPersonClient. All callers get one shared
            // RolesClient.
            return Volatile.Read(ref _cachedRoles) ?? Interlocked.CompareExchange(ref _cachedRoles, new RolesClient(ClientDiagnostics, _pipeline, _endpoint), null) ?? _cachedRoles;
        }

        /// <summary> Gets the client for the Sync Operations. </summary>
        /// <returns> The <see cref="SyncClient"/> client for the Sync Operations. </returns>
        public virtual SyncClient GetSyncClient()
        {
            // Same lazy, race-tolerant creation as GetPersonClient. All callers get one shared
            // SyncClient.
            return Volatile.Read(ref _cachedSync) ?? Interlocked.CompareExchange(ref _cachedSync, new SyncClient(ClientDiagnostics, _pipeline, _endpoint), null) ?? _cachedSync;
        }
    }
}
