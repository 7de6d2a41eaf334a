namespace Garrolix.Funding.Client
{
    /// <summary>
    /// Builds, sends and reads the raw HTTP calls for job profiles. Each operation has one request
    /// builder shared by its sync and async forms, so their paths and headers stay identical.
    /// </summary>
    internal class JobProfilesRestClient
    {
        private readonly global::Azure.Core.Pipeline.HttpPipeline _pipeline;
        private readonly global::System.Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal global::Azure.Core.Pipeline.ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of JobProfilesRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The base URI of the service. </param>
        /// <exception cref="global::System.ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public JobProfilesRestClient(global::Azure.Core.Pipeline.ClientDiagnostics clientDiagnostics, global::Azure.Core.Pipeline.HttpPipeline pipeline, global::System.Uri endpoint = null)
        {
            ClientDiagnostics = clientDiagnostics ?? throw new global::System.ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new global::System.ArgumentNullException(nameof(pipeline));
            // A null endpoint defaults to "/funding", the same default the public client uses.
            _endpoint = endpoint ?? new global::System.Uri("/funding");
        }

        internal global::Azure.Core.HttpMessage CreateGetRequest(global::System.Guid id, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = global::Azure.Core.RequestMethod.Get;
            var uri = new global::Azure.Core.RawRequestUriBuilder();
            uri.Reset(_endpoint);
            // The literal segment is appended unescaped, then the id is added after its trailing
            // slash. With endpoint "/funding" the path becomes "/funding/jobprofiles/{id}".
            uri.AppendPath("/jobprofiles/", false);
            // The id is appended as its own escaped segment.
            uri.AppendPath(id, true);
            request.Uri = uri;
            // The api-version header is sent only when a version is given. With null, the request
            // carries no version header at all.
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Get job profile. </summary>
        /// <param name="id"> The OData ID (Org.OData.Core.V1.ODataID) of job profile to fetch. </param>
        /// <param name="apiVersion"> Version of API to invoke. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async global::System.Threading.Tasks.Task<global::Azure.Response<JobProfile>> GetAsync(global::System.Guid id, string apiVersion = null, global::System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateGetRequest(id, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                {
                    // The document is disposed at the end of this block, so JobProfile must be
                    // fully built from the root element before returning.
                    using var document = await global::System.Text.Json.JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                    return global::Azure.Response.FromValue(JobProfile.DeserializeJobProfile(document.RootElement), message.Response);
                }
                // A missing profile gives a successful Response whose value is null. The raw
                // response is still attached, so status and headers stay readable.
                case 404:
                    return global::Azure.Response.FromValue((JobProfile)null, message.Response);
                default:
                    // Any other status throws RequestFailedException built from the response,
                    // including 2xx codes other than 200.
                    throw new global::Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary> Get job profile. </summary>
        /// <param name="id"> The OData ID (Org.OData.Core.V1.ODataID) of job profile to fetch. </param>
        /// <param name="apiVersion"> Version of API to invoke. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public global::Azure.Response<JobProfile> Get(global::System.Guid id, string apiVersion = null, global::System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateGetRequest(id, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                {
                    // The sync path parses without the cancellation token; here cancellation
                    // applies only to the send.
                    using var document = global::System.Text.Json.JsonDocument.Parse(message.Response.ContentStream);
                    return global::Azure.Response.FromValue(JobProfile.DeserializeJobProfile(document.RootElement), message.Response);
                }
                case 404:
                    return global::Azure.Response.FromValue((JobProfile)null, message.Response);
                default:
                    throw new global::Azure.RequestFailedException(message.Response);
            }
        }

        internal global::Azure.Core.HttpMessage CreateUpdateRequest(global::System.Guid id, string apiVersion, JobProfileDto body)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = global::Azure.Core.RequestMethod.Put;
            var uri = new global::Azure.Core.RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/jobprofiles/", false);
            uri.AppendPath(id, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            // With a null body, no content and no Content-Type header are set, so the PUT goes out
            // without a body.
            if (body != null)
            {
                request.Headers.Add("Content-Type", "application/json");
                var content = new global::Azure.Core.Utf8JsonRequestContent();
                content.JsonWriter.WriteObjectValue(body);
                request.Content = content;
            }
            return message;
        }

        /// <summary> Update job profile. </summary>
        /// <param name="id"> The OData ID (Org.OData.Core.V1.ODataID) of job profile to add. </param>
        /// <param name="apiVersion"> Version of API to invoke. </param>
        /// <param name="body"> The body of the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async global::System.Threading.Tasks.Task<global::Azure.Response<JobProfileDto>> UpdateAsync(global::System.Guid id, string apiVersion = null, JobProfileDto body = null, global::System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateUpdateRequest(id, apiVersion, body);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                {
                    using var document = await global::System.Text.Json.JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                    // Update reads the reply as JobProfileDto, unlike Get, which returns
                    // JobProfile.
                    return global::Azure.Response.FromValue(JobProfileDto.DeserializeJobProfileDto(document.RootElement), message.Response);
                }
                default:
                    throw new global::Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary> Update job profile. </summary>
        /// <param name="id"> The OData ID (Org.OData.Core.V1.ODataID) of job profile to add. </param>
        /// <param name="apiVersion"> Version of API to invoke. </param>
        /// <param name="body"> The body of the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public global::Azure.Response<JobProfileDto> Update(global::System.Guid id, string apiVersion = null, JobProfileDto body = null, global::System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateUpdateRequest(id, apiVersion, body);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                {
                    using var document = global::System.Text.Json.JsonDocument.Parse(message.Response.ContentStream);
                    return global::Azure.Response.FromValue(JobProfileDto.DeserializeJobProfileDto(document.RootElement), message.Response);
                }
                default:
                    throw new global::Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// No Accept header is set, since a successful delete carries no body to parse.
        /// </summary>
        internal global::Azure.Core.HttpMessage CreateDeleteRequest(global::System.Guid id, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = global::Azure.Core.RequestMethod.Delete;
            var uri = new global::Azure.Core.RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/jobprofiles/", false);
            uri.AppendPath(id, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            return message;
        }

        /// <summary> Delete job profile by ID. </summary>
        /// <param name="id"> The OData Id (Org.OData.Core.V1.ODataId) of job profile to delete. </param>
        /// <param name="apiVersion"> Version of API to invoke. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async global::System.Threading.Tasks.Task<global::Azure.Response> DeleteAsync(global::System.Guid id, string apiVersion = null, global::System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateDeleteRequest(id, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                // Only 204 counts as success; a 200 or a 404 throws.
                case 204:
                    return message.Response;
                default:
                    throw new global::Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary> Delete job profile by ID. </summary>
        /// <param name="id"> The OData Id (Org.OData.Core.V1.ODataId) of job profile to delete. </param>
        /// <param name="apiVersion"> Version of API to invoke. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public global::Azure.Response Delete(global::System.Guid id, string apiVersion = null, global::System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateDeleteRequest(id, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 204:
                    return message.Response;
                default:
                    throw new global::Azure.RequestFailedException(message.Response);
            }
        }

        internal global::Azure.Core.HttpMessage CreateAddRequest(string apiVersion, JobProfileDto body)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = global::Azure.Core.RequestMethod.Post;
            var uri = new global::Azure.Core.RawRequestUriBuilder();
            uri.Reset(_endpoint);
            // No trailing slash and no id: creation posts to the collection path, for example
            // "/funding/jobprofiles".
            uri.AppendPath("/jobprofiles", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            // As with update, a null body sends the POST with no content and no Content-Type
            // header.
            if (body != null)
            {
                request.Headers.Add("Content-Type", "application/json");
                var content = new global::Azure.Core.Utf8JsonRequestContent();
                content.JsonWriter.WriteObjectValue(body);
                request.Content = content;
            }
            return message;
        }

        /// <summary> Creates job profile. </summary>
        /// <param name="apiVersion"> Version of API to invoke. </param>
        /// <param name="body"> The body of the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async global::System.Threading.Tasks.Task<global::Azure.Response<JobProfileDto>> AddAsync(string apiVersion = null, JobProfileDto body = null, global::System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateAddRequest(apiVersion, body);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                // Only 201 is accepted, and the created profile is read back from the body as
                // JobProfileDto.
                case 201:
                {
                    using var document = await global::System.Text.Json.JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                    return global::Azure.Response.FromValue(JobProfileDto.DeserializeJobProfileDto(document.RootElement), message.Response);
                }
                default:
                    throw new global::Azure.RequestFailedException(message.Response);
            }
        }

        /// <summary> Creates job profile. </summary>
        /// <param name="apiVersion"> Version of API to invoke. </param>
        /// <param name="body"> The body of the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public global::Azure.Response<JobProfileDto> Add(string apiVersion = null, JobProfileDto body = null, global::System.Threading.CancellationToken cancellationToken = default)
        {
            using var message = CreateAddRequest(apiVersion, body);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 201:
                {
                    using var document = global::System.Text.Json.JsonDocument.Parse(message.Response.ContentStream);
                    return global::Azure.Response.FromValue(JobProfileDto.DeserializeJobProfileDto(document.RootElement), message.Response);
                }
                default:
                    throw new global::Azure.RequestFailedException(message.Response);
            }
        }
    }
}
