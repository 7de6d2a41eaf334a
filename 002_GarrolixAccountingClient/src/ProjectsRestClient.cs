/*
 * Wraps the project endpoints of a REST service in typed calls. Each operation pairs a
 * Create...Request method, which builds a GET HttpMessage, with async and sync methods that send
 * it through the shared HttpPipeline and turn the response into a value. Every request goes under
 * the endpoint fixed at construction, carries an optional api-version header and asks for JSON. A
 * 200 body is parsed with System.Text.Json into an SFSProject, a list of them, or a double. A 404
 * on the single lookup and a 400 on list lookups return a null value, while any other status
 * throws RequestFailedException, so changes to one twin should be mirrored in the other.
 */
#nullable disable

using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Accounting.Client
{
    /// <summary>
    /// Holds no per-call state beyond the pipeline and endpoint set in the constructor; each call
    /// creates, sends and disposes its own message.
    /// </summary>
    internal class ProjectsRestClient
    {
        /// <summary>
        /// Used by every Create...Request method to build messages and by every public method to
        /// send them, so whatever policies the pipeline was built with apply to all calls.
        /// </summary>
        private readonly HttpPipeline _pipeline;
        /// <summary>
        /// Base for all request URIs: each builder resets to it and then appends the route, so
        /// route segments land after any path the endpoint already has.
        /// </summary>
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of ProjectsRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> server parameter. </param>
        public ProjectsRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // Both dependencies are required; a null argument fails here rather than at the first
            // call.
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            // When endpoint is omitted, the URI is built from this default string instead.
            _endpoint = endpoint ?? new Uri("/accounting");
        }

        /// <summary>
        /// Builds the GET for one project as endpoint + /projects/ + escaped id; for an endpoint
        /// path /accounting and id 42 the path becomes /accounting/projects/42.
        /// </summary>
        internal HttpMessage CreateGetRequest(string projectId, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            // The literal route is appended unescaped so its slashes stay path separators.
            uri.AppendPath("/projects/", false);
            // The id is escaped, so a '/' or '?' inside it stays part of the segment instead of
            // changing the route.
            uri.AppendPath(projectId, true);
            request.Uri = uri;
            // The header is added only when a version is given; null sends no api-version header
            // at all.
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            // Every request asks for JSON, matching the parsing done on a 200 response.
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <param name="projectId"> The projectId to set. </param>
        /// <param name="apiVersion"> The version of the api to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="projectId"/> is null. </exception>
        public async Task<Response<SFSProject>> GetAsync(string projectId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // projectId is a required path segment and CreateGetRequest does no check of its own,
            // so it is rejected here before any message is created.
            if (projectId == null)
            {
                throw new ArgumentNullException(nameof(projectId));
            }

            // using disposes the message, and with it the response and its content stream, when
            // the method exits, including after a throw.
            using var message = CreateGetRequest(projectId, apiVersion);
            // SendAsync stores the result on message.Response and does not throw on error
            // statuses, so the switch below decides the outcome.
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        // The body is parsed only for 200; the document is disposed at the end of
                        // this block, so the SFSProject is built inside it while RootElement is
                        // still valid.
                        JsonDocument document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        using JsonDocument _ = document;
                        return Response.FromValue(SFSProject.DeserializeSFSProject(document.RootElement), message.Response);
                    }
                // A missing project is not an error: the caller gets a null value with the 404
                // response and must check for it.
                case 404:
                    return Response.FromValue((SFSProject)null, message.Response);
                default:
                    // Any other status, such as 401 or 500, throws RequestFailedException carrying
                    // the response.
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <param name="projectId"> The projectId to set. </param>
        /// <param name="apiVersion"> The version of the api to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="projectId"/> is null. </exception>
        public Response<SFSProject> Get(string projectId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Same argument check and status handling as GetAsync, but sending and parsing block
            // the calling thread.
            if (projectId == null)
            {
                throw new ArgumentNullException(nameof(projectId));
            }

            using var message = CreateGetRequest(projectId, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        // JsonDocument.Parse takes no token, so in the sync methods cancellation
                        // applies only to the send step.
                        JsonDocument document = JsonDocument.Parse(message.Response.ContentStream);
                        using JsonDocument _ = document;
                        return Response.FromValue(SFSProject.DeserializeSFSProject(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SFSProject)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Builds GET endpoint + /projects/bypi, with pi as an escaped query parameter.
        /// </summary>
        internal HttpMessage CreateSearchByPIRequest(string pi, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/projects/bypi", false);
            // With pi null the query is left out entirely, giving a bare /projects/bypi request.
            if (pi != null)
            {
                uri.AppendQuery("pi", pi, true);
            }
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <param name="pi"> The pi to use. </param>
        /// <param name="apiVersion"> The version of the api to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<SFSProject>>> SearchByPIAsync(string pi = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // pi is optional, so unlike Get there is no null check; null is sent as a request
            // without the query.
            using var message = CreateSearchByPIRequest(pi, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        JsonDocument document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        using JsonDocument _ = document;
                        List<SFSProject> value = new List<SFSProject>();
                        // EnumerateArray expects a JSON array at the root and throws
                        // InvalidOperationException for any other kind; an empty array yields an
                        // empty list, not null.
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SFSProject.DeserializeSFSProject(item));
                        }
                        // The List is returned as IReadOnlyList; callers see a null value only on
                        // the 400 branch.
                        return Response.FromValue<IReadOnlyList<SFSProject>>(value, message.Response);
                    }
                // A 400 becomes a null list rather than an exception, so callers must tell an
                // empty result (empty list) from a rejected request (null).
                case 400:
                    return Response.FromValue((IReadOnlyList<SFSProject>)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <param name="pi"> The pi to use. </param>
        /// <param name="apiVersion"> The version of the api to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<SFSProject>> SearchByPI(string pi = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Sync twin of SearchByPIAsync with the same 200 list, 400 null, otherwise throw rule.
            using var message = CreateSearchByPIRequest(pi, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        JsonDocument document = JsonDocument.Parse(message.Response.ContentStream);
                        using JsonDocument _ = document;
                        List<SFSProject> value = new List<SFSProject>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SFSProject.DeserializeSFSProject(item));
                        }
                        return Response.FromValue<IReadOnlyList<SFSProject>>(value, message.Response);
                    }
                case 400:
                    return Response.FromValue((IReadOnlyList<SFSProject>)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Builds GET endpoint + /projects/byprojectids with all ids in one p query parameter whose
        /// value joins them with commas, so ids a, b and c give a single p listing a,b,c.
        /// </summary>
        internal HttpMessage CreateListMultipleProjectsRequest(IEnumerable<string> p, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/projects/byprojectids", false);
            // The parameter is added only when p is non-null and Optional.IsCollectionDefined
            // accepts it; otherwise the request carries no query.
            if (p != null && Optional.IsCollectionDefined(p))
            {
                uri.AppendQueryDelimited("p", p, ",", true);
            }
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <param name="p"> The p to use. </param>
        /// <param name="apiVersion"> The version of the api to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<SFSProject>>> ListMultipleProjectsAsync(IEnumerable<string> p = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // p is optional and unchecked; the response follows the same 200 list, 400 null,
            // otherwise throw rule as SearchByPIAsync.
            using var message = CreateListMultipleProjectsRequest(p, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        JsonDocument document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        using JsonDocument _ = document;
                        List<SFSProject> value = new List<SFSProject>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SFSProject.DeserializeSFSProject(item));
                        }
                        return Response.FromValue<IReadOnlyList<SFSProject>>(value, message.Response);
                    }
                // As with the search, a rejected request yields a null list, distinct from an
                // empty one.
                case 400:
                    return Response.FromValue((IReadOnlyList<SFSProject>)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <param name="p"> The p to use. </param>
        /// <param name="apiVersion"> The version of the api to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<SFSProject>> ListMultipleProjects(IEnumerable<string> p = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Sync twin of ListMultipleProjectsAsync; only the send and parse calls differ.
            using var message = CreateListMultipleProjectsRequest(p, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        JsonDocument document = JsonDocument.Parse(message.Response.ContentStream);
                        using JsonDocument _ = document;
                        List<SFSProject> value = new List<SFSProject>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SFSProject.DeserializeSFSProject(item));
                        }
                        return Response.FromValue<IReadOnlyList<SFSProject>>(value, message.Response);
                    }
                case 400:
                    return Response.FromValue((IReadOnlyList<SFSProject>)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Builds GET endpoint + /projects/{id}/balance; for id 42 the path ends in
        /// /projects/42/balance.
        /// </summary>
        internal HttpMessage CreateBalanceRequest(string projectId, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/projects/", false);
            uri.AppendPath(projectId, true);
            // The id is escaped but this suffix is not, so /balance stays a separate path segment.
            uri.AppendPath("/balance", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <param name="projectId"> The projectId to set. </param>
        /// <param name="apiVersion"> The version of the api to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="projectId"/> is null. </exception>
        public async Task<Response<double>> BalanceAsync(string projectId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // projectId is checked here because CreateBalanceRequest does no check and the id is a
            // required path segment.
            if (projectId == null)
            {
                throw new ArgumentNullException(nameof(projectId));
            }

            using var message = CreateBalanceRequest(projectId, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // There is no soft-failure branch here: a 404 or 400 throws like any other non-200
            // status, unlike Get and the list calls.
            switch (message.Response.Status)
            {
                case 200:
                    {
                        JsonDocument document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        using JsonDocument _ = document;
                        // The root must be a JSON number; GetDouble throws
                        // InvalidOperationException for any other kind and FormatException if the
                        // value cannot be represented as a double.
                        return Response.FromValue(document.RootElement.GetDouble(), message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <param name="projectId"> The projectId to set. </param>
        /// <param name="apiVersion"> The version of the api to use. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="projectId"/> is null. </exception>
        public Response<double> Balance(string projectId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // Same null check as BalanceAsync, done before any message is built.
            if (projectId == null)
            {
                throw new ArgumentNullException(nameof(projectId));
            }

            using var message = CreateBalanceRequest(projectId, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        JsonDocument document = JsonDocument.Parse(message.Response.ContentStream);
                        using JsonDocument _ = document;
                        // Same conversion and exceptions as BalanceAsync, here held in a local
                        // before being wrapped with the response.
                        var value = document.RootElement.GetDouble();
                        return Response.FromValue(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }
    }
}
