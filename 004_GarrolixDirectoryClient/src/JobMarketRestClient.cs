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
    /// <summary> The JobMarket sub-client. </summary>
    internal class JobMarketRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of JobMarketRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> Supported Cognitive Services endpoint (protocol and hostname, for example: https://westus.api.cognitive.microsoft.com). </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public JobMarketRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            _endpoint = endpoint ?? new Uri("/Directory");
        }

        /// <summary>
        /// Builds a GET to the endpoint plus "/jobmarket/groups". The caller owns the returned
        /// message and must dispose it, which both send methods do through using.
        /// </summary>
        internal HttpMessage CreateGroupsRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            // Passing false appends the path without escaping it.
            uri.AppendPath("/jobmarket/groups", false);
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

        /// <summary> Retrieves all the job market groups in the database. </summary>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<JobMarketGroup>>> GroupsAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGroupsRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // Only 200 counts as success. Any other status, other 2xx codes included, throws
            // RequestFailedException carrying the response.
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using JsonDocument document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<JobMarketGroup> value = new List<JobMarketGroup>();
                        // EnumerateArray throws InvalidOperationException if the root is not a
                        // JSON array. An empty array yields an empty list, not null.
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            // Each element is deserialized while the document is still open. The
                            // document is disposed when this block ends, so no JsonElement may be
                            // kept past it.
                            value.Add(JobMarketGroup.DeserializeJobMarketGroup(item));
                        }
                        // The list is returned together with the raw response, so callers can
                        // still read its status and headers.
                        return Response.FromValue<IReadOnlyList<JobMarketGroup>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Retrieves all the job market groups in the database. </summary>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<JobMarketGroup>> Groups(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGroupsRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using JsonDocument document = JsonDocument.Parse(message.Response.ContentStream);
                        List<JobMarketGroup> value = new List<JobMarketGroup>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(JobMarketGroup.DeserializeJobMarketGroup(item));
                        }
                        return Response.FromValue<IReadOnlyList<JobMarketGroup>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }
    }
}
