using System;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Events.Client
{
    /// <summary>
    /// Entry point that owns one HTTP pipeline and endpoint; every sub-client it hands out shares
    /// that pipeline, so authentication and retry settings apply to all of them alike.
    /// </summary>
    public class GarrolixEventsClient
    {
        /// <summary>
        /// Used by the constructors that take no endpoint; the overloads that take a Uri bypass it
        /// entirely.
        /// </summary>
        public const string DefaultBaseUrl = "https://api.events-service.example/events";

        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> The HTTP pipeline for sending and receiving REST requests and responses. </summary>
        public virtual HttpPipeline Pipeline => _pipeline;

        /// <summary> Initializes a new instance of GarrolixEventsClient. </summary>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        public GarrolixEventsClient(TokenCredential credential)
            : this(new Uri(DefaultBaseUrl), credential, null)
        {
        }

        /// <summary> Initializes a new instance of GarrolixEventsClient. </summary>
        /// <param name="endpoint"> Service URI. </param>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        public GarrolixEventsClient(Uri endpoint, TokenCredential credential) : this(endpoint, credential, null)
        {
        }

         /// <summary> Initializes a new instance of GarrolixEventsClient. </summary>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        /// <param name="options"> The options for configuring the client. </param>
        public GarrolixEventsClient(TokenCredential credential, GarrolixEventsApiClientOptions options)
            : this(new Uri(DefaultBaseUrl), credential, options)
        {
        }

        /// <summary> Initializes a new instance of GarrolixEventsClient. </summary>
        /// <param name="endpoint"> Service URI. </param>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        /// <param name="options"> The options for configuring the client. </param>
        public GarrolixEventsClient(Uri endpoint, TokenCredential credential, GarrolixEventsApiClientOptions options = null)
        {
            // Only the endpoint is checked here; the credential goes to the bearer token policy
            // unchecked.
            Argument.AssertNotNull(endpoint, nameof(endpoint));

            // With no options the client pins service version 2.0, which is also the latest and
            // only enum value, so this matches the options default.
            options ??= new GarrolixEventsApiClientOptions(GarrolixEventsApiClientOptions.ServiceVersion.V2_0);
            // The second argument turns on diagnostics that the sub-clients receive through the
            // shared ClientDiagnostics instance.
            ClientDiagnostics = new ClientDiagnostics(options, true);
            // An empty scope list means the token request names no scopes, so the credential must
            // be able to issue a usable token without them.
            string[] scopes = Array.Empty<string>();
            // The bearer policy is added to the standard policies built from the options; changing
            // options after this point does not affect the pipeline.
            _pipeline = HttpPipelineBuilder.Build(options, new BearerTokenAuthenticationPolicy(credential, scopes));
            // Stored as given, so a trailing path segment such as the default's "/events" becomes
            // the base for every sub-client request.
            _endpoint = endpoint;
        }

        /// <summary> Gets the SeminarEvents proxy. </summary>
        [Obsolete("This property has been deprecated.  Use GetSeminarEventsClient instead.")]
        public virtual SeminarEventsClient SeminarEvents => GetSeminarEventsClient();

        /// <summary> Gets the SeminarEvents proxy instance. </summary>
        /// <returns>An instance of <see cref="SeminarEventsClient"/>.</returns>
        public virtual SeminarEventsClient GetSeminarEventsClient() => new SeminarEventsClient(
            ClientDiagnostics,
            _pipeline,
            _endpoint);

        /// <summary> Gets the Seminars proxy. </summary>
        [Obsolete("This property has been deprecated.  Use GetSeminarsClient instead.")]
        public virtual SeminarsClient Seminars => GetSeminarsClient();

        /// <summary> Gets the Seminars proxy instance. </summary>
        /// <returns>An instance of <see cref="SeminarsClient"/>.</returns>
        public virtual SeminarsClient GetSeminarsClient() => new SeminarsClient(
            ClientDiagnostics,
            _pipeline,
            _endpoint);
    }
}
