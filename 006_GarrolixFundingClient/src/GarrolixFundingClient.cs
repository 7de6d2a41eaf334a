#nullable disable

using System;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Funding.Client
{
    /// <summary> The GarrolixFunding service client. </summary>
    public class GarrolixFundingClient
    {
        /// <summary> The default service host. </summary>
        public const string DefaultBaseUrl = "https://api.fundingservice.example/funding";

        /// <summary>
        /// Built once per client and handed to every sub-client, so all of them share one
        /// authentication policy and one set of pipeline settings.
        /// </summary>
        private readonly HttpPipeline _pipeline;

        /// <summary>
        /// The same Uri instance goes to each sub-client; none of them gets an endpoint of its own.
        /// </summary>
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> The HTTP pipeline for sending and receiving REST requests and responses. </summary>
        public virtual HttpPipeline Pipeline => _pipeline;

        /// <summary>
        /// The Funding API provides endpoints for managing and retrieving funding, job, appointment, and pay basis information.
        /// </summary>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        public GarrolixFundingClient(TokenCredential credential) : this(new Uri(DefaultBaseUrl), credential, null)
        {
        }

        /// <summary>
        /// The Funding API provides endpoints for managing and retrieving funding, job, appointment, and pay basis information.
        /// </summary>
        /// <param name="endpoint"> Service host. </param>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        public GarrolixFundingClient(Uri endpoint, TokenCredential credential) : this(endpoint, credential, null)
        {
        }

        /// <summary>
        /// The Funding API provides endpoints for managing and retrieving funding, job, appointment, and pay basis information.
        /// </summary>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        /// <param name="options"> The options for configuring the client. </param>
        public GarrolixFundingClient(TokenCredential credential, GarrolixFundingApiClientOptions options) : this(new Uri(DefaultBaseUrl), credential, options)
        {
        }

        /// <summary>
        /// The Funding API provides endpoints for managing and retrieving funding, job, appointment, and pay basis information.
        /// </summary>
        /// <param name="endpoint"> Service host. </param>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="endpoint"/> is null. </exception>
        public GarrolixFundingClient(Uri endpoint, TokenCredential credential, GarrolixFundingApiClientOptions options = null)
        {
            // A null endpoint throws ArgumentNullException before any diagnostics or pipeline is
            // built.
            Argument.AssertNotNull(endpoint, nameof(endpoint));
            // A null options argument is replaced with version 1.0 options, so the constructors
            // that pass null get default transport settings.
            options ??= new GarrolixFundingApiClientOptions(GarrolixFundingApiClientOptions.ServiceVersion.V1_0);

            // Diagnostics are built from the same options as the pipeline, so tracing and
            // transport settings stay consistent.
            ClientDiagnostics = new ClientDiagnostics(options, true);
            // The bearer policy receives this empty scope list for every token request it makes.
            string[] scopes = Array.Empty<string>();
            // The bearer policy is added as a per-retry policy, so every retry attempt carries a
            // token, while retries and other transport settings come from the options.
            _pipeline = HttpPipelineBuilder.Build(options, new BearerTokenAuthenticationPolicy(credential, scopes));
            _endpoint = endpoint;
        }

        /// <summary> Initializes a new instance of ActionsClient. </summary>
        /// <returns> The sub-client. </returns>
        public virtual ActionsClient GetActionsClient()
        {
            // Each call returns a new sub-client, but it wraps the shared diagnostics, pipeline
            // and endpoint, so creating one is cheap and adds no separate connection or token
            // state.
            return new ActionsClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of AppointmentsClient. </summary>
        /// <returns> The sub-client. </returns>
        public virtual AppointmentsClient GetAppointmentsClient()
        {
            return new AppointmentsClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of EmployeesClient. </summary>
        /// <returns> The sub-client. </returns>
        public virtual EmployeesClient GetEmployeesClient()
        {
            return new EmployeesClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of FundingClient. </summary>
        /// <returns> The sub-client. </returns>
        public virtual FundingClient GetFundingClient()
        {
            return new FundingClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of JobProfilesClient. </summary>
        /// <returns> The sub-client. </returns>
        public virtual JobProfilesClient GetJobProfilesClient()
        {
            return new JobProfilesClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of PayBasisClient. </summary>
        /// <returns> The sub-client. </returns>
        public virtual PayBasisClient GetPayBasisClient()
        {
            return new PayBasisClient(ClientDiagnostics, _pipeline, _endpoint);
        }
    }
}
