using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Accounting.Client
{
    /// <summary>
    /// Public entry point for the fund code operations. Each operation has a synchronous and an
    /// asynchronous form that wrap the REST client in a diagnostic scope and rethrow any failure
    /// unchanged. Members are virtual and a protected parameterless constructor exists so tests can
    /// mock the client; a mock built that way has null fields and RestClient, so unoverridden calls
    /// throw NullReferenceException.
    /// </summary>
    public class FundCodesClient
    {
        private readonly ClientDiagnostics _clientDiagnostics;
        private readonly HttpPipeline _pipeline;

        /// <summary>
        /// Every public call delegates to this instance; it is built once per client and shares the
        /// diagnostics and pipeline held in the fields.
        /// </summary>
        internal FundCodesRestClient RestClient { get; }

        /// <summary> Initializes a new instance of FundCodesClient for mocking. </summary>
        protected FundCodesClient()
        {
        }

        /// <summary> Initializes a new instance of FundCodesClient. </summary>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        /// <param name="endpoint"> The endpoint of the service. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public FundCodesClient(AzureKeyCredential credential, Uri endpoint = null, GarrolixAccountingApiClientOptions options = null)
        {
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            // A relative Uri built from a string throws UriFormatException in the Uri(string)
            // constructor, so omitting endpoint fails here rather than falling back; callers must
            // pass an absolute endpoint.
            endpoint ??= new Uri("/accounting");
            // Without options the client is pinned to service version V1_0; diagnostics and the
            // pipeline below both read from this same options instance, so it must be set before
            // they are built.
            options ??= new GarrolixAccountingApiClientOptions(GarrolixAccountingApiClientOptions.ServiceVersion.V1_0);

            _clientDiagnostics = new ClientDiagnostics(options);
            // The key is sent in the Authorization header as the raw key value, with no scheme
            // prefix because the third argument is null. The credential policy is added once per
            // client, so every call through this pipeline carries the key.
            _pipeline = HttpPipelineBuilder.Build(options, new HttpPipelinePolicy[] { new AzureKeyCredentialPolicy(credential, "Authorization", null) });
            RestClient = new FundCodesRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of FundCodesClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The endpoint of the service. </param>
        internal FundCodesClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            RestClient = new FundCodesRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        public virtual async Task<Response<IReadOnlyList<FundCode>>> ListCurrentAsync(System.String? apiVersion = default, CancellationToken cancellationToken = default)
        {
            // The scope name is shared with the synchronous overload, so both appear under the
            // same operation name in diagnostics.
            using var scope = _clientDiagnostics.CreateScope("FundCodesClient.ListCurrent");
            scope.Start();
            try
            {
                // ConfigureAwait(false) keeps the continuation off the caller's synchronization
                // context, so callers that block on this task do not deadlock on a UI or request
                // context.
                return await RestClient.ListCurrentAsync(apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // Marks the scope as failed before rethrowing; the bare throw keeps the original
                // stack trace, and the using declaration still disposes the scope on both paths.
                scope.Failed(e);
                throw;
            }
        }
        /// <param name="apiVersion"> Accounting API version for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<FundCode>> ListCurrent(System.String? apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("FundCodesClient.ListCurrent");
            scope.Start();
            try
            {
                return RestClient.ListCurrent(apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets fund codes with total number of transactions and amount as at start of requested fiscal year. One element per fund, ordered by fund code. If fund has no transactions in the year, the total amount is 0 and count is 0. </summary>
        /// <param name="fiscalYear"> 4-digit GARROLIX fiscal year, e.g. 2026). </param>
        /// <param name="apiVersion"> Accounting API version for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<IReadOnlyList<FundCode>>> ListByYearAsync(int fiscalYear, System.String? apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("FundCodesClient.ListByYear");
            scope.Start();
            try
            {
                // fiscalYear is passed through without any range check here, so values outside
                // four digits reach the service as given.
                return await RestClient.ListByYearAsync(fiscalYear, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets fund codes with total number of transactions and amount as at start of requested fiscal year. One element per fund, ordered by fund code. If fund has no transactions in the year, the total amount is 0 and count is 0. </summary>
        /// <param name="fiscalYear"> 4-digit GARROLIX fiscal year, e.g. 2026). </param>
        /// <param name="apiVersion"> Accounting API version for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<FundCode>> ListByYear(int fiscalYear, System.String? apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("FundCodesClient.ListByYear");
            scope.Start();
            try
            {
                return RestClient.ListByYear(fiscalYear, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Get a transfer or a pure accounting fund by fund code. Searches both transfer and accounting fund collections across all years. Returns the most recent matching fund if multiple exist. </summary>
        /// <param name="fundCode"> The fundCode to include in the request. </param>
        /// <param name="apiVersion"> Accounting API version for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="fundCode"/> is null. </exception>
        public virtual async Task<Response<FundCode>> GetAsync(string fundCode, System.String? apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("FundCodesClient.Get");
            scope.Start();
            try
            {
                // No null check on fundCode is done in this wrapper; any ArgumentNullException
                // comes from the REST client and is recorded on the scope before being rethrown.
                return await RestClient.GetAsync(fundCode, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Get a transfer or a pure accounting fund by fund code. Searches both transfer and accounting fund collections across all years. Returns the most recent matching fund if multiple exist. </summary>
        /// <param name="fundCode"> The fundCode to include in the request. </param>
        /// <param name="apiVersion"> Accounting API version for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="fundCode"/> is null. </exception>
        public virtual Response<FundCode> Get(string fundCode, System.String? apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("FundCodesClient.Get");
            scope.Start();
            try
            {
                return RestClient.Get(fundCode, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Get a transfer or a pure accounting fund by fund code for the specified fiscal year. Returns the fund with total number of transactions and total amount as at start of the specified fiscal year. </summary>
        /// <param name="fundCode"> The fundCode to include in the request. </param>
        /// <param name="fiscalYear"> The fiscalYear to include in the request. </param>
        /// <param name="apiVersion"> Accounting API version for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="fundCode"/> is null. </exception>
        public virtual async Task<Response<FundCode>> GetByYearAsync(string fundCode, int fiscalYear, System.String? apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("FundCodesClient.GetByYear");
            scope.Start();
            try
            {
                // Both fundCode and fiscalYear go straight to the REST client, which is the only
                // place they are validated.
                return await RestClient.GetByYearAsync(fundCode, fiscalYear, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Get a transfer or a pure accounting fund by fund code for the specified fiscal year. Returns the fund with total number of transactions and total amount as at start of the specified fiscal year. </summary>
        /// <param name="fundCode"> The fundCode to include in the request. </param>
        /// <param name="fiscalYear"> The fiscalYear to include in the request. </param>
        /// <param name="apiVersion"> Accounting API version for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="fundCode"/> is null. </exception>
        public virtual Response<FundCode> GetByYear(string fundCode, int fiscalYear, System.String? apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("FundCodesClient.GetByYear");
            scope.Start();
            try
            {
                return RestClient.GetByYear(fundCode, fiscalYear, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }
    }
}
