using System;
using Azure.Core;
using Azure.Core.Pipeline;

#nullable disable

namespace Garrolix.Accounting.Client
{
    /// <summary>
    /// Root client for the accounting service. It holds the one pipeline and endpoint that every
    /// sub-client below is built on, so all of them share its credential and options.
    /// </summary>
    public class GarrolixAccountingClient
    {
        /// <summary>
        /// Base address used by the overloads that take no endpoint; a caller-supplied Uri replaces
        /// it entirely.
        /// </summary>
        public const string DefaultBaseUrl = "https://accounting-api.example/accounting";

        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> Initializes a new instance of <see cref="GarrolixAccountingClient"/>. </summary>
        public GarrolixAccountingClient(TokenCredential credential) : this(new Uri(DefaultBaseUrl), credential, null)
        {
        }

        /// <summary> Initializes a new instance of <see cref="GarrolixAccountingClient"/>. </summary>
        public GarrolixAccountingClient(Uri endpoint, TokenCredential credential) : this(endpoint, credential, null)
        {
        }

        /// <summary> Initializes a new instance of <see cref="GarrolixAccountingClient"/>. </summary>
        public GarrolixAccountingClient(TokenCredential credential, GarrolixAccountingApiClientOptions options) : this(new Uri(DefaultBaseUrl), credential, options)
        {
        }

        /// <summary> Initializes a new instance of <see cref="GarrolixAccountingClient"/>. </summary>
        /// <param name="endpoint"> service host. </param>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        /// <param name="options"> The options for configuring the client. </param>
        public GarrolixAccountingClient(Uri endpoint, TokenCredential credential, GarrolixAccountingApiClientOptions options = null)
        {
            // A null endpoint is rejected here, before any pipeline is built. The overloads that
            // use DefaultBaseUrl never fail this check.
            Argument.AssertNotNull(endpoint, nameof(endpoint));

            // Null options fall back to defaults, which target service version 1.0. This must run
            // first because both the diagnostics and the pipeline below read the options.
            options ??= new GarrolixAccountingApiClientOptions();

            ClientDiagnostics = new ClientDiagnostics(options, true);
            // The bearer policy is given an empty scope list, so every token request it makes
            // carries no scopes.
            string[] scopes = Array.Empty<string>();
            // Built once per root client; every sub-client sends through this same pipeline
            // instance.
            _pipeline = HttpPipelineBuilder.Build(options, new BearerTokenAuthenticationPolicy(credential, scopes));
            _endpoint = endpoint;
        }

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> The HTTP pipeline for sending and receiving REST requests and responses. </summary>
        public virtual HttpPipeline Pipeline => _pipeline;

        /// <summary> Initializes a new instance of AccountsClient. </summary>
        [System.Obsolete("This property has been deprecated.  Use GetAccountsClient instead.")]
        public virtual AccountsClient Accounts => GetAccountsClient();

        /// <summary>
        /// Returns a new sub-client on every call; nothing is cached. The obsolete Accounts
        /// property calls this too, so two reads of it give two distinct objects that share one
        /// pipeline. The other Get methods below follow the same rule.
        /// </summary>
        public virtual AccountsClient GetAccountsClient()
        { 
            return new AccountsClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of AwardsClient. </summary>
        [System.Obsolete("This property has been deprecated.  Use GetAwardsClient instead.")]
        public virtual AwardsClient Awards => GetAwardsClient();

        public virtual AwardsClient GetAwardsClient()
        {
            return new AwardsClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of DeptIDClient. </summary>
        [System.Obsolete("This property has been deprecated.  Use GetDeptIDClient instead.")]
        public virtual DeptIDClient DeptID => GetDeptIDClient();

        public virtual DeptIDClient GetDeptIDClient()
        {
            return new DeptIDClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of FiscalYearClient. </summary>
        [System.Obsolete("This property has been deprecated.  Use GetFiscalYearClient instead.")]
        public virtual FiscalYearClient FiscalYear => GetFiscalYearClient();

        public virtual FiscalYearClient GetFiscalYearClient()
        {
            return new FiscalYearClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of FundCodesClient. </summary>
        [System.Obsolete("This property has been deprecated.  Use GetFundCodesClient instead.")]
        public virtual FundCodesClient FundCodes => GetFundCodesClient();

        public virtual FundCodesClient GetFundCodesClient()
        {
            return new FundCodesClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of ProgramsClient. </summary>
        [System.Obsolete("This property has been deprecated.  Use GetProgramsClient instead.")]
        public virtual ProgramsClient Programs => GetProgramsClient();

        public virtual ProgramsClient GetProgramsClient()
        {
            return new ProgramsClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of ProjectsClient. </summary>
        [System.Obsolete("This property has been deprecated.  Use GetProjectsClient instead.")]
        public virtual ProjectsClient Projects => GetProjectsClient();

        public virtual ProjectsClient GetProjectsClient()
        {
            return new ProjectsClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of UddsClient. </summary>
        [System.Obsolete("This property has been deprecated.  Use GetUddsClient instead.")]
        public virtual UddsClient Udds => GetUddsClient();

        public virtual UddsClient GetUddsClient()
        {
            return new UddsClient(ClientDiagnostics, _pipeline, _endpoint);
        }
    }
}
