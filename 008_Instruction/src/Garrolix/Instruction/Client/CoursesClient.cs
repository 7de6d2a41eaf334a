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
    /// <summary> The CoursesClient service client. </summary>
    public class CoursesClient
    {
        /// <summary>
        /// This is shared by every operation to open a named tracing scope per call. It is null
        /// only in the mocking constructor.
        /// </summary>
        private readonly ClientDiagnostics _clientDiagnostics;
        /// <summary>
        /// This is the pipeline that carries authentication, retries and logging for all requests.
        /// It is kept alongside RestClient, which is built from it.
        /// </summary>
        private readonly HttpPipeline _pipeline;
        /// <summary>
        /// Every public operation delegates to this rest client. In the mocking constructor it
        /// stays null, so a mock has to override the virtual methods instead of calling the base
        /// ones.
        /// </summary>
        internal CoursesRestClient RestClient { get; }

        /// <summary> Initializes a new instance of CoursesClient for mocking. </summary>
        protected CoursesClient()
        {
        }

        /// <summary> Initializes a new instance of CoursesClient. </summary>
        /// <param name="credential"> A credential used to authenticate to an Azure Service. </param>
        /// <param name="endpoint"> Service endpoint. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public CoursesClient(AzureKeyCredential credential, Uri endpoint = null, GarrolixInstructionApiClientOptions options = null)
        {
            // The credential is the only argument that is checked. Endpoint and options may be
            // null and are filled in below.
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            // A null endpoint falls back to the catalog service address. Any endpoint passed in is
            // used as is, including its path.
            endpoint ??= new Uri("https://api.coursecatalog.example/instruction");
            // A null options object becomes one pinned to service version V2_0. A caller who
            // passes their own options keeps whatever version those options carry.
            options ??= new GarrolixInstructionApiClientOptions(GarrolixInstructionApiClientOptions.ServiceVersion.V2_0);

            // ClientDiagnostics takes its settings from the options, so logging and tracing follow
            // the options chosen by the caller or by the default above.
            _clientDiagnostics = new ClientDiagnostics(options);
            // AzureKeyCredentialPolicy writes the key into the header named here, "Authorization",
            // on every request. The policy reads the credential each time, so calling Update on
            // the same AzureKeyCredential later changes the key used without rebuilding the
            // client. The pipeline is built once, and every operation below reuses it along with
            // its retry and logging options.
            _pipeline = HttpPipelineBuilder.Build(options, new AzureKeyCredentialPolicy(credential, "Authorization"));
            RestClient = new CoursesRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of CoursesClient. </summary>
        /// <param name="credential"> A credential used to authenticate to an Azure Service. </param>
        /// <param name="endpoint"> Service endpoint. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public CoursesClient(TokenCredential credential, Uri endpoint = null, GarrolixInstructionApiClientOptions options = null)
        {
            // A null token credential fails here, before any pipeline is built, rather than on the
            // first request.
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            // This uses the same default endpoint as the key constructor, so both sign-in paths
            // reach the same service unless told otherwise.
            endpoint ??= new Uri("https://api.coursecatalog.example/instruction");
            // This uses the same default version as the key constructor.
            options ??= new GarrolixInstructionApiClientOptions(GarrolixInstructionApiClientOptions.ServiceVersion.V2_0);

            _clientDiagnostics = new ClientDiagnostics(options);
            // BearerTokenAuthenticationPolicy is given an empty scope array, so token requests
            // made through the credential carry no scopes. The policy caches the token and
            // refreshes it as it nears expiry, instead of fetching a new one per call.
            _pipeline = HttpPipelineBuilder.Build(options, new BearerTokenAuthenticationPolicy(credential, new string[]{ }));
            RestClient = new CoursesRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of CoursesClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> Service endpoint. </param>
        internal CoursesClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // The rest client is built from the same diagnostics and pipeline stored below. This
            // keeps spans and requests on one pipeline.
            RestClient = new CoursesRestClient(clientDiagnostics, pipeline, endpoint);

            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary> Given a course id, return the information about a course. </summary>
        /// <param name="courseID"> The <see cref="int"/> to use. </param>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<Course>> GetAsync(int courseID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The scope is created before the call so that the whole request, including retries
            // inside the pipeline, is timed and traced under one name. The name
            // "CoursesClient.Get" is shared with the synchronous overload, so both paths show up
            // as the same operation in traces. The using declaration disposes the scope when the
            // method returns or throws, which ends the span; scope.Start must run before the
            // awaited call or no activity is recorded.
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.Get");
            scope.Start();
            try
            {
                // ConfigureAwait(false) keeps the continuation off the caller's synchronization
                // context. This lets UI or legacy ASP.NET callers that block on the task avoid a
                // deadlock.
                return await RestClient.GetAsync(courseID, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // Failed marks the span as errored with the exception before it leaves the method.
                // The bare throw rethrows the same exception with its original stack, so callers
                // still see the RequestFailedException or cancellation that came from the rest
                // client.
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Given a course id, return the information about a course. </summary>
        /// <param name="courseID"> The <see cref="int"/> to use. </param>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<Course> Get(int courseID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The synchronous path uses the same scope name as GetAsync and blocks the calling
            // thread for the whole request.
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.Get");
            scope.Start();
            try
            {
                return RestClient.Get(courseID, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Given a course id, update the course. </summary>
        /// <param name="courseID"> The <see cref="int"/> to use. </param>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="body"> The new details for the existing course with ID courseID. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response> UpdateExistingAsync(int courseID, string apiVersion = null, Course body = null, CancellationToken cancellationToken = default)
        {
            // Each update is traced under "CoursesClient.UpdateExisting" for both the async and
            // sync forms. The body may be null, and it is passed through without a check.
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.UpdateExisting");
            scope.Start();
            try
            {
                // A plain Response is returned, with no model, so the caller reads success from
                // the status rather than from a returned course.
                return await RestClient.UpdateExistingAsync(courseID, apiVersion, body, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Given a course id, update the course. </summary>
        /// <param name="courseID"> The <see cref="int"/> to use. </param>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="body"> The new details for the existing course with ID courseID. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response UpdateExisting(int courseID, string apiVersion = null, Course body = null, CancellationToken cancellationToken = default)
        {
            // This is the synchronous twin of UpdateExistingAsync, with the same scope name and
            // the same null handling for the body.
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.UpdateExisting");
            scope.Start();
            try
            {
                return RestClient.UpdateExisting(courseID, apiVersion, body, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Given a course id, return the full details of a course. </summary>
        /// <param name="courseID"> The <see cref="int"/> to use. </param>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<CourseFullDetail>> GetFullDetailAsync(int courseID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Full-detail reads are traced separately from plain Get, so their timings can be told
            // apart.
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.GetFullDetail");
            scope.Start();
            try
            {
                return await RestClient.GetFullDetailAsync(courseID, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Given a course id, return the full details of a course. </summary>
        /// <param name="courseID"> The <see cref="int"/> to use. </param>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<CourseFullDetail> GetFullDetail(int courseID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.GetFullDetail");
            scope.Start();
            try
            {
                return RestClient.GetFullDetail(courseID, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Given a course id, return the course number and title for a course. </summary>
        /// <param name="courseID"> The <see cref="int"/> to use. </param>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<CourseNumberTitle>> GetNumberTitleAsync(int courseID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Number-and-title reads get their own scope name, distinct from the fuller reads of
            // the same course id.
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.GetNumberTitle");
            scope.Start();
            try
            {
                return await RestClient.GetNumberTitleAsync(courseID, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Given a course id, return the course number and title for a course. </summary>
        /// <param name="courseID"> The <see cref="int"/> to use. </param>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<CourseNumberTitle> GetNumberTitle(int courseID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.GetNumberTitle");
            scope.Start();
            try
            {
                return RestClient.GetNumberTitle(courseID, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets all available courses including inactive courses. </summary>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<IReadOnlyList<Course>>> ListAllAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // All list calls take no id, and each has its own scope name. That lets a slow list be
            // found by name in traces.
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.ListAll");
            scope.Start();
            try
            {
                return await RestClient.ListAllAsync(apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets all available courses including inactive courses. </summary>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<IReadOnlyList<Course>> ListAll(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.ListAll");
            scope.Start();
            try
            {
                return RestClient.ListAll(apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Creates a new course. </summary>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="body"> The details for the new course. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<Course>> CreateNewAsync(string apiVersion = null, Course body = null, CancellationToken cancellationToken = default)
        {
            // Creation returns the course as the service sends it back, not the body passed in.
            // The body may be null and is not checked here.
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.CreateNew");
            scope.Start();
            try
            {
                return await RestClient.CreateNewAsync(apiVersion, body, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Creates a new course. </summary>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="body"> The details for the new course. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<Course> CreateNew(string apiVersion = null, Course body = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.CreateNew");
            scope.Start();
            try
            {
                // This is the synchronous create. It shares the "CoursesClient.CreateNew" scope
                // name with the async form.
                return RestClient.CreateNew(apiVersion, body, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets all available courses including inactive courses with full details. </summary>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<IReadOnlyList<CourseFullDetail>>> ListFullDetailAllAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Lists of all courses with full details, including inactive ones, are traced under
            // their own name.
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.ListFullDetailAll");
            scope.Start();
            try
            {
                return await RestClient.ListFullDetailAllAsync(apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets all available courses including inactive courses with full details. </summary>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<IReadOnlyList<CourseFullDetail>> ListFullDetailAll(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.ListFullDetailAll");
            scope.Start();
            try
            {
                return RestClient.ListFullDetailAll(apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets all courses from the database including inactive courses with the course number and title only. </summary>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<IReadOnlyList<CourseNumberTitle>>> ListNumberTitleAllAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // These are the number-and-title lists over all courses, including inactive ones.
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.ListNumberTitleAll");
            scope.Start();
            try
            {
                return await RestClient.ListNumberTitleAllAsync(apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets all courses from the database including inactive courses with the course number and title only. </summary>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<IReadOnlyList<CourseNumberTitle>> ListNumberTitleAll(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.ListNumberTitleAll");
            scope.Start();
            try
            {
                return RestClient.ListNumberTitleAll(apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets all active courses with full details. </summary>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<IReadOnlyList<CourseFullDetail>>> ListFullDetailActiveAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // These are the active-only lists with full details. Their scope name differs from the
            // all-courses lists.
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.ListFullDetailActive");
            scope.Start();
            try
            {
                return await RestClient.ListFullDetailActiveAsync(apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets all active courses with full details. </summary>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<IReadOnlyList<CourseFullDetail>> ListFullDetailActive(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.ListFullDetailActive");
            scope.Start();
            try
            {
                return RestClient.ListFullDetailActive(apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets all active courses with the course number and title only. </summary>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<IReadOnlyList<CourseNumberTitle>>> ListNumberTitleActiveAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // These are the active-only lists with number and title.
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.ListNumberTitleActive");
            scope.Start();
            try
            {
                return await RestClient.ListNumberTitleActiveAsync(apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Gets all active courses with the course number and title only. </summary>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<IReadOnlyList<CourseNumberTitle>> ListNumberTitleActive(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.ListNumberTitleActive");
            scope.Start();
            try
            {
                return RestClient.ListNumberTitleActive(apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Given a research topic id, return its courses with the course number and title only. </summary>
        /// <param name="researchTopicId"> The <see cref="int"/> to use. </param>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<IReadOnlyList<CourseNumberTitle>>> ListNumberTitleByResearchTopicAsync(int researchTopicId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The research topic id is an int and is forwarded unchanged. It gets no range check
            // here, so zero or negative values reach the rest client.
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.ListNumberTitleByResearchTopic");
            scope.Start();
            try
            {
                return await RestClient.ListNumberTitleByResearchTopicAsync(researchTopicId, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Given a research topic id, return its courses with the course number and title only. </summary>
        /// <param name="researchTopicId"> The <see cref="int"/> to use. </param>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<IReadOnlyList<CourseNumberTitle>> ListNumberTitleByResearchTopic(int researchTopicId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.ListNumberTitleByResearchTopic");
            scope.Start();
            try
            {
                return RestClient.ListNumberTitleByResearchTopic(researchTopicId, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Given a research topic id, return its courses with full details. </summary>
        /// <param name="researchTopicId"> The <see cref="int"/> to use. </param>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual async Task<Response<IReadOnlyList<CourseFullDetail>>> ListFullDetailByResearchTopicAsync(int researchTopicId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Full-detail lists for one research topic follow the same pattern: one scope per
            // call, with failures recorded before the rethrow.
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.ListFullDetailByResearchTopic");
            scope.Start();
            try
            {
                return await RestClient.ListFullDetailByResearchTopicAsync(researchTopicId, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> Given a research topic id, return its courses with full details. </summary>
        /// <param name="researchTopicId"> The <see cref="int"/> to use. </param>
        /// <param name="apiVersion"> The Api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public virtual Response<IReadOnlyList<CourseFullDetail>> ListFullDetailByResearchTopic(int researchTopicId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("CoursesClient.ListFullDetailByResearchTopic");
            scope.Start();
            try
            {
                return RestClient.ListFullDetailByResearchTopic(researchTopicId, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }
    }
}
