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
    /// Every operation has a synchronous and an asynchronous twin with matching scope names. The
    /// methods are virtual, and a protected parameterless constructor exists, so tests can
    /// substitute the client.
    /// </summary>
    public class FiscalYearClient
    {
        /// <summary>
        /// Null when the instance was built through the protected mocking constructor. An override
        /// that calls the base operations would then fail on this field.
        /// </summary>
        private readonly ClientDiagnostics _clientDiagnostics;
        private readonly HttpPipeline _pipeline;

        /// <summary>
        /// Does the actual HTTP work. This wrapper adds only the diagnostic scope around each call.
        /// </summary>
        internal FiscalYearRestClient RestClient { get; }

        /// <summary> Initializes a new instance of FiscalYearClient for mocking. </summary>
        protected FiscalYearClient()
        {
        }

        /// <summary> Initializes a new instance of FiscalYearClient. </summary>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        /// <param name="endpoint"> Service host. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public FiscalYearClient(AzureKeyCredential credential, Uri endpoint = null, GarrolixAccountingApiClientOptions options = null)
        {
            // Checked before any pipeline setup, so a missing key fails at construction rather
            // than on the first request.
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            // The fallback applies only when the caller passes null; any caller-supplied endpoint
            // is used unchanged.
            endpoint ??= new Uri("/accounting");
            // With no options supplied, the client is pinned to service version V1_0.
            options ??= new GarrolixAccountingApiClientOptions(GarrolixAccountingApiClientOptions.ServiceVersion.V1_0);

            // The same diagnostics instance is shared with the REST client, so the outer scopes
            // and its request activity use one configuration.
            _clientDiagnostics = new ClientDiagnostics(options, null);
            // The key is attached to every request in the Authorization header. AzureKeyCredential
            // can be updated in place, and later requests pick up the new value without a new
            // client.
            AzureKeyCredentialPolicy keyCredentialPolicy = new AzureKeyCredentialPolicy(credential, "Authorization");
            // The key policy is added alongside the options' own policies, so retries and logging
            // configured in options also apply to authenticated calls.
            _pipeline = HttpPipelineBuilder.Build(options, keyCredentialPolicy);
            // The endpoint here is never null because of the fallback above.
            RestClient = new FiscalYearRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of FiscalYearClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> Service host. </param>
        internal FiscalYearClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // Unlike the public constructor, nothing is validated here and no endpoint default is
            // applied. A null endpoint is passed straight to the REST client.
            RestClient = new FiscalYearRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary> Return all fiscal years matching the specified query parameters. </summary>
        /// <param name="st"> [Optional] Return all fiscal years with dates on or after this date. If no end date is specified, the maximum end date is December 31 of the current year plus five years. </param>
        /// <param name="en"> [Optional] Return all fiscal years with dates on or before this date. If no end date is specified, end date defaults to December 31 of the current year. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<IReadOnlyList<FiscalYear>>> ListByDateRangeAsync(DateTimeOffset? st = null, DateTimeOffset? en = null, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            // The scope name matches the synchronous overload so both show up as one operation in
            // traces. `using` ends the scope only after the awaited call finishes, so its duration
            // covers the whole request.
            using var scope = _clientDiagnostics.CreateScope("FiscalYearClient.ListByDateRange");
            scope.Start();
            try
            {
                // ConfigureAwait(false) avoids resuming on the caller's synchronization context,
                // which keeps callers that block on this task from deadlocking.
                return await RestClient.ListByDateRangeAsync(st, en, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // Marks the scope as failed before rethrowing. Bare `throw` keeps the original
                // stack trace, and the exception type reaches the caller unchanged. Cancellation
                // is recorded as a failure too.
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Return all fiscal years matching the specified query parameters. </summary>
        /// <param name="st"> [Optional] Return all fiscal years with dates on or after this date. If no end date is specified, the maximum end date is December 31 of the current year plus five years. </param>
        /// <param name="en"> [Optional] Return all fiscal years with dates on or before this date. If no end date is specified, end date defaults to December 31 of the current year. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<FiscalYear>> ListByDateRange(DateTimeOffset? st = null, DateTimeOffset? en = null, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            // Both range bounds are optional. A null value is forwarded as null, so the defaulting
            // described for the parameters comes from the REST layer or the service, not from this
            // method.
            using var scope = _clientDiagnostics.CreateScope("FiscalYearClient.ListByDateRange");
            scope.Start();
            try
            {
                return RestClient.ListByDateRange(st, en, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Return the fiscal year corresponding to the date specified by d, or the current date if no date specified. </summary>
        /// <param name="date"> [Optional] The date used to determine the unique fiscal year to fetch. Defaults to the current date when not specified. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<FiscalYear>> GetByDateAsync(DateTimeOffset? date = null, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            // A null date is forwarded as-is, so "current date" is decided beyond this client and
            // not by the local clock.
            using var scope = _clientDiagnostics.CreateScope("FiscalYearClient.GetByDate");
            scope.Start();
            try
            {
                return await RestClient.GetByDateAsync(date, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Return the fiscal year corresponding to the date specified by d, or the current date if no date specified. </summary>
        /// <param name="date"> [Optional] The date used to determine the unique fiscal year to fetch. Defaults to the current date when not specified. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<FiscalYear> GetByDate(DateTimeOffset? date = null, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("FiscalYearClient.GetByDate");
            scope.Start();
            try
            {
                return RestClient.GetByDate(date, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Return the current fiscal year, which is the fiscal year corresponding to the current date. </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<FiscalYear>> CurrentAsync(string apiVersion = default, CancellationToken cancellationToken = default)
        {
            // Unlike GetByDate with a null date, this operation takes no date parameter and goes
            // through its own REST call.
            using var scope = _clientDiagnostics.CreateScope("FiscalYearClient.Current");
            scope.Start();
            try
            {
                return await RestClient.CurrentAsync(apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Return the current fiscal year, which is the fiscal year corresponding to the current date. </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<FiscalYear> Current(string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("FiscalYearClient.Current");
            scope.Start();
            try
            {
                return RestClient.Current(apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Returns the fiscal year with the specified id. </summary>
        /// <param name="fiscalYearId"> The id of the fiscal year to retrieve. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<FiscalYear>> GetByIdAsync(int fiscalYearId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            // The id is forwarded without range checks; zero or negative values reach the REST
            // client unchanged.
            using var scope = _clientDiagnostics.CreateScope("FiscalYearClient.GetById");
            scope.Start();
            try
            {
                return await RestClient.GetByIdAsync(fiscalYearId, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Returns the fiscal year with the specified id. </summary>
        /// <param name="fiscalYearId"> The id of the fiscal year to retrieve. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<FiscalYear> GetById(int fiscalYearId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("FiscalYearClient.GetById");
            scope.Start();
            try
            {
                return RestClient.GetById(fiscalYearId, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Returns the fiscal year with the specified year number. </summary>
        /// <param name="year"> The year number (4-digit integer) of the fiscal year to retrieve. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<FiscalYear>> GetByYearAsync(int year, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            // The year is not checked for being four digits here; any int is forwarded.
            using var scope = _clientDiagnostics.CreateScope("FiscalYearClient.GetByYear");
            scope.Start();
            try
            {
                return await RestClient.GetByYearAsync(year, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Returns the fiscal year with the specified year number. </summary>
        /// <param name="year"> The year number (4-digit integer) of the fiscal year to retrieve. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<FiscalYear> GetByYear(int year, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("FiscalYearClient.GetByYear");
            scope.Start();
            try
            {
                return RestClient.GetByYear(year, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }
    }
}
