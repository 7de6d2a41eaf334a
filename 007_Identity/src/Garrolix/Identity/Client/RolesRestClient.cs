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
    /// <summary> Builds, sends and reads the HTTP calls behind <see cref="RolesClient"/>. </summary>
    internal class RolesRestClient
    {
        private readonly HttpPipeline _pipeline;
        private readonly Uri _endpoint;

        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> Initializes a new instance of RolesRestClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The base URI of the service. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="clientDiagnostics"/> or <paramref name="pipeline"/> is null. </exception>
        public RolesRestClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            ClientDiagnostics = clientDiagnostics ?? throw new ArgumentNullException(nameof(clientDiagnostics));
            _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
            _endpoint = endpoint ?? new Uri("https://identity-service.example/identity");
        }

        internal HttpMessage CreateListActiveBriefRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/roles/active/brief", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Lists all active roles with just brief data (id, group name, and description). </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<IdentityRoleBrief>>> ListActiveBriefAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListActiveBriefRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<IdentityRoleBrief> value = new List<IdentityRoleBrief>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(IdentityRoleBrief.DeserializeIdentityRoleBrief(item));
                        }
                        return Response.FromValue<IReadOnlyList<IdentityRoleBrief>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Lists all active roles with just brief data (id, group name, and description). </summary>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<IdentityRoleBrief>> ListActiveBrief(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListActiveBriefRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<IdentityRoleBrief> value = new List<IdentityRoleBrief>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(IdentityRoleBrief.DeserializeIdentityRoleBrief(item));
                        }
                        return Response.FromValue<IReadOnlyList<IdentityRoleBrief>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListByNetIDBriefRequest(string netid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/roles/netid/", false);
            uri.AppendPath(netid, true);
            uri.AppendPath("/brief", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Lists brief info (name & description) of roles a person has. </summary>
        /// <param name="netid"> The NetID to search by. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public async Task<Response<IReadOnlyList<IdentityRoleBrief>>> ListByNetIDBriefAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (netid == null)
            {
                throw new ArgumentNullException(nameof(netid));
            }

            using var message = CreateListByNetIDBriefRequest(netid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<IdentityRoleBrief> value = new List<IdentityRoleBrief>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(IdentityRoleBrief.DeserializeIdentityRoleBrief(item));
                        }
                        return Response.FromValue<IReadOnlyList<IdentityRoleBrief>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Lists brief info (name & description) of roles a person has. </summary>
        /// <param name="netid"> The NetID to search by. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public Response<IReadOnlyList<IdentityRoleBrief>> ListByNetIDBrief(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (netid == null)
            {
                throw new ArgumentNullException(nameof(netid));
            }

            using var message = CreateListByNetIDBriefRequest(netid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<IdentityRoleBrief> value = new List<IdentityRoleBrief>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(IdentityRoleBrief.DeserializeIdentityRoleBrief(item));
                        }
                        return Response.FromValue<IReadOnlyList<IdentityRoleBrief>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListByPersonIdBriefRequest(int personId, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/roles/personid/", false);
            uri.AppendPath(personId, true);
            uri.AppendPath("/brief", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Lists brief info (name & description) of roles a person has. </summary>
        /// <param name="personId"> The personId to search by. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<IdentityRoleBrief>>> ListByPersonIdBriefAsync(int personId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListByPersonIdBriefRequest(personId, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<IdentityRoleBrief> value = new List<IdentityRoleBrief>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(IdentityRoleBrief.DeserializeIdentityRoleBrief(item));
                        }
                        return Response.FromValue<IReadOnlyList<IdentityRoleBrief>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> Lists brief info (name & description) of roles a person has. </summary>
        /// <param name="personId"> The personId to search by. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<IdentityRoleBrief>> ListByPersonIdBrief(int personId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListByPersonIdBriefRequest(personId, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<IdentityRoleBrief> value = new List<IdentityRoleBrief>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(IdentityRoleBrief.DeserializeIdentityRoleBrief(item));
                        }
                        return Response.FromValue<IReadOnlyList<IdentityRoleBrief>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListMembersRequest(string identifier, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/roles/", false);
            uri.AppendPath(identifier, true);
            uri.AppendPath("/members", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> Lists all currently assigned Persons in the specified role. </summary>
        /// <param name="identifier"> The identifier can be a numeric roleId, or a role name. Suggested naming convention for role names is the appId followed by a specific role ie &amp;amp;quot;MyApp-Admins&amp;amp;quot; or &amp;amp;quot;MyApp-FinanceReviewers&amp;amp;quot;. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<PersonIdentity>>> ListMembersAsync(string identifier, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListMembersRequest(identifier, apiVersion);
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

        /// <summary> Lists all currently assigned Persons in the specified role. </summary>
        /// <param name="identifier"> The identifier can be a numeric roleId, or a role name. Suggested naming convention for role names is the appId followed by a specific role ie &amp;amp;quot;MyApp-Admins&amp;amp;quot; or &amp;amp;quot;MyApp-FinanceReviewers&amp;amp;quot;. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<PersonIdentity>> ListMembers(string identifier, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListMembersRequest(identifier, apiVersion);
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

        internal HttpMessage CreateUpdateMembershipWithManifestDataRequest(int roleId, string apiVersion, ManifestRolesAndPersons body)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Put;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/roles/", false);
            uri.AppendPath(roleId, true);
            uri.AppendPath("/manifest", false);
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

        /// <summary>
        /// Adds/updates all Persons for the specified role. This table is intended to be automated or tied into a client workflow. There is no UI for managing roles, this is a background service.
        ///
        /// (Also available as body param purely for client interface reasons) The manifest can contain personIds and netids that do not exist anymore (no longer on campus, etc) and such unknown persons are stored in a queue of pending persons. These pending persons will get automatically added once they start being tracked by the IdentityService.
        ///
        /// Suggested naming convention for role names is the appId followed by a specific role ie &quot;MyApp-Admins&quot; or &quot;MyApp-FinanceReviewers&quot;
        /// </summary>
        /// <param name="roleId"> The roleId to update manifest for. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="body"> The body of the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response> UpdateMembershipWithManifestDataAsync(int roleId, string apiVersion = null, ManifestRolesAndPersons body = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateUpdateMembershipWithManifestDataRequest(roleId, apiVersion, body);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 204:
                    return message.Response;
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary>
        /// Adds/updates all Persons for the specified role. This table is intended to be automated or tied into a client workflow. There is no UI for managing roles, this is a background service.
        ///
        /// (Also available as body param purely for client interface reasons) The manifest can contain personIds and netids that do not exist anymore (no longer on campus, etc) and such unknown persons are stored in a queue of pending persons. These pending persons will get automatically added once they start being tracked by the IdentityService.
        ///
        /// Suggested naming convention for role names is the appId followed by a specific role ie &quot;MyApp-Admins&quot; or &quot;MyApp-FinanceReviewers&quot;
        /// </summary>
        /// <param name="roleId"> The roleId to update manifest for. </param>
        /// <param name="apiVersion"> The API version to use for this operation. </param>
        /// <param name="body"> The body of the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response UpdateMembershipWithManifestData(int roleId, string apiVersion = null, ManifestRolesAndPersons body = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateUpdateMembershipWithManifestDataRequest(roleId, apiVersion, body);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 204:
                    return message.Response;
                default:
                    throw new RequestFailedException(message.Response);
            }
        }
    }
}
