#nullable disable

using Azure;
using Azure.Core;
using Azure.Core.Pipeline;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace Garrolix.Directory.Client
{
    // Data plane generated sub-client.
    /// <summary> The Media sub-client. </summary>
    internal class MediaRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of MediaRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> Supported Cognitive Services endpoint (protocol and hostname, for example: https://westus.api.cognitive.microsoft.com). </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public MediaRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            _endpoint = endpoint ?? new Uri("/Directory");
        }

        /// <summary>
        /// Builds a GET to the endpoint plus "/media/active". The returned message belongs to the
        /// caller, who disposes it.
        /// </summary>
        internal HttpMessage CreateListActiveRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            // false appends the path verbatim, without escaping.
            uri.AppendPath("/media/active", false);
            request.Uri = uri;
            // The api-version header is added only for a non-null version. Otherwise no version
            // header is sent.
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Retrieves all media that should be available to the public.
        /// Information provided is minimal so that slower connections can handle it easier.
        /// </summary>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<DirectoryMedia>>> ListActiveAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListActiveRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // Only status 200 is parsed. Every other status, including other success codes, throws
            // RequestFailedException with the response attached.
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using JsonDocument document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<DirectoryMedia> value = new List<DirectoryMedia>();
                        // The root must be a JSON array, or EnumerateArray throws
                        // InvalidOperationException. An empty array gives an empty list.
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            // Elements are read before the using disposes the document, so no
                            // JsonElement may outlive this block.
                            value.Add(DirectoryMedia.DeserializeDirectoryMedia(item));
                        }
                        return Response.FromValue<IReadOnlyList<DirectoryMedia>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Retrieves all media that should be available to the public.
        /// Information provided is minimal so that slower connections can handle it easier.
        /// </summary>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<DirectoryMedia>> ListActive(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListActiveRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using JsonDocument document = JsonDocument.Parse(message.Response.ContentStream);
                        List<DirectoryMedia> value = new List<DirectoryMedia>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(DirectoryMedia.DeserializeDirectoryMedia(item));
                        }
                        return Response.FromValue<IReadOnlyList<DirectoryMedia>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Same shape as the full listing, but targets "/media/active/brief" and yields
        /// DirectoryMediaBrief items.
        /// </summary>
        internal HttpMessage CreateListActiveBriefRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/media/active/brief", false);
            request.Uri = uri;
            // A null version means the header is omitted rather than sent empty.
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Retrieves all media with the minimalized information. </summary>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<DirectoryMediaBrief>>> ListActiveBriefAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListActiveBriefRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // Success is exactly 200; anything else throws RequestFailedException.
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using JsonDocument document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<DirectoryMediaBrief> value = new List<DirectoryMediaBrief>();
                        // A non-array root throws InvalidOperationException. An empty array
                        // returns an empty list.
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(DirectoryMediaBrief.DeserializeDirectoryMediaBrief(item));
                        }
                        return Response.FromValue<IReadOnlyList<DirectoryMediaBrief>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Retrieves all media with the minimalized information. </summary>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<DirectoryMediaBrief>> ListActiveBrief(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListActiveBriefRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using JsonDocument document = JsonDocument.Parse(message.Response.ContentStream);
                        List<DirectoryMediaBrief> value = new List<DirectoryMediaBrief>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(DirectoryMediaBrief.DeserializeDirectoryMediaBrief(item));
                        }
                        return Response.FromValue<IReadOnlyList<DirectoryMediaBrief>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }
    }
}
