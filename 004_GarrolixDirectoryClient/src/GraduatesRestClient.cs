#nullable disable

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Directory.Client
{
    /// <summary>
    /// Issues the graduate directory REST calls over the shared pipeline. Each operation has a
    /// synchronous and an asynchronous form that must stay in step: same request builder, same
    /// status handling, same deserialization.
    /// </summary>
    internal class GraduatesRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of GraduatesRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> server parameter. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public GraduatesRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // Diagnostics and pipeline are required. The endpoint is optional and falls back to a
            // default base path.
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            _endpoint = endpoint ?? new Uri("/Directory");
        }

        /// <summary>
        /// Builds GET {endpoint}/graduates/{termCode}. The caller has already rejected a null
        /// termCode.
        /// </summary>
        internal HttpMessage CreateListByTermRequest(string termCode, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            // Reset must come before any AppendPath. It seeds the builder with the endpoint, and
            // every path below is appended to it.
            uri.Reset(_endpoint);
            // Fixed segments are appended unescaped. Caller-supplied values below are appended
            // escaped.
            uri.AppendPath("/graduates/", false);
            // Escaping keeps a term code that contains "/" or "?" inside a single path segment, so
            // it cannot add segments or start a query.
            uri.AppendPath(termCode, true);
            request.Uri = uri;
            // The api-version header is sent only when a version is given. Otherwise the service
            // chooses its default.
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            // Every request asks for JSON, because each success path parses the body with
            // JsonDocument.
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Retrieves list of Graduates. </summary>
        /// <param name="termCode"> The termCode. </param>
        /// <param name="apiVersion"> The api version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="termCode"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<IReadOnlyList<GraduateFullDetail>>> ListByTermAsync(string termCode, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Null is rejected before any request is built. An empty string is not rejected and
            // produces a path ending in "/graduates/".
            if (termCode == null)
            {
                throw new ArgumentNullException(nameof(termCode));
            }

            using var message = CreateListByTermRequest(termCode, apiVersion);
            // ConfigureAwait(false) avoids resuming on the caller's synchronization context, which
            // keeps callers that block on the task from deadlocking.
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // Any status other than 200, including 404, throws. Unlike the single-item lookups, a
            // missing term is never mapped to an empty list.
            if (message.Response.Status == 200)
            {
                // The document is disposed at the end of this block and the message at method
                // exit. Every item must therefore be read into GraduateFullDetail before
                // returning.
                using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                var value = new List<GraduateFullDetail>();
                // EnumerateArray throws InvalidOperationException when the root is not a JSON
                // array. An empty array yields an empty list rather than null.
                foreach (var item in document.RootElement.EnumerateArray())
                {
                    value.Add(GraduateFullDetail.DeserializeGraduateFullDetail(item));
                }
                return Response.FromValue<IReadOnlyList<GraduateFullDetail>>(value, message.Response);
            }
            throw new RequestFailedException(message.Response);
        }

        /// <summary> Retrieves list of Graduates. </summary>
        /// <param name="termCode"> The termCode. </param>
        /// <param name="apiVersion"> The api version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="termCode"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<IReadOnlyList<GraduateFullDetail>> ListByTerm(string termCode, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (termCode == null)
            {
                throw new ArgumentNullException(nameof(termCode));
            }

            using var message = CreateListByTermRequest(termCode, apiVersion);
            _pipeline.Send(message, cancellationToken);
            if (message.Response.Status == 200)
            {
                // The synchronous Parse takes no cancellation token, so cancellation only applies
                // to the send here, not to reading the body.
                using var document = JsonDocument.Parse(message.Response.ContentStream);
                var value = new List<GraduateFullDetail>();
                foreach (var item in document.RootElement.EnumerateArray())
                {
                    value.Add(GraduateFullDetail.DeserializeGraduateFullDetail(item));
                }
                return Response.FromValue<IReadOnlyList<GraduateFullDetail>>(value, message.Response);
            }
            throw new RequestFailedException(message.Response);
        }

        /// <summary>
        /// Builds GET {endpoint}/graduates/{termCode}/{levelId}. Its shape matches the by-name
        /// route, with the level number in place of the name.
        /// </summary>
        internal HttpMessage CreateListByTermAndLevelRequest(string termCode, int levelId, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/graduates/", false);
            uri.AppendPath(termCode, true);
            // The separator is appended unescaped so that it stays a real path separator between
            // the two values.
            uri.AppendPath("/", false);
            uri.AppendPath(levelId, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Retrieves list of Graduates. </summary>
        /// <param name="termCode"> The termCode. </param>
        /// <param name="levelId"> The levelId. </param>
        /// <param name="apiVersion"> The api version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="termCode"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<IReadOnlyList<GraduateFullDetail>>> ListByTermAndLevelAsync(string termCode, int levelId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (termCode == null)
            {
                throw new ArgumentNullException(nameof(termCode));
            }

            using var message = CreateListByTermAndLevelRequest(termCode, levelId, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // Status handling matches ListByTermAsync: 200 parses an array, and everything else
            // throws.
            if (message.Response.Status == 200)
            {
                using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                var value = new List<GraduateFullDetail>();
                foreach (var item in document.RootElement.EnumerateArray())
                {
                    value.Add(GraduateFullDetail.DeserializeGraduateFullDetail(item));
                }
                return Response.FromValue<IReadOnlyList<GraduateFullDetail>>(value, message.Response);
            }
            throw new RequestFailedException(message.Response);
        }

        /// <summary> Retrieves list of Graduates. </summary>
        /// <param name="termCode"> The termCode. </param>
        /// <param name="levelId"> The levelId. </param>
        /// <param name="apiVersion"> The api version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="termCode"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<IReadOnlyList<GraduateFullDetail>> ListByTermAndLevel(string termCode, int levelId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (termCode == null)
            {
                throw new ArgumentNullException(nameof(termCode));
            }

            using var message = CreateListByTermAndLevelRequest(termCode, levelId, apiVersion);
            _pipeline.Send(message, cancellationToken);
            if (message.Response.Status == 200)
            {
                using var document = JsonDocument.Parse(message.Response.ContentStream);
                var value = new List<GraduateFullDetail>();
                foreach (var item in document.RootElement.EnumerateArray())
                {
                    value.Add(GraduateFullDetail.DeserializeGraduateFullDetail(item));
                }
                return Response.FromValue<IReadOnlyList<GraduateFullDetail>>(value, message.Response);
            }
            throw new RequestFailedException(message.Response);
        }

        /// <summary>
        /// Builds GET {endpoint}/graduates/{termCode}/{name}.
        /// </summary>
        internal HttpMessage CreateGetByNameRequest(string termCode, string name, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/graduates/", false);
            uri.AppendPath(termCode, true);
            uri.AppendPath("/", false);
            // The name is escaped for the same reason. For example, "A/B" stays one segment as
            // "A%2FB" instead of becoming two.
            uri.AppendPath(name, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Retrieves a graduate by name. </summary>
        /// <param name="termCode"> The termCode. </param>
        /// <param name="name"> The name. </param>
        /// <param name="apiVersion"> The api version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="termCode"/> or <paramref name="name"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <remarks> <c>404</c> maps to <c>null</c> return value. </remarks>
        public async Task<Response<GraduateFullDetail>> GetByNameAsync(string termCode, string name, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (termCode == null)
            {
                throw new ArgumentNullException(nameof(termCode));
            }
            // Both route values are checked before building, so a null can never reach AppendPath.
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            using var message = CreateGetByNameRequest(termCode, name, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // Only 200 and 404 are treated as expected outcomes. A 404 returns a null value
            // instead of throwing, so a name that matches no graduate reads as an empty result.
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(GraduateFullDetail.DeserializeGraduateFullDetail(document.RootElement), message.Response);
                    }
                // The cast gives FromValue its generic type argument. Without it, a bare null
                // could not be inferred as GraduateFullDetail.
                case 404:
                    return Response.FromValue((GraduateFullDetail)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Retrieves a graduate by name. </summary>
        /// <param name="termCode"> The termCode. </param>
        /// <param name="name"> The name. </param>
        /// <param name="apiVersion"> The api version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="termCode"/> or <paramref name="name"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <remarks> <c>404</c> maps to <c>null</c> return value. </remarks>
        public Response<GraduateFullDetail> GetByName(string termCode, string name, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (termCode == null)
            {
                throw new ArgumentNullException(nameof(termCode));
            }
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            using var message = CreateGetByNameRequest(termCode, name, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(GraduateFullDetail.DeserializeGraduateFullDetail(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((GraduateFullDetail)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Builds GET {endpoint}/graduates/{id}/edit. The id is an int, so it needs no null check,
        /// and zero or negative values are sent as they are.
        /// </summary>
        internal HttpMessage CreateGetEditByIdRequest(int id, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/graduates/", false);
            uri.AppendPath(id, true);
            // The trailing segment is appended after the id. Reordering these calls would change
            // the route.
            uri.AppendPath("/edit", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Retrieves a Graduate. </summary>
        /// <param name="id"> Graduate Id. </param>
        /// <param name="apiVersion"> The api version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <remarks> <c>404</c> maps to <c>null</c> return value. </remarks>
        public async Task<Response<Graduate>> GetEditByIdAsync(int id, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetEditByIdRequest(id, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // A 404 returns a null Graduate, as in GetByName.
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(Graduate.DeserializeGraduate(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((Graduate)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Retrieves a Graduate. </summary>
        /// <param name="id"> Graduate Id. </param>
        /// <param name="apiVersion"> The api version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <remarks> <c>404</c> maps to <c>null</c> return value. </remarks>
        public Response<Graduate> GetEditById(int id, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetEditByIdRequest(id, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(Graduate.DeserializeGraduate(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((Graduate)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Builds GET {endpoint}/graduates/latest-term, with no caller-supplied values in the path.
        /// </summary>
        internal HttpMessage CreateGetLatestTermRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/graduates/latest-term", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Retrieves the latest term. </summary>
        /// <param name="apiVersion"> The api version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<string>> GetLatestTermAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetLatestTermRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // There is no 404 mapping here. A missing latest term surfaces as
            // RequestFailedException, not as a null string.
            if (message.Response.Status == 200)
            {
                using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                // GetString throws InvalidOperationException unless the root is a JSON string or
                // null. A JSON null comes back as a null term.
                return Response.FromValue(document.RootElement.GetString(), message.Response);
            }
            throw new RequestFailedException(message.Response);
        }

        /// <summary> Retrieves the latest term. </summary>
        /// <param name="apiVersion"> The api version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<string> GetLatestTerm(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetLatestTermRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            if (message.Response.Status == 200)
            {
                using var document = JsonDocument.Parse(message.Response.ContentStream);
                return Response.FromValue(document.RootElement.GetString(), message.Response);
            }
            throw new RequestFailedException(message.Response);
        }

        /// <summary>
        /// Builds the PUT for an update. With a null body the request goes out with no content and
        /// no Content-Type header, so the service receives an empty PUT rather than a JSON null.
        /// Only Accept is always sent.
        /// </summary>
        internal HttpMessage CreateUpdateRequest(int id, string apiVersion, Graduate body)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Put;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/graduates/", false);
            // The id sits in the path, so it selects the record to update, independent of any id
            // carried in the body.
            uri.AppendPath(id, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            // The Content-Type header is added only together with the content. Moving it outside
            // this check would declare JSON on a bodyless request.
            if (body != null)
            {
                request.Headers.Add("Content-Type", "application/json");
                // The body is serialized once into the request content before sending.
                var content = new Utf8JsonRequestContent();
                content.JsonWriter.WriteObjectValue(body);
                request.Content = content;
            }
            return message;
        }

        /// <summary> Updates the details for the given graduate. </summary>
        /// <param name="id"> Graduate Id. </param>
        /// <param name="apiVersion"> The api version to use for this operation. </param>
        /// <param name="body"> Graduate object model. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <remarks> <c>404</c> maps to <c>null</c> return value. </remarks>
        public async Task<Response<Graduate>> UpdateAsync(int id, string apiVersion = null, Graduate body = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateUpdateRequest(id, apiVersion, body);
            // Unlike the list calls, 404 here yields a response whose value is null. Callers must
            // check the value before use, because a missing graduate does not raise an exception.
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // The service's returned copy of the graduate is deserialized and handed back. It may
            // differ from the body that was sent.
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(Graduate.DeserializeGraduate(document.RootElement), message.Response);
                    }
                // A 404 becomes a null value with the raw response attached. Any other status
                // except 200 throws RequestFailedException.
                case 404:
                    return Response.FromValue((Graduate)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Updates the details for the given graduate. </summary>
        /// <param name="id"> Graduate Id. </param>
        /// <param name="apiVersion"> The api version to use for this operation. </param>
        /// <param name="body"> Graduate object model. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <remarks> <c>404</c> maps to <c>null</c> return value. </remarks>
        public Response<Graduate> Update(int id, string apiVersion = null, Graduate body = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateUpdateRequest(id, apiVersion, body);
            _pipeline.Send(message, cancellationToken);
            // Status handling mirrors UpdateAsync, so keep the two in step.
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(Graduate.DeserializeGraduate(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((Graduate)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }
    }
}
