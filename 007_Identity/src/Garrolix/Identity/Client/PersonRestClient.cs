#nullable disable

using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Identity.Client
{
    /// <summary> Builds, sends and reads the HTTP calls behind <see cref="PersonClient"/>. </summary>
    internal class PersonRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of PersonRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The base URI of the service. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public PersonRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            _endpoint = endpoint ?? new Uri("https://api.identity.example/identity");
        }

        internal HttpMessage CreateGetNetIDRequest(int personID, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/", false);
            uri.AppendPath(personID, true);
            uri.AppendPath("/netid", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Gets a NetID by HRE 9-digit personID. </summary>
        /// <param name="personID"> The 9-digit personID value representing the person. </param>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<string>> GetNetIDAsync(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetNetIDRequest(personID, apiVersion);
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

        /// <summary> Gets a NetID by HRE 9-digit personID. </summary>
        /// <param name="personID"> The 9-digit personID value representing the person. </param>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<string> GetNetID(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetNetIDRequest(personID, apiVersion);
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

        internal HttpMessage CreateGetPersonIdRequest(string netid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/netid/", false);
            uri.AppendPath(netid, true);
            uri.AppendPath("/personid", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Gets the 9-digit personID by NetID. </summary>
        /// <param name="netid"> The NetID of the person. </param>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<int>> GetPersonIdAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetPersonIdRequest(netid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(document.RootElement.GetInt32(), message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Gets the 9-digit personID by NetID. </summary>
        /// <param name="netid"> The NetID of the person. </param>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<int> GetPersonId(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetPersonIdRequest(netid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(document.RootElement.GetInt32(), message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetByPersonIdRequest(int personID, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/", false);
            uri.AppendPath(personID, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Gets exchange identity by HRS 9-digit personID. </summary>
        /// <param name="personID"> The 9-digit personID value representing the person. </param>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<PersonIdentity>> GetByPersonIdAsync(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByPersonIdRequest(personID, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(PersonIdentity.DeserializePersonIdentity(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((PersonIdentity)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Gets exchange identity by HRS 9-digit personID. </summary>
        /// <param name="personID"> The 9-digit personID value representing the person. </param>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<PersonIdentity> GetByPersonId(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByPersonIdRequest(personID, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(PersonIdentity.DeserializePersonIdentity(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((PersonIdentity)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateUpdateIdentityRequest(int personID, string apiVersion, PersonIdentity body)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Put;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/", false);
            uri.AppendPath(personID, true);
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

        /// <summary> Updates a PersonIdentity entity. </summary>
        /// <param name="personID"> The 9-digit personID value representing the person. </param>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="body"> The object to insert into the data store. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response> UpdateIdentityAsync(int personID, string apiVersion = null, PersonIdentity body = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateUpdateIdentityRequest(personID, apiVersion, body);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 204:
                    return message.Response;
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Updates a PersonIdentity entity. </summary>
        /// <param name="personID"> The 9-digit personID value representing the person. </param>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="body"> The object to insert into the data store. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response UpdateIdentity(int personID, string apiVersion = null, PersonIdentity body = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateUpdateIdentityRequest(personID, apiVersion, body);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 204:
                    return message.Response;
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetByNetIDRequest(string netid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/netid/", false);
            uri.AppendPath(netid, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Gets exchange identity by NetID. </summary>
        /// <param name="netid"> The NetID of the person. </param>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<PersonIdentity>> GetByNetIDAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByNetIDRequest(netid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(PersonIdentity.DeserializePersonIdentity(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((PersonIdentity)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Gets exchange identity by NetID. </summary>
        /// <param name="netid"> The NetID of the person. </param>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<PersonIdentity> GetByNetID(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByNetIDRequest(netid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(PersonIdentity.DeserializePersonIdentity(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((PersonIdentity)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetByHrsEmplIdRequest(string emplid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/hrsemplid/", false);
            uri.AppendPath(emplid, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Gets identity by HRE or HRS employee ID. </summary>
        /// <param name="emplid"> The employee ID of the person. </param>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<PersonIdentity>> GetByHrsEmplIdAsync(string emplid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByHrsEmplIdRequest(emplid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(PersonIdentity.DeserializePersonIdentity(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((PersonIdentity)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Gets identity by HRE or HRS employee ID. </summary>
        /// <param name="emplid"> The employee ID of the person. </param>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<PersonIdentity> GetByHrsEmplId(string emplid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByHrsEmplIdRequest(emplid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(PersonIdentity.DeserializePersonIdentity(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((PersonIdentity)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetByWorkerIdRequest(string workerId, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/workerid/", false);
            uri.AppendPath(workerId, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Gets identity by Worker ID. </summary>
        /// <param name="workerId"> The worker ID of the person. </param>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<PersonIdentity>> GetByWorkerIdAsync(string workerId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByWorkerIdRequest(workerId, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(PersonIdentity.DeserializePersonIdentity(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((PersonIdentity)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Gets identity by Worker ID. </summary>
        /// <param name="workerId"> The worker ID of the person. </param>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<PersonIdentity> GetByWorkerId(string workerId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByWorkerIdRequest(workerId, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(PersonIdentity.DeserializePersonIdentity(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((PersonIdentity)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetBySisEmplIdRequest(string emplid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/sisemplid/", false);
            uri.AppendPath(emplid, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Gets identity by SIS employee ID. </summary>
        /// <param name="emplid"> The SIS employee ID of the person. </param>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<PersonIdentity>> GetBySisEmplIdAsync(string emplid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetBySisEmplIdRequest(emplid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(PersonIdentity.DeserializePersonIdentity(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((PersonIdentity)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Gets identity by SIS employee ID. </summary>
        /// <param name="emplid"> The SIS employee ID of the person. </param>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<PersonIdentity> GetBySisEmplId(string emplid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetBySisEmplIdRequest(emplid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(PersonIdentity.DeserializePersonIdentity(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((PersonIdentity)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetByPviRequest(string pvi, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/pvi/", false);
            uri.AppendPath(pvi, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Gets identity by PVI. </summary>
        /// <param name="pvi"> The PVI of the person. </param>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<PersonIdentity>> GetByPviAsync(string pvi, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByPviRequest(pvi, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(PersonIdentity.DeserializePersonIdentity(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((PersonIdentity)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Gets identity by PVI. </summary>
        /// <param name="pvi"> The PVI of the person. </param>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<PersonIdentity> GetByPvi(string pvi, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetByPviRequest(pvi, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(PersonIdentity.DeserializePersonIdentity(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((PersonIdentity)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListAllRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> List all exchange identities. </summary>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<IReadOnlyList<PersonIdentity>>> ListAllAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListAllRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<PersonIdentity> value = new List<PersonIdentity>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(PersonIdentity.DeserializePersonIdentity(item));
                        }
                        return Response.FromValue<IReadOnlyList<PersonIdentity>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> List all exchange identities. </summary>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<IReadOnlyList<PersonIdentity>> ListAll(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListAllRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<PersonIdentity> value = new List<PersonIdentity>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(PersonIdentity.DeserializePersonIdentity(item));
                        }
                        return Response.FromValue<IReadOnlyList<PersonIdentity>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateCreateIdentityRequest(string apiVersion, PersonIdentity body)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Post;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person", false);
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

        /// <summary> Creates a new PersonIdentity. </summary>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="body"> The object to insert into the data store. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<PersonIdentity>> CreateIdentityAsync(string apiVersion = null, PersonIdentity body = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateCreateIdentityRequest(apiVersion, body);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 201:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(PersonIdentity.DeserializePersonIdentity(document.RootElement), message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Creates a new PersonIdentity. </summary>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="body"> The object to insert into the data store. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<PersonIdentity> CreateIdentity(string apiVersion = null, PersonIdentity body = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateCreateIdentityRequest(apiVersion, body);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 201:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(PersonIdentity.DeserializePersonIdentity(document.RootElement), message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListActiveRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/active", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> List active exchange identities. </summary>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public async Task<Response<IReadOnlyList<PersonIdentity>>> ListActiveAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListActiveRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<PersonIdentity> value = new List<PersonIdentity>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(PersonIdentity.DeserializePersonIdentity(item));
                        }
                        return Response.FromValue<IReadOnlyList<PersonIdentity>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> List active exchange identities. </summary>
        /// <param name="apiVersion"> The api version. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
        public Response<IReadOnlyList<PersonIdentity>> ListActive(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListActiveRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<PersonIdentity> value = new List<PersonIdentity>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(PersonIdentity.DeserializePersonIdentity(item));
                        }
                        return Response.FromValue<IReadOnlyList<PersonIdentity>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }
    }
}
