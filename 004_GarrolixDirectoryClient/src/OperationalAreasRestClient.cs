using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Directory.Client
{
    // Data plane generated sub-client.
    /// <summary> The OperationalAreas service client. </summary>
    internal partial class OperationalAreasRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of OperationalAreasRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The endpoint of the service. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public OperationalAreasRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // Diagnostics and pipeline are required, but a null endpoint falls back to
            // "/Directory" as in the public client.
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            _endpoint = endpoint ?? new Uri("/Directory");
        }

        internal HttpMessage CreateListActiveRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            // The path is appended to the endpoint without escaping, so "/Directory" plus
            // "/opareas" becomes "/Directory/opareas".
            uri.AppendPath("/opareas", false);
            request.Uri = uri;
            // The api-version header is sent only when a version is given; otherwise the service
            // picks its own default.
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            // Asks for JSON because the reply body is parsed with JsonDocument below.
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Get only active operational areas. </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<OperationalArea>>> ListActiveAsync(string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateListActiveRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // Only 200 counts as success; every other status, including other 2xx codes, throws
            // RequestFailedException carrying the response.
            switch (message.Response.Status)
            {
                case 200:
                    {
                        IReadOnlyList<OperationalArea> value = default;
                        // The document is disposed at the end of this block, so each element is
                        // turned into an OperationalArea before returning rather than kept as a
                        // JsonElement.
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<OperationalArea> array = new List<OperationalArea>();
                        // The body must be a JSON array; EnumerateArray throws
                        // InvalidOperationException for an object or null root. An empty array
                        // gives an empty list, not an error.
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            array.Add(OperationalArea.DeserializeOperationalArea(item));
                        }
                        value = array;
                        return Response.FromValue(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Get only active operational areas. </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<OperationalArea>> ListActive(string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateListActiveRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        IReadOnlyList<OperationalArea> value = default;
                        // Synchronous twin of the async parse; it takes no cancellation token, so
                        // cancellation cannot interrupt parsing here.
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<OperationalArea> array = new List<OperationalArea>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            array.Add(OperationalArea.DeserializeOperationalArea(item));
                        }
                        value = array;
                        return Response.FromValue(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }
    }
}
