#nullable disable

using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Directory.Client
{
    /// <summary> Builds, sends and reads the HTTP calls behind <see cref="WebProfileClient"/>. </summary>
    internal class WebProfileRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of WebProfileRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The base URI of the service. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public WebProfileRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            _endpoint = endpoint ?? new Uri("/Directory");
        }

        internal HttpMessage CreateGetByNetIDRequest(string netid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/webprofile/", false);
            uri.AppendPath(netid, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Requests a WebProfile resource. </summary>
        /// <param name="netid"> Profile Id. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<WebProfile>> GetByNetIDAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByNetIDRequest(netid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(WebProfile.DeserializeWebProfile(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((WebProfile)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Requests a WebProfile resource. </summary>
        /// <param name="netid"> Profile Id. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<WebProfile> GetByNetID(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByNetIDRequest(netid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(WebProfile.DeserializeWebProfile(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((WebProfile)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateCreateOrUpdateRequest(string netid, string apiVersion, WebProfile body)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Put;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/webprofile/", false);
            uri.AppendPath(netid, true);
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

        /// <summary> Creates a new WebProfile resource, or updates an existing WebProfile resource and shows resource. </summary>
        /// <param name="netid"> Profile ID of the student being updated. </param>
        /// <param name="body"> Payload for requested operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<WebProfile>> CreateOrUpdateAsync(string netid, string apiVersion = null, WebProfile body = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateCreateOrUpdateRequest(netid, apiVersion, body);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(WebProfile.DeserializeWebProfile(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((WebProfile)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Creates a new WebProfile resource, or updates an existing WebProfile resource and shows resource. </summary>
        /// <param name="netid"> Profile ID of the student being updated. </param>
        /// <param name="body"> Payload for requested operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<WebProfile> CreateOrUpdate(string netid, string apiVersion = null, WebProfile body = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateCreateOrUpdateRequest(netid, apiVersion, body);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(WebProfile.DeserializeWebProfile(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((WebProfile)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetDetailRequest(string netid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/webprofile/", false);
            uri.AppendPath(netid, true);
            uri.AppendPath("/detail", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Requests a WebProfile Details data. </summary>
        /// <param name="netid"> Profile Id. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<WebProfileDetail>> GetDetailAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetDetailRequest(netid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(WebProfileDetail.DeserializeWebProfileDetail(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((WebProfileDetail)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Requests a WebProfile Details data. </summary>
        /// <param name="netid"> Profile Id. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<WebProfileDetail> GetDetail(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetDetailRequest(netid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(WebProfileDetail.DeserializeWebProfileDetail(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((WebProfileDetail)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetGraduateStudentByNetIDRequest(string netid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/webprofile/graduatestudent/", false);
            uri.AppendPath(netid, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Requests a WebProfile Graduate Student Data resource. </summary>
        /// <param name="netid"> Profile Id. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<WebProfileGraduateStudent>> GetGraduateStudentByNetIDAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetGraduateStudentByNetIDRequest(netid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(WebProfileGraduateStudent.DeserializeWebProfileGraduateStudent(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((WebProfileGraduateStudent)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Requests a WebProfile Graduate Student Data resource. </summary>
        /// <param name="netid"> Profile Id. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<WebProfileGraduateStudent> GetGraduateStudentByNetID(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetGraduateStudentByNetIDRequest(netid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(WebProfileGraduateStudent.DeserializeWebProfileGraduateStudent(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((WebProfileGraduateStudent)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateCreateOrUpdateGraduateStudentRequest(string netid, string apiVersion, WebProfileGraduateStudent body)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Put;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/webprofile/graduatestudent/", false);
            uri.AppendPath(netid, true);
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

        /// <summary> Create or Update a WebProfile Graduate Student Data resource. </summary>
        /// <param name="netid"> Profile id. </param>
        /// <param name="body"> Payload for requested operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<WebProfileGraduateStudent>> CreateOrUpdateGraduateStudentAsync(string netid, string apiVersion = null, WebProfileGraduateStudent body = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateCreateOrUpdateGraduateStudentRequest(netid, apiVersion, body);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(WebProfileGraduateStudent.DeserializeWebProfileGraduateStudent(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((WebProfileGraduateStudent)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Create or Update a WebProfile Graduate Student Data resource. </summary>
        /// <param name="netid"> Profile id. </param>
        /// <param name="body"> Payload for requested operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<WebProfileGraduateStudent> CreateOrUpdateGraduateStudent(string netid, string apiVersion = null, WebProfileGraduateStudent body = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateCreateOrUpdateGraduateStudentRequest(netid, apiVersion, body);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(WebProfileGraduateStudent.DeserializeWebProfileGraduateStudent(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((WebProfileGraduateStudent)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetGraduateStudentDetailRequest(string netid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/webprofile/graduatestudent/", false);
            uri.AppendPath(netid, true);
            uri.AppendPath("/detail", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Requests a WebProfile Graduate Student Detail Data resource. </summary>
        /// <param name="netid"> Profile Id. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<WebProfileGraduateStudentDetail>> GetGraduateStudentDetailAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetGraduateStudentDetailRequest(netid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(WebProfileGraduateStudentDetail.DeserializeWebProfileGraduateStudentDetail(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((WebProfileGraduateStudentDetail)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Requests a WebProfile Graduate Student Detail Data resource. </summary>
        /// <param name="netid"> Profile Id. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<WebProfileGraduateStudentDetail> GetGraduateStudentDetail(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetGraduateStudentDetailRequest(netid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(WebProfileGraduateStudentDetail.DeserializeWebProfileGraduateStudentDetail(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((WebProfileGraduateStudentDetail)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }
    }
}
