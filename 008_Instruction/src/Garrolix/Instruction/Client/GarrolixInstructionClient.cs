#nullable disable

using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Instruction.Client
{
    // Data plane generated client class.
    /// <summary> The client for the GarrolixInstruction section of the API.  Contains methods and other clients for operations on the section.</summary>
    public class GarrolixInstructionClient
    {
        /// <summary>
        /// The URI of the Instruction API, used for the default value of the baseEndpoint.
        /// </summary>
        public const string DefaultBaseUrl = "https://api.instruction.example/instruction";

        /// <summary>
        /// One pipeline, built with the bearer token policy, is shared by every sub-client this
        /// instance creates.
        /// </summary>
        private readonly HttpPipeline _pipeline;

        private readonly System.Uri _endpoint;

        /// <summary> Initializes a new instance of the <see cref="GarrolixInstructionClient"/>. </summary>
        /// <param name="credential"> The token credential to copy. </param>
        public GarrolixInstructionClient(TokenCredential credential) : this(new System.Uri(DefaultBaseUrl), credential, default)
        {
        }

        /// <summary> Initializes a new instance of the <see cref="GarrolixInstructionClient"/>. </summary>
        /// <param name="endpoint"> The uri of the endpoint. </param>
        /// <param name="credential"> The token credential to copy. </param>
        /// <exception cref="System.ArgumentException"> <paramref name="endpoint"/> is null. </exception>
        public GarrolixInstructionClient(System.Uri endpoint, TokenCredential credential) : this(endpoint, credential, default)
        {
        }

        /// <summary> Initializes a new instance of the <see cref="GarrolixInstructionClient"/>. </summary>
        /// <param name="credential"> The token credential to copy. </param>
        /// <param name="options"> The options for configuring the client. </param>
        public GarrolixInstructionClient(TokenCredential credential, GarrolixInstructionApiClientOptions options) : this(new System.Uri(DefaultBaseUrl), credential, options)
        {
        }

        /// <summary> Initializes a new instance of the <see cref="GarrolixInstructionClient"/>. </summary>
        /// <param name="endpoint"> The uri of the endpoint. </param>
        /// <param name="credential"> The token credential to copy. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="System.ArgumentException"> <paramref name="endpoint"/> is null. </exception>
        public GarrolixInstructionClient(System.Uri endpoint, TokenCredential credential, GarrolixInstructionApiClientOptions options = default)
        {
            // Only the endpoint is checked here; a null credential is passed on to the bearer
            // token policy unchecked.
            Argument.AssertNotNull(endpoint, nameof(endpoint));

            // With no options given, the defaults use the latest service version.
            options ??= new GarrolixInstructionApiClientOptions();
            ClientDiagnostics = new ClientDiagnostics(options, true);
            // An empty scope list is passed, so tokens are requested without naming any scope.
            var scopes = System.Array.Empty<string>();
            _pipeline = HttpPipelineBuilder.Build(options, new BearerTokenAuthenticationPolicy(credential, scopes));
            _endpoint = endpoint;
        }
        /// <summary> Initializes a new instance of <see cref="CoursesClient"/> for mocking. </summary>
        [System.Obsolete("This property has been deprecated.  Use GetCoursesClient instead.")]
        public virtual CoursesClient Courses { get => GetCoursesClient(); }

        /// <summary> Initializes a new instance of <see cref="OfferedClient"/> for mocking. </summary>
        [System.Obsolete("This property has been deprecated.  Use GetOfferedClient instead.")]
        public virtual OfferedClient Offered { get => GetOfferedClient(); }

        /// <summary> Initializes a new instance of <see cref="SyllabusClient"/> for mocking. </summary>
        [System.Obsolete("This property has been deprecated.  Use GetSyllabusClient instead.")]
        public virtual SyllabusClient Syllabus { get => GetSyllabusClient(); }

        /// <summary> Initializes a new instance of <see cref="TermsClient"/> for mocking. </summary>
        [System.Obsolete("This property has been deprecated.  Use GetTermsClient instead.")]
        public virtual TermsClient Terms { get => GetTermsClient(); }

        /// <summary>
        /// Shared with every sub-client so their diagnostic scopes use the same settings.
        /// </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> The HTTP pipeline for sending and receiving REST requests and responses. </summary>
        public virtual HttpPipeline Pipeline => _pipeline;

        /// <summary> Initializes a new instance of the <see cref="CoursesClient"/> class for mocking. </summary>
        public virtual CoursesClient GetCoursesClient()
        {
            // Each call builds a new client, but all of them reuse this instance's pipeline,
            // endpoint and diagnostics.
            return new CoursesClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of the <see cref="OfferedClient"/> class for mocking. </summary>
        public virtual OfferedClient GetOfferedClient()
        {
            return new OfferedClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of the <see cref="SyllabusClient"/> class for mocking. </summary>
        public virtual SyllabusClient GetSyllabusClient()
        {
            return new SyllabusClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of the <see cref="TermsClient"/> class for mocking. </summary>
        public virtual TermsClient GetTermsClient()
        {
            // TermCache calls this once in its constructor and keeps the returned client.
            return new TermsClient(ClientDiagnostics, _pipeline, _endpoint);
        }
    }
}
