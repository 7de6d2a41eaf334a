using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Instruction.Client
{
    /// <summary>
    /// Builds and sends the raw HTTP requests for the offered-courses endpoint, and turns each
    /// response into models.
    /// </summary>
    internal class OfferedRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of OfferedRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The URI for connecting to the API. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public OfferedRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            // The same default endpoint as the public client, so a null endpoint is allowed here
            // as well.
            _endpoint = endpoint ?? new Uri("https://api.campus.example/instruction");
        }

        internal HttpMessage CreateListActiveRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            // Appends "/offered" to the endpoint path, so an endpoint ending in "/instruction"
            // gives ".../instruction/offered". The false argument means the segment is not
            // escaped.
            uri.AppendPath("/offered", false);
            request.Uri = uri;
            // The api-version header is sent only when a version is given. Otherwise the service
            // picks its own default.
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Retrieves a list of all offered courses for recent and upcoming terms. </summary>
        /// <param name="apiVersion"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<CourseOffered>>> ListActiveAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListActiveRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // Only status 200 counts as success. Any other status, including other 2xx codes,
            // throws RequestFailedException.
            if (message.Response.Status == 200)
            {
                IReadOnlyList<CourseOffered> value = default;
                // The root of the body must be a JSON array, otherwise EnumerateArray throws. An
                // empty array yields an empty list.
                using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                var array = new List<CourseOffered>();
                foreach (var item in document.RootElement.EnumerateArray())
                {
                    // A null array element is added as a null entry in the list.
                    array.Add(CourseOffered.DeserializeCourseOffered(item));
                }
                value = array;
                return Response.FromValue(value, message.Response);
            }
            throw new RequestFailedException(message.Response);
        }

        /// <summary> Retrieves a list of all offered courses for recent and upcoming terms. </summary>
        /// <param name="apiVersion"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<CourseOffered>> ListActive(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListActiveRequest(apiVersion);
            // Mirrors the async version step for step, so any change to one should be made to the
            // other.
            _pipeline.Send(message, cancellationToken);
            if (message.Response.Status == 200)
            {
                IReadOnlyList<CourseOffered> value = default;
                using var document = JsonDocument.Parse(message.Response.ContentStream);
                var array = new List<CourseOffered>();
                foreach (var item in document.RootElement.EnumerateArray())
                {
                    array.Add(CourseOffered.DeserializeCourseOffered(item));
                }
                value = array;
                return Response.FromValue(value, message.Response);
            }
            throw new RequestFailedException(message.Response);
        }
    }
}
