#nullable disable

using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Events.Client
{
    /// <summary> Builds, sends and reads the HTTP calls behind <see cref="SeminarsClient"/>. </summary>
    internal class SeminarsRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of SeminarsRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The base URI of the service. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public SeminarsRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            _endpoint = endpoint ?? new Uri("https://api.events-service.example/events");
        }

        internal HttpMessage CreateGetDetailsByIdRequest(int seminarId, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminars/", false);
            uri.AppendPath(seminarId, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Gets the Details for a Seminar by Seminar Identifier
        /// </summary>
        /// <param name="seminarId">ID of Seminar to retrieve Details for</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public async Task<Response<SeminarDetails>> GetDetailsByIdAsync(int seminarId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetDetailsByIdRequest(seminarId, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(SeminarDetails.DeserializeSeminarDetails(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SeminarDetails)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Gets the Details for a Seminar by Seminar Identifier
        /// </summary>
        /// <param name="seminarId">ID of Seminar to retrieve Details for</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public Response<SeminarDetails> GetDetailsById(int seminarId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetDetailsByIdRequest(seminarId, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(SeminarDetails.DeserializeSeminarDetails(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SeminarDetails)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetDetailsBySlugRequest(string slug, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminars/slug/", false);
            uri.AppendPath(slug, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Gets the Details for a Seminar by Seminar Recommended Invitation Slug
        /// </summary>
        /// <param name="slug">Seminar Recommended Invitation Slug to retrieve details for</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public async Task<Response<SeminarDetails>> GetDetailsBySlugAsync(string slug, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetDetailsBySlugRequest(slug, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(SeminarDetails.DeserializeSeminarDetails(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SeminarDetails)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Gets the Details for a Seminar by Seminar Recommended Invitation Slug
        /// </summary>
        /// <param name="slug">Seminar Recommended Invitation Slug to retrieve details for</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public Response<SeminarDetails> GetDetailsBySlug(string slug, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetDetailsBySlugRequest(slug, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(SeminarDetails.DeserializeSeminarDetails(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SeminarDetails)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetDefaultsByIdRequest(int seminarId, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminars/", false);
            uri.AppendPath(seminarId, true);
            uri.AppendPath("/defaults", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Gets Form Defaults for a Seminar by Seminar Identifier
        /// </summary>
        /// <param name="seminarId">Seminar Identifier</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public async Task<Response<SeminarEventDefaults>> GetDefaultsByIdAsync(int seminarId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetDefaultsByIdRequest(seminarId, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(SeminarEventDefaults.DeserializeSeminarEventDefaults(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SeminarEventDefaults)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Gets Form Defaults for a Seminar by Seminar Identifier
        /// </summary>
        /// <param name="seminarId">Seminar Identifier</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public Response<SeminarEventDefaults> GetDefaultsById(int seminarId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetDefaultsByIdRequest(seminarId, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(SeminarEventDefaults.DeserializeSeminarEventDefaults(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SeminarEventDefaults)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetDefaultsBySlugRequest(string slug, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminars/slug/", false);
            uri.AppendPath(slug, true);
            uri.AppendPath("/defaults", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Gets Form Defaults for a Seminar by Seminar Recommended Invitational Slug
        /// </summary>
        /// <param name="slug">Seminar Recommended Invitation Slug to retrieve Details for</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public async Task<Response<SeminarEventDefaults>> GetDefaultsBySlugAsync(string slug, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetDefaultsBySlugRequest(slug, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(SeminarEventDefaults.DeserializeSeminarEventDefaults(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SeminarEventDefaults)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Gets Form Defaults for a Seminar by Seminar Recommended Invitational Slug
        /// </summary>
        /// <param name="slug">Seminar Recommended Invitation Slug to retrieve Details for</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public Response<SeminarEventDefaults> GetDefaultsBySlug(string slug, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetDefaultsBySlugRequest(slug, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(SeminarEventDefaults.DeserializeSeminarEventDefaults(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SeminarEventDefaults)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListActiveDetailsRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminars/active", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Lists the details for each active seminar.
        /// </summary>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public async Task<Response<IReadOnlyList<SeminarDetails>>> ListActiveDetailsAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListActiveDetailsRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<SeminarDetails> value = new List<SeminarDetails>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SeminarDetails.DeserializeSeminarDetails(item));
                        }
                        return Response.FromValue<IReadOnlyList<SeminarDetails>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Lists the details for each active seminar.
        /// </summary>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public Response<IReadOnlyList<SeminarDetails>> ListActiveDetails(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListActiveDetailsRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<SeminarDetails> value = new List<SeminarDetails>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SeminarDetails.DeserializeSeminarDetails(item));
                        }
                        return Response.FromValue<IReadOnlyList<SeminarDetails>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetNextEventRequest(string slug, DateTimeOffset? dt, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminars/slug/", false);
            uri.AppendPath(slug, true);
            uri.AppendPath("/nextevent", false);
            if (dt != null)
            {
                uri.AppendQuery("dt", dt.Value, "O", true);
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
        /// Gets the details of the next scheduled event for a seminar.
        /// </summary>
        /// <param name="slug">Seminar Recommended Invitation Slug</param>
        /// <param name="dt">Today&apos;s datetime.  Used to compute next event</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public async Task<Response<SeminarEventDetails>> GetNextEventAsync(string slug, DateTimeOffset? dt = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetNextEventRequest(slug, dt, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(SeminarEventDetails.DeserializeSeminarEventDetails(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SeminarEventDetails)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Gets the details of the next scheduled event for a seminar.
        /// </summary>
        /// <param name="slug">Seminar Recommended Invitation Slug</param>
        /// <param name="dt">Today&apos;s datetime.  Used to compute next event</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public Response<SeminarEventDetails> GetNextEvent(string slug, DateTimeOffset? dt = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetNextEventRequest(slug, dt, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(SeminarEventDetails.DeserializeSeminarEventDetails(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SeminarEventDetails)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetWithEventsInTermRequest(string termCode, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminars/term/", false);
            uri.AppendPath(termCode, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Gets details for seminar active seminars witch events that end in <c>termCode</c>, ordered by start date.
        /// </summary>
        /// <param name="termCode">Term Code to load seminars for</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public async Task<Response<IReadOnlyList<SeminarDetails>>> GetWithEventsInTermAsync(string termCode, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetWithEventsInTermRequest(termCode, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<SeminarDetails> value = new List<SeminarDetails>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SeminarDetails.DeserializeSeminarDetails(item));
                        }
                        return Response.FromValue<IReadOnlyList<SeminarDetails>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Gets details for seminar active seminars witch events that end in <c>termCode</c>, ordered by start date.
        /// </summary>
        /// <param name="termCode">Term Code to load seminars for</param>
        /// <param name="apiVersion"> Expected API version for this request.  </param>
        /// <param name="cancellationToken"> The <see cref="CancellationToken"/> to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        /// <returns> A <see cref="Response{T}"/> on successful completion of <see cref="Task{T}"/>. </returns>
        public Response<IReadOnlyList<SeminarDetails>> GetWithEventsInTerm(string termCode, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetWithEventsInTermRequest(termCode, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<SeminarDetails> value = new List<SeminarDetails>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SeminarDetails.DeserializeSeminarDetails(item));
                        }
                        return Response.FromValue<IReadOnlyList<SeminarDetails>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }
    }
}
