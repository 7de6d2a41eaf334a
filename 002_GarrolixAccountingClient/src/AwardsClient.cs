using System;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Accounting.Client
{
    public class AwardsClient
    {
        private readonly ClientDiagnostics _clientDiagnostics;
        private readonly HttpPipeline _pipeline;

        /// <summary> The REST client. </summary>
        internal AwardsRestClient RestClient { get; }

        /// <summary>
        /// This constructor leaves every field null, so it serves only subclasses that override the
        /// virtual methods. Calling a base method on such an instance fails.
        /// </summary>
        protected AwardsClient()
        {
        }

        public AwardsClient(AzureKeyCredential credential, Uri endpoint = null, GarrolixAccountingApiClientOptions options = null)
        {
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            // Both the endpoint and the options fall back to defaults, so only the credential is
            // mandatory.
            endpoint ??= new Uri("/accounting");
            // The default options pin service version V1_0. Pass options explicitly to target
            // another version.
            options ??= new GarrolixAccountingApiClientOptions(GarrolixAccountingApiClientOptions.ServiceVersion.V1_0);

            _clientDiagnostics = new ClientDiagnostics(options);
            // Every request carries the key in the Authorization header, added by the pipeline
            // policy rather than by each call.
            _pipeline = HttpPipelineBuilder.Build(options, new AzureKeyCredentialPolicy(credential, "Authorization"));
            RestClient = new AwardsRestClient(_clientDiagnostics, _pipeline, endpoint);
        }
        /// <summary> Initializes a new instance for mocking. </summary>
        internal AwardsClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // RestClient is assigned first, so a null diagnostics or pipeline throws from its
            // constructor before the fields are set.
            RestClient = new AwardsRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary> Returns a single NSF award by MERIT ID. </summary>
        /// <param name="awardId"> The MERIT award ID. </param>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="awardId"/> is null. </exception>
        public virtual async Task<Response<SFSAward>> GetAsync(string awardId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The scope records the call for tracing. Failed marks it as errored and the bare
            // throw rethrows the original exception unchanged with its stack trace.
            using var scope = _clientDiagnostics.CreateScope("AwardsClient.Get");
            scope.Start();
            try
            {
                // ConfigureAwait(false) avoids resuming on the caller's synchronization context,
                // which prevents deadlocks when callers block on the task.
                return await RestClient.GetAsync(awardId, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // Failures are recorded on the scope and then rethrown, so callers still see
                // RequestFailedException or ArgumentNullException from the rest client.
                scope.Failed(ex);
                throw;
            }
        }

        /// <summary> Returns a single NSF award by MERIT ID. </summary>
        /// <param name="awardId"> The MERIT award ID. </param>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="awardId"/> is null. </exception>
        public virtual Response<SFSAward> Get(string awardId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // This is the synchronous twin of GetAsync, using the same scope name so both appear
            // alike in traces.
            using var scope = _clientDiagnostics.CreateScope("AwardsClient.Get");
            scope.Start();
            try
            {
                return RestClient.Get(awardId, apiVersion, cancellationToken);
            }
            catch (Exception ex)
            {
                scope.Failed(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns all awards where the supplied person is the PI on it, retrieved from MERIT.
        /// </summary>
        /// <param name="personId"> NSF's unique identifier for a person. </param>
        /// <param name="start">
        /// Constraint the start date of the range, UTC. Optional. Constraint will be applied to full result range if this value is supplied.
        /// </param>
        /// <param name="end">
        /// Constraint the end date of the range, UTC. Optional. Constraint will be applied to full result range if this value is supplied.
        /// </param>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="personId"/> is null. </exception>
        public virtual async Task<Response<System.Collections.Generic.IReadOnlyList<SFSAward>>> ListByPIAsync(string personId, DateTimeOffset? start = null, DateTimeOffset? end = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The scope wraps the rest call. Argument checks and status handling live in
            // AwardsRestClient, and this method only adds tracing.
            using var scope = _clientDiagnostics.CreateScope("AwardsClient.ListByPI");
            scope.Start();
            try
            {
                return await RestClient.ListByPIAsync(personId, start, end, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                scope.Failed(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns all awards where the supplied person is the PI on it, retrieved from MERIT.
        /// </summary>
        /// <param name="personId"> NSF's unique identifier for a person. </param>
        /// <param name="start">
        /// Constraint the start date of the range, UTC. Optional. Constraint will be applied to full result range if this value is supplied.
        /// </param>
        /// <param name="end">
        /// Constraint the end date of the range, UTC. Optional. Constraint will be applied to full result range if this value is supplied.
        /// </param>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="personId"/> is null. </exception>
        public virtual Response<System.Collections.Generic.IReadOnlyList<SFSAward>> ListByPI(string personId, DateTimeOffset? start = null, DateTimeOffset? end = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // This is the synchronous twin of ListByPIAsync, using the same scope name for
            // tracing.
            using var scope = _clientDiagnostics.CreateScope("AwardsClient.ListByPI");
            scope.Start();
            try
            {
                return RestClient.ListByPI(personId, start, end, apiVersion, cancellationToken);
            }
            catch (Exception ex)
            {
                scope.Failed(ex);
                throw;
            }
        }
    }
}
