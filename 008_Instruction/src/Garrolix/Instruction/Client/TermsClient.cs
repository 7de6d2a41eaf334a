#nullable disable

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Instruction.Client
{
    /// <summary> The TermsClient service client. </summary>
    public partial class TermsClient
    {
        /// <summary>
        /// Built from the same options as the pipeline, so tracing follows the caller's diagnostics
        /// settings.
        /// </summary>
        private readonly ClientDiagnostics _clientDiagnostics;
        private readonly HttpPipeline _pipeline;
        /// <summary>
        /// Does the HTTP work for every operation; each public method here only wraps it in a
        /// diagnostic scope.
        /// </summary>
        internal TermsRestClient RestClient { get; }

        /// <summary> Initializes a new instance of <see cref="TermsClient"/> for mocking. </summary>
        protected TermsClient()
        {
        }

        /// <summary> Initializes a new instance of TermsClient. </summary>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        /// <param name="endpoint"> Service host. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public TermsClient(AzureKeyCredential credential, Uri endpoint = null, GarrolixInstructionApiClientOptions options = null)
        {
            // Checked before anything is built, so a null credential never yields a
            // half-constructed client.
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            // Used only when the caller passes null; an explicit endpoint is kept as given.
            endpoint ??= new Uri("https://api.instruction.example/instruction");
            // With no options the client pins service version V2_0 and the default retry and
            // transport settings of the options type.
            options ??= new GarrolixInstructionApiClientOptions(GarrolixInstructionApiClientOptions.ServiceVersion.V2_0);

            // Must exist before any call, because every operation opens its scope through it.
            _clientDiagnostics = new ClientDiagnostics(options);
            // The key goes out as the raw value of the Authorization header on every request
            // through this pipeline. Updating the AzureKeyCredential later changes the header for
            // later requests without rebuilding the client.
            _pipeline = HttpPipelineBuilder.Build(options, new AzureKeyCredentialPolicy(credential, "Authorization"));
            // Both constructors end with the same diagnostics, pipeline and endpoint handed on, so
            // calls behave alike whichever credential was used.
            RestClient = new TermsRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of TermsClient. </summary>
        /// <param name="credential"> A credential used to authenticate to the service. </param>
        /// <param name="endpoint"> Service host. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public TermsClient(TokenCredential credential, Uri endpoint = null, GarrolixInstructionApiClientOptions options = null)
        {
            // Same guard as the key constructor, run before a token policy is created.
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            endpoint ??= new Uri("https://api.instruction.example/instruction");
            options ??= new GarrolixInstructionApiClientOptions(GarrolixInstructionApiClientOptions.ServiceVersion.V2_0);

            // Created before the pipeline so both read the same options instance.
            _clientDiagnostics = new ClientDiagnostics(options);
            var scopes = new string[] { };
            // The bearer policy asks the credential for a token and attaches it to each request,
            // refreshing it as it nears expiry.
            _pipeline = HttpPipelineBuilder.Build(options, new BearerTokenAuthenticationPolicy(credential, scopes));
            RestClient = new TermsRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of TermsClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> Service host. </param>
        internal TermsClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // Unlike the public constructors, this one substitutes no default endpoint and checks
            // nothing for null; the caller supplies a ready pipeline and diagnostics, and the
            // endpoint reaches the REST client as given, null included.
            RestClient = new TermsRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary> Gets the terms spanning two years. </summary>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<IReadOnlyList<InstructionTerm>>> GetTwoYearsAsync(string apiVersion = default, CancellationToken cancellationToken = default)
        {
            // The sync and async forms use the same scope name, so traces group an operation
            // whichever form was called.
            using var scope = _clientDiagnostics.CreateScope("TermsClient.GetTwoYears");
            // Started before the request so the recorded span covers the whole call, retries
            // included.
            scope.Start();
            try
            {
                // ConfigureAwait(false) keeps the continuation off the caller's synchronization
                // context, so a caller blocking on this task does not deadlock.
                return await RestClient.GetTwoYearsAsync(apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // Every exception is recorded on the span, cancellation and RequestFailedException
                // included, so failed calls show up in tracing.
                scope.Failed(e);
                // A bare throw rethrows the original exception with its stack trace; the scope is
                // still disposed by the using declaration.
                throw;
            }
        }

        /// <summary> Gets the terms spanning two years. </summary>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<IReadOnlyList<InstructionTerm>> GetTwoYears(string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("TermsClient.GetTwoYears");
            scope.Start();
            try
            {
                // The blocking form goes through the REST client's synchronous method rather than
                // waiting on the async one.
                return RestClient.GetTwoYears(apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets a term by calendar date. </summary>
        /// <param name="date"> ISO 8601 upadated for CLink. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<InstructionTerm>> GetByDateAsync(DateTimeOffset? date = null, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            // A null date is passed through unchanged; the client adds no default date of its own.
            using var scope = _clientDiagnostics.CreateScope("TermsClient.GetByDate");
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

        /// <summary> Gets a term by calendar date. </summary>
        /// <param name="date"> ISO 8601 upadated for CLink. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<InstructionTerm> GetByDate(DateTimeOffset? date = null, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("TermsClient.GetByDate");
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

        /// <summary> Gets the terms in between a start and end date. </summary>
        /// <param name="start"> ISO 8601 upadated for CLink. </param>
        /// <param name="end"> ISO 8601 upadated for CLink. </param>
        /// <param name="date"> ISO 8601 upadated for CLink. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<IReadOnlyList<InstructionTerm>>> GetByDateRangeAsync(DateTimeOffset? start = null, DateTimeOffset? end = null, DateTimeOffset? date = null, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            // Start, end and date are all optional and forwarded as given; the client does not
            // check that start comes before end.
            using var scope = _clientDiagnostics.CreateScope("TermsClient.GetByDateRange");
            scope.Start();
            try
            {
                return await RestClient.GetByDateRangeAsync(start, end, date, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets the terms in between a start and end date. </summary>
        /// <param name="start"> ISO 8601 upadated for CLink. </param>
        /// <param name="end"> ISO 8601 upadated for CLink. </param>
        /// <param name="date"> ISO 8601 upadated for CLink. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<IReadOnlyList<InstructionTerm>> GetByDateRange(DateTimeOffset? start = null, DateTimeOffset? end = null, DateTimeOffset? date = null, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("TermsClient.GetByDateRange");
            scope.Start();
            try
            {
                return RestClient.GetByDateRange(start, end, date, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets a term by code. </summary>
        /// <param name="termCode"> Term code. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<InstructionTerm>> GetByTermCodeAsync(string termCode, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            // The term code is forwarded without validation, so a null or empty code is left to
            // the REST client and the service.
            using var scope = _clientDiagnostics.CreateScope("TermsClient.GetByTermCode");
            scope.Start();
            try
            {
                return await RestClient.GetByTermCodeAsync(termCode, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets a term by code. </summary>
        /// <param name="termCode"> Term code. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<InstructionTerm> GetByTermCode(string termCode, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("TermsClient.GetByTermCode");
            scope.Start();
            try
            {
                return RestClient.GetByTermCode(termCode, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets the previous or next term. </summary>
        /// <param name="termCode"> Term code. </param>
        /// <param name="direction"> Which term to fetch. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<InstructionTerm>> GetPreviousOrNextAsync(string termCode, string direction, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            // The direction is a free string forwarded as is; the client does not restrict it to
            // previous or next.
            using var scope = _clientDiagnostics.CreateScope("TermsClient.GetPreviousOrNext");
            scope.Start();
            try
            {
                return await RestClient.GetPreviousOrNextAsync(termCode, direction, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets the previous or next term. </summary>
        /// <param name="termCode"> Term code. </param>
        /// <param name="direction"> Which term to fetch. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<InstructionTerm> GetPreviousOrNext(string termCode, string direction, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("TermsClient.GetPreviousOrNext");
            scope.Start();
            try
            {
                return RestClient.GetPreviousOrNext(termCode, direction, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets term based on semester name. </summary>
        /// <param name="semester"> Semester to retrieve. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<InstructionTerm>> GetBySemesterAsync(string semester, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            // Returns the deserialized term, whereas GetSemester below returns the raw response.
            using var scope = _clientDiagnostics.CreateScope("TermsClient.GetBySemester");
            scope.Start();
            try
            {
                return await RestClient.GetBySemesterAsync(semester, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets term based on semester name. </summary>
        /// <param name="semester"> Semester to retrieve. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<InstructionTerm> GetBySemester(string semester, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("TermsClient.GetBySemester");
            scope.Start();
            try
            {
                return RestClient.GetBySemester(semester, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets term id based on semester and year. </summary>
        /// <param name="semester"> Semester to retrieve. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response> GetSemesterAsync(string semester, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            // This operation yields a plain Response with no model, so reading and parsing the
            // body is left to the caller.
            using var scope = _clientDiagnostics.CreateScope("TermsClient.GetSemester");
            scope.Start();
            try
            {
                // A non-success status surfaces as RequestFailedException from the REST client and
                // is recorded on the scope below before rethrowing.
                return await RestClient.GetSemesterAsync(semester, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets term id based on semester and year. </summary>
        /// <param name="semester"> Semester to retrieve. </param>
        /// <param name="apiVersion"> Version of the API to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response GetSemester(string semester, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            // Shares its scope name with the async form so both appear as one operation in traces.
            using var scope = _clientDiagnostics.CreateScope("TermsClient.GetSemester");
            scope.Start();
            try
            {
                return RestClient.GetSemester(semester, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }
    }
}
