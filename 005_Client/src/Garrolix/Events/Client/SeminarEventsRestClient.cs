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
    /// <summary> Builds, sends and reads the HTTP calls behind <see cref="SeminarEventsClient"/>. </summary>
    internal class SeminarEventsRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of SeminarEventsRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The base URI of the service. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public SeminarEventsRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            _endpoint = endpoint ?? new Uri("https://api.university.example/events");
        }

        internal HttpMessage CreateGetRequest(int eventId, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminarevents/", false);
            uri.AppendPath(eventId, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API returns information about a specific event. </summary>
        /// <param name="eventId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public async Task<Response<SeminarEvent>> GetAsync(int eventId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetRequest(eventId, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(SeminarEvent.DeserializeSeminarEvent(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SeminarEvent)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API returns information about a specific event. </summary>
        /// <param name="eventId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public Response<SeminarEvent> Get(int eventId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetRequest(eventId, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(SeminarEvent.DeserializeSeminarEvent(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SeminarEvent)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateUpdateExistingRequest(int eventId, string apiVersion, UpdateSeminarEvent body)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Put;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminarevents/", false);
            uri.AppendPath(eventId, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            if (body != null)
            {
                request.Headers.Add("Content-Type", "application/json");
                var content = new Utf8JsonRequestContent();
                content.JsonWriter.WriteObjectValue(body);
                request.Content = content;
            }
            return message;
        }

        /// <summary> Use this API endpoint to update an event in EMS. </summary>
        /// <param name="eventId"></param>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public async Task<Response> UpdateExistingAsync(int eventId, string apiVersion = default, UpdateSeminarEvent body = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateUpdateExistingRequest(eventId, apiVersion, body);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 204:
                    return message.Response;
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Use this API endpoint to update an event in EMS. </summary>
        /// <param name="eventId"></param>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public Response UpdateExisting(int eventId, string apiVersion = default, UpdateSeminarEvent body = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateUpdateExistingRequest(eventId, apiVersion, body);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 204:
                    return message.Response;
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateDeleteRequest(int eventId, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Delete;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminarevents/", false);
            uri.AppendPath(eventId, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API is used to delete an event. Deleting an event with this endpoint will delete all the associated information about the event including cross-listed seminar references and files attached to the event. </summary>
        /// <param name="eventId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public async Task<Response> DeleteAsync(int eventId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateDeleteRequest(eventId, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 204:
                    return message.Response;
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API is used to delete an event. Deleting an event with this endpoint will delete all the associated information about the event including cross-listed seminar references and files attached to the event. </summary>
        /// <param name="eventId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public Response Delete(int eventId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateDeleteRequest(eventId, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 204:
                    return message.Response;
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetDetailsRequest(int eventId, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminarevents/", false);
            uri.AppendPath(eventId, true);
            uri.AppendPath("/details", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API returns information about a specific event including files attached and lookup objects. </summary>
        /// <param name="eventId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public async Task<Response<SeminarEventDetails>> GetDetailsAsync(int eventId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetDetailsRequest(eventId, apiVersion);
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

        /// <summary> This API returns information about a specific event including files attached and lookup objects. </summary>
        /// <param name="eventId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public Response<SeminarEventDetails> GetDetails(int eventId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetDetailsRequest(eventId, apiVersion);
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

        internal HttpMessage CreateCreateNewRequest(string apiVersion, CreateSeminarEvent body)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Post;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminarevents", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            if (body != null)
            {
                request.Headers.Add("Content-Type", "application/json");
                var content = new Utf8JsonRequestContent();
                content.JsonWriter.WriteObjectValue(body);
                request.Content = content;
            }
            return message;
        }

        /// <summary> Use this API endpoint to add a new event in EMS. </summary>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public async Task<Response<SeminarEvent>> CreateNewAsync(string apiVersion = default, CreateSeminarEvent body = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateCreateNewRequest(apiVersion, body);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 201:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(SeminarEvent.DeserializeSeminarEvent(document.RootElement), message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Use this API endpoint to add a new event in EMS. </summary>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public Response<SeminarEvent> CreateNew(string apiVersion = default, CreateSeminarEvent body = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateCreateNewRequest(apiVersion, body);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 201:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(SeminarEvent.DeserializeSeminarEvent(document.RootElement), message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateImageUploadRequest(string apiVersion, FileData body)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Post;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminarevents/images", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            if (body != null)
            {
                request.Headers.Add("Content-Type", "application/json");
                var content = new Utf8JsonRequestContent();
                content.JsonWriter.WriteObjectValue(body);
                request.Content = content;
            }
            return message;
        }

        /// <summary> This API is used to upload an image. </summary>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public async Task<Response<SeminarEventImage>> ImageUploadAsync(string apiVersion = default, FileData body = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateImageUploadRequest(apiVersion, body);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 201:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(SeminarEventImage.DeserializeSeminarEventImage(document.RootElement), message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API is used to upload an image. </summary>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public Response<SeminarEventImage> ImageUpload(string apiVersion = default, FileData body = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateImageUploadRequest(apiVersion, body);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 201:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(SeminarEventImage.DeserializeSeminarEventImage(document.RootElement), message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetImageInfoRequest(int imageId, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminarevents/images/", false);
            uri.AppendPath(imageId, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API is used to retrieve information about a specific image. </summary>
        /// <param name="imageId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public async Task<Response<SeminarEventImage>> GetImageInfoAsync(int imageId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetImageInfoRequest(imageId, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(SeminarEventImage.DeserializeSeminarEventImage(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SeminarEventImage)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API is used to retrieve information about a specific image. </summary>
        /// <param name="imageId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public Response<SeminarEventImage> GetImageInfo(int imageId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetImageInfoRequest(imageId, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(SeminarEventImage.DeserializeSeminarEventImage(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SeminarEventImage)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateImageDeleteRequest(int imageId, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Delete;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminarevents/images/", false);
            uri.AppendPath(imageId, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API is used to delete an image. </summary>
        /// <param name="imageId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public async Task<Response> ImageDeleteAsync(int imageId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateImageDeleteRequest(imageId, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 204:
                    return message.Response;
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API is used to delete an image. </summary>
        /// <param name="imageId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public Response ImageDelete(int imageId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateImageDeleteRequest(imageId, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 204:
                    return message.Response;
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateFileUploadRequest(string apiVersion, FileData body)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Post;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminarevents/files", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            if (body != null)
            {
                request.Headers.Add("Content-Type", "application/json");
                var content = new Utf8JsonRequestContent();
                content.JsonWriter.WriteObjectValue(body);
                request.Content = content;
            }
            return message;
        }

        /// <summary> This API is used to upload a file. </summary>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public async Task<Response<SeminarEventFile>> FileUploadAsync(string apiVersion = default, FileData body = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateFileUploadRequest(apiVersion, body);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 201:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(SeminarEventFile.DeserializeSeminarEventFile(document.RootElement), message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API is used to upload a file. </summary>
        /// <param name="body"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public Response<SeminarEventFile> FileUpload(string apiVersion = default, FileData body = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateFileUploadRequest(apiVersion, body);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 201:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(SeminarEventFile.DeserializeSeminarEventFile(document.RootElement), message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateFileDeleteRequest(int fileId, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Delete;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminarevents/files/", false);
            uri.AppendPath(fileId, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API is used to delete a file associated with an event. </summary>
        /// <param name="fileId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public async Task<Response> FileDeleteAsync(int fileId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateFileDeleteRequest(fileId, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 204:
                    return message.Response;
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API is used to delete a file associated with an event. </summary>
        /// <param name="fileId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public Response FileDelete(int fileId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateFileDeleteRequest(fileId, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 204:
                    return message.Response;
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetFileInfoRequest(int fileId, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminarevents/files/", false);
            uri.AppendPath(fileId, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API is used to retrieve information about a specific file. </summary>
        /// <param name="fileId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public async Task<Response<SeminarEventFile>> GetFileInfoAsync(int fileId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetFileInfoRequest(fileId, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(SeminarEventFile.DeserializeSeminarEventFile(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SeminarEventFile)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API is used to retrieve information about a specific file. </summary>
        /// <param name="fileId"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public Response<SeminarEventFile> GetFileInfo(int fileId, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetFileInfoRequest(fileId, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(SeminarEventFile.DeserializeSeminarEventFile(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SeminarEventFile)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListByTermRequest(string termCode, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminarevents/term/", false);
            uri.AppendPath(termCode, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API returns a list of events for a specific term. </summary>
        /// <param name="termCode"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        /// <exception cref="System.ArgumentNullException"> <paramref name="termCode"/> is null. </exception>
        public async Task<Response<IReadOnlyList<SeminarEventDetails>>> ListByTermAsync(string termCode, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            if (termCode == null)
            {
                throw new ArgumentNullException(nameof(termCode));
            }

            using var message = CreateListByTermRequest(termCode, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<SeminarEventDetails> value = new List<SeminarEventDetails>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SeminarEventDetails.DeserializeSeminarEventDetails(item));
                        }
                        return Response.FromValue<IReadOnlyList<SeminarEventDetails>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API returns a list of events for a specific term. </summary>
        /// <param name="termCode"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        /// <exception cref="System.ArgumentNullException"> <paramref name="termCode"/> is null. </exception>
        public Response<IReadOnlyList<SeminarEventDetails>> ListByTerm(string termCode, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            if (termCode == null)
            {
                throw new ArgumentNullException(nameof(termCode));
            }

            using var message = CreateListByTermRequest(termCode, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<SeminarEventDetails> value = new List<SeminarEventDetails>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SeminarEventDetails.DeserializeSeminarEventDetails(item));
                        }
                        return Response.FromValue<IReadOnlyList<SeminarEventDetails>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListBySeminarByTermRequest(string slug, string termCode, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminarevents/seminar/", false);
            uri.AppendPath(slug, true);
            uri.AppendPath("/term/", false);
            uri.AppendPath(termCode, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API returns a list of events for a specific seminar and term. </summary>
        /// <param name="slug"></param>
        /// <param name="termCode"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        /// <exception cref="System.ArgumentNullException"> <paramref name="slug"/> or <paramref name="termCode"/> is null. </exception>
        public async Task<Response<IReadOnlyList<SeminarEventDetails>>> ListBySeminarByTermAsync(string slug, string termCode, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            if (slug == null)
            {
                throw new ArgumentNullException(nameof(slug));
            }

            if (termCode == null)
            {
                throw new ArgumentNullException(nameof(termCode));
            }

            using var message = CreateListBySeminarByTermRequest(slug, termCode, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<SeminarEventDetails> value = new List<SeminarEventDetails>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SeminarEventDetails.DeserializeSeminarEventDetails(item));
                        }
                        return Response.FromValue<IReadOnlyList<SeminarEventDetails>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API returns a list of events for a specific seminar and term. </summary>
        /// <param name="slug"></param>
        /// <param name="termCode"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        /// <exception cref="System.ArgumentNullException"> <paramref name="slug"/> or <paramref name="termCode"/> is null. </exception>
        public Response<IReadOnlyList<SeminarEventDetails>> ListBySeminarByTerm(string slug, string termCode, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            if (slug == null)
            {
                throw new ArgumentNullException(nameof(slug));
            }

            if (termCode == null)
            {
                throw new ArgumentNullException(nameof(termCode));
            }

            using var message = CreateListBySeminarByTermRequest(slug, termCode, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<SeminarEventDetails> value = new List<SeminarEventDetails>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SeminarEventDetails.DeserializeSeminarEventDetails(item));
                        }
                        return Response.FromValue<IReadOnlyList<SeminarEventDetails>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListByTermFromDateRequest(DateTimeOffset? date, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/seminarevents/term", false);
            if (date != null)
            {
                uri.AppendQuery("date", date.Value, "O", true);
            }
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API returns a list of events for a specific term. </summary>
        /// <param name="date"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public async Task<Response<IReadOnlyList<SeminarEventDetails>>> ListByTermFromDateAsync(DateTimeOffset? date = default, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateListByTermFromDateRequest(date, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<SeminarEventDetails> value = new List<SeminarEventDetails>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SeminarEventDetails.DeserializeSeminarEventDetails(item));
                        }
                        return Response.FromValue<IReadOnlyList<SeminarEventDetails>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API returns a list of events for a specific term. </summary>
        /// <param name="date"></param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <param name="apiVersion"> The version of the API to use.</param>
        public Response<IReadOnlyList<SeminarEventDetails>> ListByTermFromDate(DateTimeOffset? date = default, string apiVersion = default, CancellationToken cancellationToken = default)
        {
            using var message = CreateListByTermFromDateRequest(date, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<SeminarEventDetails> value = new List<SeminarEventDetails>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(SeminarEventDetails.DeserializeSeminarEventDetails(item));
                        }
                        return Response.FromValue<IReadOnlyList<SeminarEventDetails>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }
    }
}
