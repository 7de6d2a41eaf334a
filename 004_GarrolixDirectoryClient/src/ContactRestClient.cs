#nullable disable

using System;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Directory.Client
{
    /// <summary>
    /// This class builds the HTTP messages and maps response status codes. ContactClient wraps each
    /// of its calls in a diagnostic scope.
    /// </summary>
    internal class ContactRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of ContactRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> Service host. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public ContactRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            // The default matches ContactClient's, so a null endpoint produces the same base
            // address whichever constructor created the client.
            _endpoint = endpoint ?? new Uri("/Directory");
        }

        internal HttpMessage CreateGetRequest(string netid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            // The literal segment is appended without escaping. The netid is escaped, so
            // characters like "/" or "?" stay inside one path segment instead of changing the
            // route. An empty netid passes the null check and produces a path ending in
            // "/contact/".
            uri.AppendPath("/contact/", false);
            uri.AppendPath(netid, true);
            request.Uri = uri;
            // No version is sent unless one is given. The version held in the client options is
            // not applied here.
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Get the details of an NetId. </summary>
        /// <param name="netid"> The id of the directory entry. </param>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<DirectoryContact>> GetAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (netid == null)
            {
                throw new ArgumentNullException(nameof(netid));
            }

            // The message is disposed when the method returns. The response stream must be fully
            // read before then, which is why parsing happens inside this method.
            using var message = CreateGetRequest(netid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // Only 200 is treated as success. A 404 becomes a Response whose Value is null, and
            // any other status, including other 2xx codes, throws RequestFailedException.
            switch (message.Response.Status)
            {
                case 200:
                    {
                        // The document is disposed when the using block ends, so the contact is
                        // deserialized before leaving the block.
                        JsonDocument document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        using (document)
                        {
                            return Response.FromValue(DirectoryContact.DeserializeDirectoryContact(document.RootElement), message.Response);
                        }
                    }
                case 404:
                    // The raw response is still attached to the result, so a caller can tell a 404
                    // apart by its status rather than by the null value.
                    return Response.FromValue((DirectoryContact)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Get the details of an NetId. </summary>
        /// <param name="netid"> The id of the directory entry. </param>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<DirectoryContact> Get(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (netid == null)
            {
                throw new ArgumentNullException(nameof(netid));
            }

            using var message = CreateGetRequest(netid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        // Unlike the async path, this parse does not observe the cancellation
                        // token. A slow body cannot be cancelled once sending is done.
                        JsonDocument document = JsonDocument.Parse(message.Response.ContentStream);
                        using (document)
                        {
                            return Response.FromValue(DirectoryContact.DeserializeDirectoryContact(document.RootElement), message.Response);
                        }
                    }
                case 404:
                    return Response.FromValue((DirectoryContact)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// This request is a PUT to the same path as Get, so it both creates and replaces the entry
        /// named by netid.
        /// </summary>
        internal HttpMessage CreateCreateOrUpdateRequest(string netid, string apiVersion, DirectoryContact body)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Put;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/contact/", false);
            uri.AppendPath(netid, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            // With a null body, the PUT goes out with no content and no Content-Type header. Only
            // Accept and the optional api-version are set.
            if (body != null)
            {
                request.Headers.Add("Content-Type", "application/json");
                var content = new Utf8JsonRequestContent();
                // The body is serialized at the moment the message is built. Later changes to the
                // object do not affect this request.
                content.JsonWriter.WriteObjectValue(body);
                request.Content = content;
            }
            return message;
        }

        /// <summary> Create or update a contact in the directory. </summary>
        /// <param name="netid"> The id of the directory entry. </param>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="body"> The <see cref="DirectoryContact"/> to send. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<DirectoryContact>> CreateOrUpdateAsync(string netid, string apiVersion = null, DirectoryContact body = null, CancellationToken cancellationToken = default)
        {
            if (netid == null)
            {
                throw new ArgumentNullException(nameof(netid));
            }

            using var message = CreateCreateOrUpdateRequest(netid, apiVersion, body);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // The status mapping is the same as Get: 200 is parsed, a 404 returns a null value
            // instead of throwing, and any other code, such as 201 or 204, throws.
            switch (message.Response.Status)
            {
                case 200:
                    {
                        JsonDocument document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        using (document)
                        {
                            return Response.FromValue(DirectoryContact.DeserializeDirectoryContact(document.RootElement), message.Response);
                        }
                    }
                case 404:
                    // Here a 404 also yields a null contact rather than an error, so callers
                    // cannot treat a null Value as proof the entry was created.
                    return Response.FromValue((DirectoryContact)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Create or update a contact in the directory. </summary>
        /// <param name="netid"> The id of the directory entry. </param>
        /// <param name="apiVersion"> Api Version. </param>
        /// <param name="body"> The <see cref="DirectoryContact"/> to send. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<DirectoryContact> CreateOrUpdate(string netid, string apiVersion = null, DirectoryContact body = null, CancellationToken cancellationToken = default)
        {
            if (netid == null)
            {
                throw new ArgumentNullException(nameof(netid));
            }

            using var message = CreateCreateOrUpdateRequest(netid, apiVersion, body);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        // The synchronous parse takes no cancellation token, so reading the body
                        // here cannot be cancelled.
                        JsonDocument document = JsonDocument.Parse(message.Response.ContentStream);
                        using (document)
                        {
                            return Response.FromValue(DirectoryContact.DeserializeDirectoryContact(document.RootElement), message.Response);
                        }
                    }
                case 404:
                    return Response.FromValue((DirectoryContact)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }
    }
}
