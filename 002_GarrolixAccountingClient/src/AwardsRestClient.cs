using System;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Garrolix.Accounting.Client
{
    /// <summary> The AwardsRestClient. </summary>
    internal class AwardsRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of AwardsRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> server parameter. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public AwardsRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // Both dependencies are required. Every request is built from the pipeline and traced
            // through the diagnostics.
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            // A null endpoint falls back to the same default that the public AwardsClient
            // constructor uses.
            _endpoint = endpoint ?? new Uri("/accounting");
        }

        /// <summary>
        /// Builds GET {endpoint}/awards/{awardId} expecting JSON. The caller owns the returned
        /// message and must dispose it.
        /// </summary>
        internal HttpMessage CreateGetRequest(string awardId, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/awards/", false);
            // The identifier is escaped so a '/' or '?' inside it stays part of one path segment.
            // The literal prefix above is appended unescaped so its slashes remain separators.
            uri.AppendPath(awardId, true);
            request.Uri = uri;
            // The api-version header is sent only when a version is passed. Otherwise the service
            // chooses the version.
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Returns a single NSF award by MERIT ID. </summary>
        /// <param name="awardId"> The MERIT award ID. </param>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="awardId"/> is null. </exception>
        public async Task<Response<SFSAward>> GetAsync(string awardId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The check runs before a message is created, so a null identifier never reaches the
            // pipeline.
            if (awardId == null)
            {
                throw new ArgumentNullException(nameof(awardId));
            }

            using var message = CreateGetRequest(awardId, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // A 404 is not an error here: it yields a response whose value is null, so callers
            // must check the value as well as the status. Any other non-200 status throws
            // RequestFailedException.
            switch (message.Response.Status)
            {
                case 200:
                    // The document is disposed before returning. This is safe because
                    // DeserializeSFSAward has already produced the value from the root element,
                    // and the pooled buffers are released here.
                    using (JsonDocument document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false))
                    {
                        return Response.FromValue(SFSAward.DeserializeSFSAward(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SFSAward)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Returns a single NSF award by MERIT ID. </summary>
        /// <param name="awardId"> The MERIT award ID. </param>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="awardId"/> is null. </exception>
        public Response<SFSAward> Get(string awardId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (awardId == null)
            {
                throw new ArgumentNullException(nameof(awardId));
            }

            using var message = CreateGetRequest(awardId, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    // This parse runs without the cancellation token, so it cannot be cancelled
                    // once the response has arrived.
                    using (JsonDocument document = JsonDocument.Parse(message.Response.ContentStream))
                    {
                        return Response.FromValue(SFSAward.DeserializeSFSAward(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SFSAward)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Builds GET {endpoint}/awards/pi/{personId} with optional start and end query values. The
        /// caller owns and disposes the message.
        /// </summary>
        internal HttpMessage CreateListByPIRequest(string personId, DateTimeOffset? start, DateTimeOffset? end, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/awards/pi/", false);
            // The person identifier is escaped for the same reason as the award identifier: it
            // must stay one path segment.
            uri.AppendPath(personId, true);
            // Each bound is sent only when supplied. Leaving out both bounds leaves the range
            // unconstrained, and either one may be given without the other.
            if (start != null)
            {
                // The "O" round-trip format keeps the offset and fractional seconds, for example
                // 2024-01-02T03:04:05.0000000+00:00. Escaping keeps '+' and ':' from being misread
                // in the query.
                uri.AppendQuery("start", start.Value, "O", true);
            }
            if (end != null)
            {
                uri.AppendQuery("end", end.Value, "O", true);
            }
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Returns all awards where the supplied person is the PI on it, retrieved from MERIT.
        /// </summary>
        /// <param name="personId"> NSF&apos;s unique identifier for a person. </param>
        /// <param name="start">
        /// Constraint the start date of the range, UTC. Optional. Constraint will
        /// be applied to full result range if this value is supplied.
        /// </param>
        /// <param name="end">
        /// Constraint the end date of the range, UTC. Optional. Constraint will be
        /// applied to full result range if this value is supplied.
        /// </param>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="personId"/> is null. </exception>
        public async Task<Response<IReadOnlyList<SFSAward>>> ListByPIAsync(string personId, DateTimeOffset? start = null, DateTimeOffset? end = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The check runs before a message is created, so a null person identifier never
            // reaches the pipeline.
            if (personId == null)
            {
                throw new ArgumentNullException(nameof(personId));
            }

            using var message = CreateListByPIRequest(personId, start, end, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // Only 200 counts as success for listing. Unlike the single-award lookup, there is no
            // 404 case, so an unknown person throws instead of returning an empty list.
            if (message.Response.Status == 200)
            {
                using JsonDocument document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                var value = new List<SFSAward>();
                // EnumerateArray throws InvalidOperationException unless the root element is a
                // JSON array. An empty array yields an empty list, not null.
                foreach (var item in document.RootElement.EnumerateArray())
                {
                    value.Add(SFSAward.DeserializeSFSAward(item));
                }
                return Response.FromValue((IReadOnlyList<SFSAward>)value, message.Response);
            }
            throw new RequestFailedException(message.Response);
        }

        /// <summary>
        /// Returns all awards where the supplied person is the PI on it, retrieved from MERIT.
        /// </summary>
        /// <param name="personId"> NSF&apos;s unique identifier for a person. </param>
        /// <param name="start">
        /// Constraint the start date of the range, UTC. Optional. Constraint will
        /// be applied to full result range if this value is supplied.
        /// </param>
        /// <param name="end">
        /// Constraint the end date of the range, UTC. Optional. Constraint will be
        /// applied to full result range if this value is supplied.
        /// </param>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken">The cancellation token to use.</param>
        /// <exception cref="ArgumentNullException"> <paramref name="personId"/> is null. </exception>
        public Response<IReadOnlyList<SFSAward>> ListByPI(string personId, DateTimeOffset? start = null, DateTimeOffset? end = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (personId == null)
            {
                throw new ArgumentNullException(nameof(personId));
            }

            using var message = CreateListByPIRequest(personId, start, end, apiVersion);
            _pipeline.Send(message, cancellationToken);
            if (message.Response.Status == 200)
            {
                using JsonDocument document = JsonDocument.Parse(message.Response.ContentStream);
                var value = new List<SFSAward>();
                foreach (var item in document.RootElement.EnumerateArray())
                {
                    value.Add(SFSAward.DeserializeSFSAward(item));
                }
                return Response.FromValue((IReadOnlyList<SFSAward>)value, message.Response);
            }
            throw new RequestFailedException(message.Response);
        }
    }
}
