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
    /// <summary> Builds, sends and reads the HTTP calls behind <see cref="DeptIDClient"/>. </summary>
    internal class DeptIDRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of DeptIDRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The base URI of the service. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public DeptIDRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            _endpoint = endpoint ?? new Uri("/accounting");
        }

        internal HttpMessage CreateGetRequest(string deptid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/deptid/", false);
            uri.AppendPath(deptid, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Gets information about a specific Dept ID
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<SFSDeptID>> GetAsync(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (deptid == null)
            {
                throw new ArgumentNullException(nameof(deptid));
            }

            using var message = CreateGetRequest(deptid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(SFSDeptID.DeserializeSFSDeptID(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SFSDeptID)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Gets information about a specific Dept ID
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<SFSDeptID> Get(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (deptid == null)
            {
                throw new ArgumentNullException(nameof(deptid));
            }

            using var message = CreateGetRequest(deptid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(SFSDeptID.DeserializeSFSDeptID(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SFSDeptID)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetUwmsnRequest(string deptid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/deptid/", false);
            uri.AppendPath(deptid, true);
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
        /// Gets information about a specific Dept ID based on the local assignment rules being applied to the campus DeptID.  Returns the physical DeptID(s) for the logical DeptID
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<SFSDeptID>> GetUwmsnAsync(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (deptid == null)
            {
                throw new ArgumentNullException(nameof(deptid));
            }

            using var message = CreateGetUwmsnRequest(deptid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(SFSDeptID.DeserializeSFSDeptID(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SFSDeptID)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Gets information about a specific Dept ID based on the local assignment rules being applied to the campus DeptID.  Returns the physical DeptID(s) for the logical DeptID
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<SFSDeptID> GetUwmsn(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (deptid == null)
            {
                throw new ArgumentNullException(nameof(deptid));
            }

            using var message = CreateGetUwmsnRequest(deptid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(SFSDeptID.DeserializeSFSDeptID(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SFSDeptID)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetDepartmentNameRequest(string deptid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/deptid/", false);
            uri.AppendPath(deptid, true);
            uri.AppendPath("/name", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Gets a department name associated with the DeptID
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<SFSDeptID>> GetDepartmentNameAsync(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (deptid == null)
            {
                throw new ArgumentNullException(nameof(deptid));
            }

            using var message = CreateGetDepartmentNameRequest(deptid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(SFSDeptID.DeserializeSFSDeptID(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SFSDeptID)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Gets a department name associated with the DeptID
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<SFSDeptID> GetDepartmentName(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (deptid == null)
            {
                throw new ArgumentNullException(nameof(deptid));
            }

            using var message = CreateGetDepartmentNameRequest(deptid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(SFSDeptID.DeserializeSFSDeptID(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((SFSDeptID)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetDepartmentNameUwmsnRequest(string deptid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/deptid/", false);
            uri.AppendPath(deptid, true);
            uri.AppendPath("/name/uwmsn", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Gets a department name based on the local assignment rules being applied to the campus DeptID
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<string>> GetDepartmentNameUwmsnAsync(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (deptid == null)
            {
                throw new ArgumentNullException(nameof(deptid));
            }

            using var message = CreateGetDepartmentNameUwmsnRequest(deptid, apiVersion);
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
        /// Gets a department name based on the local assignment rules being applied to the campus DeptID
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<string> GetDepartmentNameUwmsn(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (deptid == null)
            {
                throw new ArgumentNullException(nameof(deptid));
            }

            using var message = CreateGetDepartmentNameUwmsnRequest(deptid, apiVersion);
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

        internal HttpMessage CreateGetDepartmentNameLongRequest(string deptid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/deptid/", false);
            uri.AppendPath(deptid, true);
            uri.AppendPath("/namelong", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Gets the department name output from PeopleSoft directly
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<string>> GetDepartmentNameLongAsync(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (deptid == null)
            {
                throw new ArgumentNullException(nameof(deptid));
            }

            using var message = CreateGetDepartmentNameLongRequest(deptid, apiVersion);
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
        /// Gets the department name output from PeopleSoft directly
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<string> GetDepartmentNameLong(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (deptid == null)
            {
                throw new ArgumentNullException(nameof(deptid));
            }

            using var message = CreateGetDepartmentNameLongRequest(deptid, apiVersion);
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

        internal HttpMessage CreateGetDepartmentNameLongUwmsnRequest(string deptid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/deptid/", false);
            uri.AppendPath(deptid, true);
            uri.AppendPath("/namelong/uwmsn", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Gets the department name output from PeopleSoft directly based on the local assignment rules being applied to the campus DeptID
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<string>> GetDepartmentNameLongUwmsnAsync(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (deptid == null)
            {
                throw new ArgumentNullException(nameof(deptid));
            }

            using var message = CreateGetDepartmentNameLongUwmsnRequest(deptid, apiVersion);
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
        /// Gets the department name output from PeopleSoft directly based on the local assignment rules being applied to the campus DeptID
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<string> GetDepartmentNameLongUwmsn(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (deptid == null)
            {
                throw new ArgumentNullException(nameof(deptid));
            }

            using var message = CreateGetDepartmentNameLongUwmsnRequest(deptid, apiVersion);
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

        internal HttpMessage CreateGetDivisionRequest(string deptid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/deptid/", false);
            uri.AppendPath(deptid, true);
            uri.AppendPath("/division", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Gets the Division associated with a DeptId as defined in PeopleSoft.  Additional APIs can be used to retrieve the parent division if required.
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<string>> GetDivisionAsync(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (deptid == null)
            {
                throw new ArgumentNullException(nameof(deptid));
            }

            using var message = CreateGetDivisionRequest(deptid, apiVersion);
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
        /// Gets the Division associated with a DeptId as defined in PeopleSoft.  Additional APIs can be used to retrieve the parent division if required.
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<string> GetDivision(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (deptid == null)
            {
                throw new ArgumentNullException(nameof(deptid));
            }

            using var message = CreateGetDivisionRequest(deptid, apiVersion);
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

        internal HttpMessage CreateGetDivisionUwmsnRequest(string deptid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/deptid/", false);
            uri.AppendPath(deptid, true);
            uri.AppendPath("/division/uwmsn", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary>
        /// Gets the Division associated with a DeptId after applying the local assignment rules to the campus DeptIDs.  Additional APIs can be used to retrieve the parent division if required.
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<string>> GetDivisionUwmsnAsync(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (deptid == null)
            {
                throw new ArgumentNullException(nameof(deptid));
            }

            using var message = CreateGetDivisionUwmsnRequest(deptid, apiVersion);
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
        /// Gets the Division associated with a DeptId after applying the local assignment rules to the campus DeptIDs.  Additional APIs can be used to retrieve the parent division if required.
        /// </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="deptid"/> is null. </exception>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<string> GetDivisionUwmsn(string deptid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (deptid == null)
            {
                throw new ArgumentNullException(nameof(deptid));
            }

            using var message = CreateGetDivisionUwmsnRequest(deptid, apiVersion);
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
