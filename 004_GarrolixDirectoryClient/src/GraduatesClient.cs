#nullable disable

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Directory.Client
{
    /// <summary>
    /// Wraps GraduatesRestClient so that every call, blocking or asynchronous, runs inside a
    /// diagnostic scope. Members are virtual, and the protected constructor leaves every field
    /// null, so a mock can override calls without any pipeline.
    /// </summary>
    public class GraduatesClient
    {
        /// <summary>
        /// Each public method uses this to open its scope. It is null only on an instance built
        /// through the mocking constructor.
        /// </summary>
        private readonly Azure.Core.Pipeline.ClientDiagnostics _clientDiagnostics;
        private readonly HttpPipeline _pipeline;
        internal GraduatesRestClient RestClient { get; }
        #region Graduates
        /// <summary> Initializes a new instance of GraduatesClient for mocking. </summary>
        protected GraduatesClient()
        {
        }

        /// <summary> Initializes a new instance of GraduatesClient. </summary>
        /// <param name="credential"> A credential used to authenticate to an Azure Service. </param>
        /// <param name="endpoint"> Service host. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public GraduatesClient(AzureKeyCredential credential, Uri endpoint = null, GarrolixDirectoryApiClientOptions options = null)
        {
            // Checked before anything is built, so a missing credential fails here rather than on
            // the first request.
            if (credential == null) { throw new ArgumentNullException(nameof(credential)); }
            // The endpoint is taken as given. Any value the caller passes, including a relative
            // one, reaches the REST client unchanged.
            endpoint ??= new Uri("/Directory");
            // When no options are given, requests are pinned to service version V2_0, not to
            // whatever the newest enum member is.
            options ??= new GarrolixDirectoryApiClientOptions(GarrolixDirectoryApiClientOptions.ServiceVersion.V2_0);

            // The same options object drives both diagnostics and the pipeline, so logging and
            // tracing settings match the transport settings.
            _clientDiagnostics = new Azure.Core.Pipeline.ClientDiagnostics(options);
            // The key is written into the Authorization header by this policy. Because it is
            // passed to HttpPipelineBuilder.Build, the header is applied to every attempt,
            // including retries.
            _pipeline = HttpPipelineBuilder.Build(options, new HttpPipelinePolicy[] { new AzureKeyCredentialPolicy(credential, "Authorization") });
            // The rest client shares this diagnostics instance and this pipeline. Creating either
            // separately would split the traces from the requests.
            RestClient = new GraduatesRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of GraduatesClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> Service host. </param>
        internal GraduatesClient(Azure.Core.Pipeline.ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // No null checks here. The caller owns the diagnostics instance and the pipeline, and
            // a null endpoint is passed through unchanged.
            RestClient = new GraduatesRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary> Get graduates by term code. </summary>
        /// <param name="termCode"> The term code. </param>
        /// <param name="apiVersion"> An optional API version for this operation. If this value isn't provided, the default will be the latest. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<IReadOnlyList<GraduateFullDetail>>> ListByTermAsync(string termCode, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Both the asynchronous and the blocking form use the same scope name, so traces for
            // one operation group together whichever form is called. Disposing the scope through
            // using ends it on both the success and the failure path.
            using var scope = _clientDiagnostics.CreateScope("GraduatesClient.ListByTerm");
            // The scope must be started before the request is sent, or the call's timing is not
            // recorded.
            scope.Start();
            try
            {
                // ConfigureAwait(false) avoids resuming on the caller's synchronization context,
                // so a caller that blocks on this task does not deadlock on that context.
                return await RestClient.ListByTermAsync(termCode, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // Marks the scope as failed before it is disposed, so the trace records the
                // exception. Cancellation also arrives here as an exception.
                scope.Failed(e);
                // A bare throw keeps the original stack trace, and the caller sees the same
                // exception the rest client raised.
                throw;
            }
        }

        /// <summary> Get graduates by term code. </summary>
        /// <param name="termCode"> The term code. </param>
        /// <param name="apiVersion"> An optional API version for this operation. If this value isn't provided, the default will be the latest. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<GraduateFullDetail>> ListByTerm(string termCode, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("GraduatesClient.ListByTerm");
            scope.Start();
            try
            {
                // Runs synchronously on the calling thread, and the scope times the whole request.
                return RestClient.ListByTerm(termCode, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Get graduates by term code and level ID. </summary>
        /// <param name="termCode"> The term code. </param>
        /// <param name="levelId"> The level ID. </param>
        /// <param name="apiVersion"> An optional API version for this operation. If this value isn't provided, the default will be the latest. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<IReadOnlyList<GraduateFullDetail>>> ListByTermAndLevelAsync(string termCode, int levelId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("GraduatesClient.ListByTermAndLevel");
            scope.Start();
            try
            {
                // levelId is passed through unchecked, so zero or negative values reach the
                // service as they are.
                return await RestClient.ListByTermAndLevelAsync(termCode, levelId, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Get graduates by term code and level ID. </summary>
        /// <param name="termCode"> The term code. </param>
        /// <param name="levelId"> The level ID. </param>
        /// <param name="apiVersion"> An optional API version for this operation. If this value isn't provided, the default will be the latest. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<GraduateFullDetail>> ListByTermAndLevel(string termCode, int levelId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("GraduatesClient.ListByTermAndLevel");
            scope.Start();
            try
            {
                return RestClient.ListByTermAndLevel(termCode, levelId, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets one graduate by term and name. </summary>
        /// <param name="termCode"> The term code. </param>
        /// <param name="name"> The name. </param>
        /// <param name="apiVersion"> An optional API version for this operation. If this value isn't provided, the default will be the latest. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<GraduateFullDetail>> GetByNameAsync(string termCode, string name, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("GraduatesClient.GetByName");
            scope.Start();
            try
            {
                // Names are forwarded without trimming or validation. Whether a null or empty name
                // is rejected depends on GraduatesRestClient.
                return await RestClient.GetByNameAsync(termCode, name, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets one graduate by term and name. </summary>
        /// <param name="termCode"> The term code. </param>
        /// <param name="name"> The name. </param>
        /// <param name="apiVersion"> An optional API version for this operation. If this value isn't provided, the default will be the latest. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<GraduateFullDetail> GetByName(string termCode, string name, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("GraduatesClient.GetByName");
            scope.Start();
            try
            {
                return RestClient.GetByName(termCode, name, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets one graduate by id for editing. </summary>
        /// <param name="id"> The id. </param>
        /// <param name="apiVersion"> An optional API version for this operation. If this value isn't provided, the default will be the latest. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<Graduate>> GetEditByIdAsync(int id, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("GraduatesClient.GetEditById");
            scope.Start();
            try
            {
                // The returned Graduate is the editable model, not GraduateFullDetail. Send this
                // shape back through Update.
                return await RestClient.GetEditByIdAsync(id, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets one graduate by id for editing. </summary>
        /// <param name="id"> The id. </param>
        /// <param name="apiVersion"> An optional API version for this operation. If this value isn't provided, the default will be the latest. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<Graduate> GetEditById(int id, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("GraduatesClient.GetEditById");
            scope.Start();
            try
            {
                return RestClient.GetEditById(id, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets the latest term. </summary>
        /// <param name="apiVersion"> An optional API version for this operation. If this value isn't provided, the default will be the latest. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<string>> GetLatestTermAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("GraduatesClient.GetLatestTerm");
            scope.Start();
            try
            {
                // The term comes back as a plain string, ready to pass on as termCode to the list
                // calls.
                return await RestClient.GetLatestTermAsync(apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets the latest term. </summary>
        /// <param name="apiVersion"> An optional API version for this operation. If this value isn't provided, the default will be the latest. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<string> GetLatestTerm(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("GraduatesClient.GetLatestTerm");
            scope.Start();
            try
            {
                return RestClient.GetLatestTerm(apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Updates a graduate. </summary>
        /// <param name="id"> The graduate ID. </param>
        /// <param name="apiVersion"> An optional API version for this operation. If this value isn't provided, the default will be the latest. </param>
        /// <param name="body"> The body. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<Graduate>> UpdateAsync(int id, string apiVersion = null, Graduate body = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("GraduatesClient.Update");
            scope.Start();
            try
            {
                // The Graduate in the response is the service's copy after the update, not the
                // body that was sent.
                return await RestClient.UpdateAsync(id, apiVersion, body, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Updates a graduate. </summary>
        /// <param name="id"> The graduate ID. </param>
        /// <param name="apiVersion"> An optional API version for this operation. If this value isn't provided, the default will be the latest. </param>
        /// <param name="body"> The body. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<Graduate> Update(int id, string apiVersion = null, Graduate body = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("GraduatesClient.Update");
            scope.Start();
            try
            {
                return RestClient.Update(id, apiVersion, body, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }
        #endregion
    }
}
