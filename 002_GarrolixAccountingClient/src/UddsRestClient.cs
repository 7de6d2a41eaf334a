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
    /// <summary> Builds, sends and reads the HTTP calls behind <see cref="UddsClient"/>. </summary>
    internal class UddsRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of UddsRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The base URI of the service. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public UddsRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            _endpoint = endpoint ?? new Uri("/accounting");
        }

        internal HttpMessage CreateGetRequest(string udds, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/udds/", false);
            uri.AppendPath(udds, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// This REST API returns UDDS information. This API accepts UDDS,
        /// UDDS/UWMSN, and UDDS-UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The  apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<InfoUdds>> GetAsync(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetRequest(udds, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(InfoUdds.DeserializeInfoUdds(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((InfoUdds)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// This REST API returns UDDS information. This API accepts UDDS,
        /// UDDS/UWMSN, and UDDS-UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The  apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<InfoUdds> Get(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetRequest(udds, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(InfoUdds.DeserializeInfoUdds(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((InfoUdds)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetUwmsnRequest(string udds, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/udds/", false);
            uri.AppendPath(udds, true);
            uri.AppendPath("/uwmsn", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// This REST API returns UDDS information. This API accepts UDDS,
        /// UDDS-UWMSN, and UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS, UDDS-UWMSN or UWMSN value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<InfoUdds>> GetUwmsnAsync(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetUwmsnRequest(udds, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(InfoUdds.DeserializeInfoUdds(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((InfoUdds)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// This REST API returns UDDS information. This API accepts UDDS,
        /// UDDS-UWMSN, and UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS, UDDS-UWMSN or UWMSN value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<InfoUdds> GetUwmsn(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetUwmsnRequest(udds, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(InfoUdds.DeserializeInfoUdds(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((InfoUdds)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetLongNameRequest(string udds, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/udds/", false);
            uri.AppendPath(udds, true);
            uri.AppendPath("/longname", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// This REST API returns UDDS Long Name information. This API accepts
        /// UDDS and UDDS-UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS or UDDS-UWMSN value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The  apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<string>> GetLongNameAsync(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetLongNameRequest(udds, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(document.RootElement.GetString(), message.Response);
                    }
                case 404:
                    return Response.FromValue((string)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// This REST API returns UDDS Long Name information. This API accepts
        /// UDDS and UDDS-UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS or UDDS-UWMSN value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The  apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<string> GetLongName(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetLongNameRequest(udds, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(document.RootElement.GetString(), message.Response);
                    }
                case 404:
                    return Response.FromValue((string)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetLongNameUwmsnRequest(string udds, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/udds/", false);
            uri.AppendPath(udds, true);
            uri.AppendPath("/longname/uwmsn", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// This REST API returns UDDS Long Name information. This API accepts
        /// UDDS, UDDS-UWMSN, and UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS, UDDS-UWMSN, or UWMSN value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<string>> GetLongNameUwmsnAsync(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetLongNameUwmsnRequest(udds, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(document.RootElement.GetString(), message.Response);
                    }
                case 404:
                    return Response.FromValue((string)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// This REST API returns UDDS Long Name information. This API accepts
        /// UDDS, UDDS-UWMSN, and UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS, UDDS-UWMSN, or UWMSN value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<string> GetLongNameUwmsn(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetLongNameUwmsnRequest(udds, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(document.RootElement.GetString(), message.Response);
                    }
                case 404:
                    return Response.FromValue((string)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetShortNameRequest(string udds, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/udds/", false);
            uri.AppendPath(udds, true);
            uri.AppendPath("/shortname", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// This REST API returns UDDS Short Name information. This API accepts
        /// UDDS and UDDS-UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS or UDDS-UWMSN value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The  apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<string>> GetShortNameAsync(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetShortNameRequest(udds, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(document.RootElement.GetString(), message.Response);
                    }
                case 404:
                    return Response.FromValue((string)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// This REST API returns UDDS Short Name information. This API accepts
        /// UDDS and UDDS-UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS or UDDS-UWMSN value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The  apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<string> GetShortName(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetShortNameRequest(udds, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(document.RootElement.GetString(), message.Response);
                    }
                case 404:
                    return Response.FromValue((string)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetShortNameUwmsnRequest(string udds, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/udds/", false);
            uri.AppendPath(udds, true);
            uri.AppendPath("/shortname/uwmsn", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// This REST API returns UDDS Short Name information. This API accepts
        /// UDDS, UDDS-UWMSN, and UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS, UDDS-UWMSN, or UWMSN value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<string>> GetShortNameUwmsnAsync(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetShortNameUwmsnRequest(udds, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(document.RootElement.GetString(), message.Response);
                    }
                case 404:
                    return Response.FromValue((string)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// This REST API returns UDDS Short Name information. This API accepts
        /// UDDS, UDDS-UWMSN, and UWMSN. There is no authentification required.
        /// </summary>
        /// <param name="udds"> The UDDS, UDDS-UWMSN, or UWMSN value. </param>
        /// <param name="apiVersion"> The API version parameter controls the response schema, and some select values. The apiVersion for this version of REST API is “2022-10-01”. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<string> GetShortNameUwmsn(string udds, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetShortNameUwmsnRequest(udds, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(document.RootElement.GetString(), message.Response);
                    }
                case 404:
                    return Response.FromValue((string)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }
    }
}
