#nullable disable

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
    /// <summary>
    /// Builds and sends the raw HTTP requests; the public AddressClient wraps these calls in
    /// diagnostic scopes.
    /// </summary>
    internal class AddressRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of AddressRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The GARROLIX API endpoint. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public AddressRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // Both dependencies are required, and a null throws ArgumentNullException.
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            // Same default endpoint as AddressClient; keep the two in sync.
            _endpoint = endpoint ?? new Uri("/Directory");
        }

        /// <summary>
        /// The caller owns the returned message and must dispose it; both list methods do this with
        /// using.
        /// </summary>
        internal HttpMessage CreateListStatesRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            // The path is appended to the endpoint's existing path rather than replacing it.
            uri.AppendPath("/address/getstates", false);
            request.Uri = uri;
            // The api-version header is sent only when a value is given, so omitting it leaves the
            // service to pick its default.
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Lists all US States. </summary>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<IReadOnlyList<USStateBrief>>> ListStatesAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListStatesRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // Only 200 counts as success. Any other status, including other 2xx codes, throws
            // RequestFailedException built from the response.
            switch (message.Response.Status)
            {
                case 200:
                    {
                        var value = new List<USStateBrief>();
                        // The document is disposed at the end of the block, so elements must be
                        // fully deserialized into models before returning.
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        // The root must be a JSON array; a body of any other shape makes
                        // EnumerateArray throw. An empty array yields an empty list.
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(USStateBrief.DeserializeUSStateBrief(item));
                        }
                        // The list is returned as read-only through the interface, paired with the
                        // raw response.
                        return Response.FromValue((IReadOnlyList<USStateBrief>)value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Lists all US States. </summary>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<IReadOnlyList<USStateBrief>> ListStates(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListStatesRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            // Status handling matches the async overload: only 200 succeeds.
            switch (message.Response.Status)
            {
                case 200:
                    {
                        var value = new List<USStateBrief>();
                        // The synchronous parse takes no cancellation token, so cancellation
                        // applies only while sending.
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        // Expects a top-level JSON array, as in the async path.
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(USStateBrief.DeserializeUSStateBrief(item));
                        }
                        return Response.FromValue((IReadOnlyList<USStateBrief>)value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }
    }
}
