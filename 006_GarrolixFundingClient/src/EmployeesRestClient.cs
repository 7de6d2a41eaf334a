#nullable disable

using System;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Funding.Client
{
    internal class EmployeesRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of EmployeesRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The base URI of the service. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public EmployeesRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // Both checks run before the endpoint default, so a bad argument never leaves a partly
            // built client.
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            // This default matches the one in EmployeesClient. Change both together or the two
            // constructors will diverge.
            _endpoint = endpoint ?? new Uri("/funding");
        }

        /// <summary>
        /// The builder is reset to the endpoint each time, so every message gets its own URI and no
        /// state is shared between requests.
        /// </summary>
        internal HttpMessage CreateGetRequest(Guid id, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/employees/", false);
            uri.AppendPath(id, true);
            request.Uri = uri;
            // With a null version the header is omitted, so the service decides which version
            // answers.
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Report metadata about an employee. </summary>
        /// <param name="id"> employee's unique ID. </param>
        /// <param name="apiVersion"> Version of the API to be used with the client request. The current default is 1.0. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<EmployeeDto>> GetAsync(Guid id, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetRequest(id, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // Only 200 and 404 are expected. Any other status, including other 2xx codes, throws.
            switch (message.Response.Status)
            {
                // The response is read while the message is still alive. The DTO is fully built
                // before the using block disposes the document and then the message.
                case 200:
                    {
                        using JsonDocument document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(EmployeeDto.DeserializeEmployeeDto(document.RootElement), message.Response);
                    }
                case 404:
                    // Not found is treated as a normal result: the Response still carries the 404
                    // status, and the value is null.
                    return Response.FromValue((EmployeeDto)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Report metadata about an employee. </summary>
        /// <param name="id"> employee's unique ID. </param>
        /// <param name="apiVersion"> Version of the API to be used with the client request. The current default is 1.0. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<EmployeeDto> Get(Guid id, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetRequest(id, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using JsonDocument document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(EmployeeDto.DeserializeEmployeeDto(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((EmployeeDto)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Unlike Get and Add, no Accept header is set, because a successful update returns no
        /// body.
        /// </summary>
        internal HttpMessage CreateUpdateRequest(Guid id, string apiVersion, EmployeeDto body)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Put;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/employees/", false);
            uri.AppendPath(id, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            // Content-Type is set only when there is content. A null body sends a PUT with no
            // payload.
            if (body != null)
            {
                request.Headers.Add("Content-Type", "application/json");
                var content = new Utf8JsonRequestContent();
                // Serialization runs here, while the message is built, so a problem with the body
                // surfaces before anything is sent.
                content.JsonWriter.WriteObjectValue(body);
                request.Content = content;
            }
            return message;
        }

        /// <summary> Report data about a employee. </summary>
        /// <param name="id"> employee's unique ID. </param>
        /// <param name="apiVersion"> Version of the API to be used with the client request. The current default is 1.0. </param>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response> UpdateAsync(Guid id, string apiVersion = null, EmployeeDto body = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateUpdateRequest(id, apiVersion, body);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // Only 204 is success. A 200, even with an empty body, raises RequestFailedException.
            if (message.Response.Status == 204)
            {
                return message.Response;
            }
            throw new RequestFailedException(message.Response);
        }

        /// <summary> Report data about a employee. </summary>
        /// <param name="id"> employee's unique ID. </param>
        /// <param name="apiVersion"> Version of the API to be used with the client request. The current default is 1.0. </param>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response Update(Guid id, string apiVersion = null, EmployeeDto body = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateUpdateRequest(id, apiVersion, body);
            _pipeline.Send(message, cancellationToken);
            if (message.Response.Status == 204)
            {
                return message.Response;
            }
            throw new RequestFailedException(message.Response);
        }

        /// <summary>
        /// The path has no trailing slash and no id, because the service assigns the identity.
        /// </summary>
        internal HttpMessage CreateAddRequest(string apiVersion, EmployeeDto body)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Post;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/employees", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            if (body != null)
            {
                request.Headers.Add("Content-Type", "application/json");
                var content = new Utf8JsonRequestContent();
                content.JsonWriter.WriteObjectValue(body);
                request.Content = content;
            }
            return message;
        }

        /// <summary> Report data about a new employee. </summary>
        /// <param name="apiVersion"> Version of the API to be used with the client request. The current default is 1.0. </param>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<EmployeeDto>> AddAsync(string apiVersion = null, EmployeeDto body = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateAddRequest(apiVersion, body);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // Only 201 is accepted. A 200 from the service throws, even if it carries a valid
            // record.
            if (message.Response.Status == 201)
            {
                using JsonDocument document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                return Response.FromValue(EmployeeDto.DeserializeEmployeeDto(document.RootElement), message.Response);
            }
            // The exception takes the response, so the caller can inspect its status and content.
            throw new RequestFailedException(message.Response);
        }

        /// <summary> Report data about a new employee. </summary>
        /// <param name="apiVersion"> Version of the API to be used with the client request. The current default is 1.0. </param>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<EmployeeDto> Add(string apiVersion = null, EmployeeDto body = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateAddRequest(apiVersion, body);
            _pipeline.Send(message, cancellationToken);
            if (message.Response.Status == 201)
            {
                using JsonDocument document = JsonDocument.Parse(message.Response.ContentStream);
                return Response.FromValue(EmployeeDto.DeserializeEmployeeDto(document.RootElement), message.Response);
            }
            throw new RequestFailedException(message.Response);
        }
    }
}
