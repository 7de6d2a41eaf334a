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
            _endpoint = endpoint ?? new Uri("/Directory");
        }

        internal HttpMessage CreateGetCVRequest(string netid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/", false);
            uri.AppendPath(netid, true);
            uri.AppendPath("/cv", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API gets the resume/cv of the person, by netid. </summary>
        /// <param name="netid"> resume / cv url parameter - NetId of the person. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public async Task<Response<CV>> GetCVAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (netid == null)
            {
                throw new ArgumentNullException(nameof(netid));
            }

            using var message = CreateGetCVRequest(netid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(CV.DeserializeCV(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((CV)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API gets the resume/cv of the person, by netid. </summary>
        /// <param name="netid"> resume / cv url parameter - NetId of the person. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public Response<CV> GetCV(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (netid == null)
            {
                throw new ArgumentNullException(nameof(netid));
            }

            using var message = CreateGetCVRequest(netid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(CV.DeserializeCV(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((CV)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateAddCVRequest(string netid, string apiVersion, CVCreate body)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Post;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/", false);
            uri.AppendPath(netid, true);
            uri.AppendPath("/cv", false);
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

        /// <summary> This API adds the resume / cv for a given person, based on netid. </summary>
        /// <param name="netid"> AddCVurl parameter NetId of the person. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="body"> The body of the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public async Task<Response<CV>> AddCVAsync(string netid, string apiVersion = null, CVCreate body = null, CancellationToken cancellationToken = default)
        {
            if (netid == null)
            {
                throw new ArgumentNullException(nameof(netid));
            }

            using var message = CreateAddCVRequest(netid, apiVersion, body);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 201:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(CV.DeserializeCV(document.RootElement), message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API adds the resume / cv for a given person, based on netid. </summary>
        /// <param name="netid"> AddCVurl parameter NetId of the person. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="body"> The body of the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public Response<CV> AddCV(string netid, string apiVersion = null, CVCreate body = null, CancellationToken cancellationToken = default)
        {
            if (netid == null)
            {
                throw new ArgumentNullException(nameof(netid));
            }

            using var message = CreateAddCVRequest(netid, apiVersion, body);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 201:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(CV.DeserializeCV(document.RootElement), message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateDeleteCVRequest(string netid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Delete;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/", false);
            uri.AppendPath(netid, true);
            uri.AppendPath("/cv", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API deletes a resume / cv, by netid. </summary>
        /// <param name="netid"> CV delete parameter - NetId of the user. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public async Task<Response> DeleteCVAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (netid == null)
            {
                throw new ArgumentNullException(nameof(netid));
            }

            using var message = CreateDeleteCVRequest(netid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 204:
                    return message.Response;
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API deletes a resume / cv, by netid. </summary>
        /// <param name="netid"> CV delete parameter - NetId of the user. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public Response DeleteCV(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (netid == null)
            {
                throw new ArgumentNullException(nameof(netid));
            }

            using var message = CreateDeleteCVRequest(netid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 204:
                    return message.Response;
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListJobMarketPersonByGroupRequest(int groupId, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/jobmarket/", false);
            uri.AppendPath(groupId, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API returns people, who are part of a specific Groups Web, Admin user/s for those users. </summary>
        /// <param name="groupId"> Comma seperated list of Group Alias Ids, which are compared with Directory Memberships Group Alias Id to check if Active. Limited to 5 Group Aliases per call. Example: 76,16,139,473 . </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<JobMarketPerson>>> ListJobMarketPersonByGroupAsync(int groupId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListJobMarketPersonByGroupRequest(groupId, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<JobMarketPerson> value = new List<JobMarketPerson>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(JobMarketPerson.DeserializeJobMarketPerson(item));
                        }
                        return Response.FromValue<IReadOnlyList<JobMarketPerson>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API returns people, who are part of a specific Groups Web, Admin user/s for those users. </summary>
        /// <param name="groupId"> Comma seperated list of Group Alias Ids, which are compared with Directory Memberships Group Alias Id to check if Active. Limited to 5 Group Aliases per call. Example: 76,16,139,473 . </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<JobMarketPerson>> ListJobMarketPersonByGroup(int groupId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListJobMarketPersonByGroupRequest(groupId, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<JobMarketPerson> value = new List<JobMarketPerson>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(JobMarketPerson.DeserializeJobMarketPerson(item));
                        }
                        return Response.FromValue<IReadOnlyList<JobMarketPerson>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListKioskPersonRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/kiosk", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API gets the publicly available person details to be used by Kiosk, that is mounted on walls to display various details like Location, research area etc. </summary>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<KioskPerson>>> ListKioskPersonAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListKioskPersonRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<KioskPerson> value = new List<KioskPerson>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(KioskPerson.DeserializeKioskPerson(item));
                        }
                        return Response.FromValue<IReadOnlyList<KioskPerson>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API gets the publicly available person details to be used by Kiosk, that is mounted on walls to display various details like Location, research area etc. </summary>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<KioskPerson>> ListKioskPerson(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListKioskPersonRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<KioskPerson> value = new List<KioskPerson>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(KioskPerson.DeserializeKioskPerson(item));
                        }
                        return Response.FromValue<IReadOnlyList<KioskPerson>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetKioskPersonRequest(int personID, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/kiosk/", false);
            uri.AppendPath(personID, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API gets the publicly available person details by person id to be used by Kiosk, that is mounted on walls to display various details like Location, research area etc. </summary>
        /// <param name="personID"> Person Id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<KioskPerson>> GetKioskPersonAsync(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetKioskPersonRequest(personID, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(KioskPerson.DeserializeKioskPerson(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((KioskPerson)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API gets the publicly available person details by person id to be used by Kiosk, that is mounted on walls to display various details like Location, research area etc. </summary>
        /// <param name="personID"> Person Id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<KioskPerson> GetKioskPerson(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetKioskPersonRequest(personID, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(KioskPerson.DeserializeKioskPerson(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((KioskPerson)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetListingByMediaRequest(int media, IEnumerable<string> uid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/listing/", false);
            uri.AppendPath(media, true);
            if (uid != null)
            {
                uri.AppendQueryDelimited("uid", uid, ",", true);
            }
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API returns People ordered by last name and first name. If the person has a listing then get those details, otherwise return available details. If a UCAlias is passed, matches those based on Groups with active PersonGroupMemberships. If no matches, returns the default in ArrayOfDefault. If Valid UCID2 Is passed with one valid UCID, returns listings for the person. If Valid UCID Is passed with multiple valid UCIDs. </summary>
        /// <param name="media"> Media Type 1 for Online, 2 for Local and 3 for Both (Default). </param>
        /// <param name="uid"> (go/app key) DEFAULT. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<DirectoryListing>>> GetListingByMediaAsync(int media, IEnumerable<string> uid = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetListingByMediaRequest(media, uid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<DirectoryListing> value = new List<DirectoryListing>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(DirectoryListing.DeserializeDirectoryListing(item));
                        }
                        return Response.FromValue<IReadOnlyList<DirectoryListing>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API returns People ordered by last name and first name. If the person has a listing then get those details, otherwise return available details. If a UCAlias is passed, matches those based on Groups with active PersonGroupMemberships. If no matches, returns the default in ArrayOfDefault. If Valid UCID2 Is passed with one valid UCID, returns listings for the person. If Valid UCID Is passed with multiple valid UCIDs. </summary>
        /// <param name="media"> Media Type 1 for Online, 2 for Local and 3 for Both (Default). </param>
        /// <param name="uid"> (go/app key) DEFAULT. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<DirectoryListing>> GetListingByMedia(int media, IEnumerable<string> uid = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetListingByMediaRequest(media, uid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<DirectoryListing> value = new List<DirectoryListing>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(DirectoryListing.DeserializeDirectoryListing(item));
                        }
                        return Response.FromValue<IReadOnlyList<DirectoryListing>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetListingPrivateByMediaRequest(int media, IEnumerable<string> uid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/listing/private/", false);
            uri.AppendPath(media, true);
            if (uid != null)
            {
                uri.AppendQueryDelimited("uid", uid, ",", true);
            }
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API returns People ordered by last name and first name. If the person has a listing then get those details, otherwise return available details. If a UCAlias is passed, matches those based on Groups with active PersonGroupMemberships. If no matches, returns the default in ArrayOfDefault. If Valid UCID2 Is passed with one valid UCID, returns listings for the person. If Valid UCID Is passed with multiple valid UCIDs. </summary>
        /// <param name="media"> Media Type 1 for Online, 2 for Local and 3 for Both (Default). </param>
        /// <param name="uid"> (go/app key) DEFAULT. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<DirectoryListingPrivate>>> GetListingPrivateByMediaAsync(int media, IEnumerable<string> uid = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetListingPrivateByMediaRequest(media, uid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<DirectoryListingPrivate> value = new List<DirectoryListingPrivate>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(DirectoryListingPrivate.DeserializeDirectoryListingPrivate(item));
                        }
                        return Response.FromValue<IReadOnlyList<DirectoryListingPrivate>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API returns People ordered by last name and first name. If the person has a listing then get those details, otherwise return available details. If a UCAlias is passed, matches those based on Groups with active PersonGroupMemberships. If no matches, returns the default in ArrayOfDefault. If Valid UCID2 Is passed with one valid UCID, returns listings for the person. If Valid UCID Is passed with multiple valid UCIDs. </summary>
        /// <param name="media"> Media Type 1 for Online, 2 for Local and 3 for Both (Default). </param>
        /// <param name="uid"> (go/app key) DEFAULT. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<DirectoryListingPrivate>> GetListingPrivateByMedia(int media, IEnumerable<string> uid = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetListingPrivateByMediaRequest(media, uid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<DirectoryListingPrivate> value = new List<DirectoryListingPrivate>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(DirectoryListingPrivate.DeserializeDirectoryListingPrivate(item));
                        }
                        return Response.FromValue<IReadOnlyList<DirectoryListingPrivate>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListDirectoryPersonMediaRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/media", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API returns people, who are in a specific directory group, and include an image property, along with a few additional properties, if they have an image. </summary>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<DirectoryPersonMedia>>> ListDirectoryPersonMediaAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListDirectoryPersonMediaRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<DirectoryPersonMedia> value = new List<DirectoryPersonMedia>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(DirectoryPersonMedia.DeserializeDirectoryPersonMedia(item));
                        }
                        return Response.FromValue<IReadOnlyList<DirectoryPersonMedia>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API returns people, who are in a specific directory group, and include an image property, along with a few additional properties, if they have an image. </summary>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<DirectoryPersonMedia>> ListDirectoryPersonMedia(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListDirectoryPersonMediaRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<DirectoryPersonMedia> value = new List<DirectoryPersonMedia>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(DirectoryPersonMedia.DeserializeDirectoryPersonMedia(item));
                        }
                        return Response.FromValue<IReadOnlyList<DirectoryPersonMedia>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListByOperationalAreaRequest(string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/opareas", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API returns directory listings of people grouped by operational areas. People can be members of multiple operational areas and thus appear in more than one grouping. The first listing is of people with operational areas, sorted alphabetically by operational area, then within each operational area sorted by person last name and first name. The last grouping is of people who do not have an operational area assigned, and is sorted by last name and first name. People with manage or default manage roles of a group are placed above the regular members. </summary>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<OperationalAreaListing>>> ListByOperationalAreaAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListByOperationalAreaRequest(apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<OperationalAreaListing> value = new List<OperationalAreaListing>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(OperationalAreaListing.DeserializeOperationalAreaListing(item));
                        }
                        return Response.FromValue<IReadOnlyList<OperationalAreaListing>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API returns directory listings of people grouped by operational areas. People can be members of multiple operational areas and thus appear in more than one grouping. The first listing is of people with operational areas, sorted alphabetically by operational area, then within each operational area sorted by person last name and first name. The last grouping is of people who do not have an operational area assigned, and is sorted by last name and first name. People with manage or default manage roles of a group are placed above the regular members. </summary>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<OperationalAreaListing>> ListByOperationalArea(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListByOperationalAreaRequest(apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<OperationalAreaListing> value = new List<OperationalAreaListing>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(OperationalAreaListing.DeserializeOperationalAreaListing(item));
                        }
                        return Response.FromValue<IReadOnlyList<OperationalAreaListing>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetFullDetailByPersonIdRequest(int personID, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/", false);
            uri.AppendPath(personID, true);
            uri.AppendPath("/full", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API finds full directory details of a person, for a corresponding directory person id, which will overrride the data with corresponding person listing details like phones, customfields, accepting date to hire etc. </summary>
        /// <param name="personID"> DirectoryPerson Id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<DirectoryPersonFullDetail>> GetFullDetailByPersonIdAsync(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetFullDetailByPersonIdRequest(personID, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(DirectoryPersonFullDetail.DeserializeDirectoryPersonFullDetail(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((DirectoryPersonFullDetail)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API finds full directory details of a person, for a corresponding directory person id, which will overrride the data with corresponding person listing details like phones, customfields, accepting date to hire etc. </summary>
        /// <param name="personID"> DirectoryPerson Id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<DirectoryPersonFullDetail> GetFullDetailByPersonId(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetFullDetailByPersonIdRequest(personID, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(DirectoryPersonFullDetail.DeserializeDirectoryPersonFullDetail(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((DirectoryPersonFullDetail)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetFullDetailByNetIDRequest(string netid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/netid/", false);
            uri.AppendPath(netid, true);
            uri.AppendPath("/full", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API finds the full directory details of a person, based on netid, which will overrride the data with corresponding person listing details like phones, customfields, accepting date to hire etc. </summary>
        /// <param name="netid"> Directory Person NetId, passed as url parameter in the GET URI. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public async Task<Response<DirectoryPersonFullDetail>> GetFullDetailByNetIDAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (netid == null)
            {
                throw new ArgumentNullException(nameof(netid));
            }

            using var message = CreateGetFullDetailByNetIDRequest(netid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(DirectoryPersonFullDetail.DeserializeDirectoryPersonFullDetail(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((DirectoryPersonFullDetail)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API finds the full directory details of a person, based on netid, which will overrride the data with corresponding person listing details like phones, customfields, accepting date to hire etc. </summary>
        /// <param name="netid"> Directory Person NetId, passed as url parameter in the GET URI. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public Response<DirectoryPersonFullDetail> GetFullDetailByNetID(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (netid == null)
            {
                throw new ArgumentNullException(nameof(netid));
            }

            using var message = CreateGetFullDetailByNetIDRequest(netid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(DirectoryPersonFullDetail.DeserializeDirectoryPersonFullDetail(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((DirectoryPersonFullDetail)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetPrivateDetailByPersonIdRequest(int personID, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/", false);
            uri.AppendPath(personID, true);
            uri.AppendPath("/private", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API finds the private directory details of a person, for a corresponding directory person id, and returns directory person details, with privacy based on the authenticated token. </summary>
        /// <param name="personID"> The person id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<DirectoryPersonPrivate>> GetPrivateDetailByPersonIdAsync(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetPrivateDetailByPersonIdRequest(personID, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(DirectoryPersonPrivate.DeserializeDirectoryPersonPrivate(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((DirectoryPersonPrivate)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API finds the private directory details of a person, for a corresponding directory person id, and returns directory person details, with privacy based on the authenticated token. </summary>
        /// <param name="personID"> The person id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<DirectoryPersonPrivate> GetPrivateDetailByPersonId(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetPrivateDetailByPersonIdRequest(personID, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(DirectoryPersonPrivate.DeserializeDirectoryPersonPrivate(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((DirectoryPersonPrivate)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetPrivateDetailByNetIDRequest(string netid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/netid/", false);
            uri.AppendPath(netid, true);
            uri.AppendPath("/private", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API finds the private directory details of a person, for a corresponding netid, which will overrride the data with corresponding person listing details like phones, customfields, accepting date to hire etc. </summary>
        /// <param name="netid"> Directory Person NetId, passed as url parameter in the GET URI. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public async Task<Response<DirectoryPersonPrivate>> GetPrivateDetailByNetIDAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (netid == null)
            {
                throw new ArgumentNullException(nameof(netid));
            }

            using var message = CreateGetPrivateDetailByNetIDRequest(netid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(DirectoryPersonPrivate.DeserializeDirectoryPersonPrivate(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((DirectoryPersonPrivate)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API finds the private directory details of a person, for a corresponding netid, which will overrride the data with corresponding person listing details like phones, customfields, accepting date to hire etc. </summary>
        /// <param name="netid"> Directory Person NetId, passed as url parameter in the GET URI. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public Response<DirectoryPersonPrivate> GetPrivateDetailByNetID(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (netid == null)
            {
                throw new ArgumentNullException(nameof(netid));
            }

            using var message = CreateGetPrivateDetailByNetIDRequest(netid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(DirectoryPersonPrivate.DeserializeDirectoryPersonPrivate(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((DirectoryPersonPrivate)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListWordpressPersonByResearchAreaRequest(int researchAreaID, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/wordpress/researcharea/", false);
            uri.AppendPath(researchAreaID, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API returns Wordpress people, associated with a research area id. </summary>
        /// <param name="researchAreaID"> Research Area Id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<WordpressPerson>>> ListWordpressPersonByResearchAreaAsync(int researchAreaID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListWordpressPersonByResearchAreaRequest(researchAreaID, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<WordpressPerson> value = new List<WordpressPerson>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(WordpressPerson.DeserializeWordpressPerson(item));
                        }
                        return Response.FromValue<IReadOnlyList<WordpressPerson>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API returns Wordpress people, associated with a research area id. </summary>
        /// <param name="researchAreaID"> Research Area Id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<WordpressPerson>> ListWordpressPersonByResearchArea(int researchAreaID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListWordpressPersonByResearchAreaRequest(researchAreaID, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<WordpressPerson> value = new List<WordpressPerson>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(WordpressPerson.DeserializeWordpressPerson(item));
                        }
                        return Response.FromValue<IReadOnlyList<WordpressPerson>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetWebGroupByNetIDRequest(string netid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/", false);
            uri.AppendPath(netid, true);
            uri.AppendPath("/webgroups", false);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API returns Web groups of a given person, based on netid with information about admin groups and manager groups as well. </summary>
        /// <param name="netid"> Netid of the person. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public async Task<Response<IReadOnlyList<WebGroup>>> GetWebGroupByNetIDAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (netid == null)
            {
                throw new ArgumentNullException(nameof(netid));
            }

            using var message = CreateGetWebGroupByNetIDRequest(netid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<WebGroup> value = new List<WebGroup>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(WebGroup.DeserializeWebGroup(item));
                        }
                        return Response.FromValue<IReadOnlyList<WebGroup>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API returns Web groups of a given person, based on netid with information about admin groups and manager groups as well. </summary>
        /// <param name="netid"> Netid of the person. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public Response<IReadOnlyList<WebGroup>> GetWebGroupByNetID(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (netid == null)
            {
                throw new ArgumentNullException(nameof(netid));
            }

            using var message = CreateGetWebGroupByNetIDRequest(netid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<WebGroup> value = new List<WebGroup>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(WebGroup.DeserializeWebGroup(item));
                        }
                        return Response.FromValue<IReadOnlyList<WebGroup>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListWordpressPersonBySingleWebGroupRequest(int webGroupID, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/wordpress/webgroup/", false);
            uri.AppendPath(webGroupID, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API returns Wordpress people, based on web group id. </summary>
        /// <param name="webGroupID"> Web Group Id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<WordpressPerson>>> ListWordpressPersonBySingleWebGroupAsync(int webGroupID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListWordpressPersonBySingleWebGroupRequest(webGroupID, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<WordpressPerson> value = new List<WordpressPerson>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(WordpressPerson.DeserializeWordpressPerson(item));
                        }
                        return Response.FromValue<IReadOnlyList<WordpressPerson>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API returns Wordpress people, based on web group id. </summary>
        /// <param name="webGroupID"> Web Group Id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<WordpressPerson>> ListWordpressPersonBySingleWebGroup(int webGroupID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListWordpressPersonBySingleWebGroupRequest(webGroupID, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<WordpressPerson> value = new List<WordpressPerson>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(WordpressPerson.DeserializeWordpressPerson(item));
                        }
                        return Response.FromValue<IReadOnlyList<WordpressPerson>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateListWordpressPersonByWebGroupRequest(IEnumerable<int> groups, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/wordpress/webgroups", false);
            if (groups != null)
            {
                uri.AppendQueryDelimited("groups", groups, ",", true);
            }
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API returns Wordpress people, part of a given comma seperated web groups, used to display faculty lists on the websites. </summary>
        /// <param name="groups"> Web group ids. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<IReadOnlyList<WordpressPerson>>> ListWordpressPersonByWebGroupAsync(IEnumerable<int> groups = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListWordpressPersonByWebGroupRequest(groups, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        List<WordpressPerson> value = new List<WordpressPerson>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(WordpressPerson.DeserializeWordpressPerson(item));
                        }
                        return Response.FromValue<IReadOnlyList<WordpressPerson>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API returns Wordpress people, part of a given comma seperated web groups, used to display faculty lists on the websites. </summary>
        /// <param name="groups"> Web group ids. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<IReadOnlyList<WordpressPerson>> ListWordpressPersonByWebGroup(IEnumerable<int> groups = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateListWordpressPersonByWebGroupRequest(groups, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        List<WordpressPerson> value = new List<WordpressPerson>();
                        foreach (var item in document.RootElement.EnumerateArray())
                        {
                            value.Add(WordpressPerson.DeserializeWordpressPerson(item));
                        }
                        return Response.FromValue<IReadOnlyList<WordpressPerson>>(value, message.Response);
                    }
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetWordpressPersonByPersonIdRequest(int personID, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/wordpress/", false);
            uri.AppendPath(personID, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API returns Wordpress people, based on person id. </summary>
        /// <param name="personID"> Person Id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public async Task<Response<WordpressPerson>> GetWordpressPersonByPersonIdAsync(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetWordpressPersonByPersonIdRequest(personID, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(WordpressPerson.DeserializeWordpressPerson(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((WordpressPerson)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API returns Wordpress people, based on person id. </summary>
        /// <param name="personID"> Person Id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public Response<WordpressPerson> GetWordpressPersonByPersonId(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var message = CreateGetWordpressPersonByPersonIdRequest(personID, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(WordpressPerson.DeserializeWordpressPerson(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((WordpressPerson)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        internal HttpMessage CreateGetWordpressPersonByNetIDRequest(string netid, string apiVersion)
        {
            var message = _pipeline.CreateMessage();
            var request = message.Request;
            request.Method = RequestMethod.Get;
            var uri = new RawRequestUriBuilder();
            uri.Reset(_endpoint);
            uri.AppendPath("/person/wordpress/netid/", false);
            uri.AppendPath(netid, true);
            request.Uri = uri;
            if (apiVersion != null)
            {
                request.Headers.Add("api-version", apiVersion);
            }
            request.Headers.Add("Accept", "application/json");
            return message;
        }

        /// <summary> This API returns Wordpress people, based on netid. </summary>
        /// <param name="netid"> Netid of the person. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public async Task<Response<WordpressPerson>> GetWordpressPersonByNetIDAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (netid == null)
            {
                throw new ArgumentNullException(nameof(netid));
            }

            using var message = CreateGetWordpressPersonByNetIDRequest(netid, apiVersion);
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = await JsonDocument.ParseAsync(message.Response.ContentStream, default, cancellationToken).ConfigureAwait(false);
                        return Response.FromValue(WordpressPerson.DeserializeWordpressPerson(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((WordpressPerson)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }

        /// <summary> This API returns Wordpress people, based on netid. </summary>
        /// <param name="netid"> Netid of the person. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public Response<WordpressPerson> GetWordpressPersonByNetID(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            if (netid == null)
            {
                throw new ArgumentNullException(nameof(netid));
            }

            using var message = CreateGetWordpressPersonByNetIDRequest(netid, apiVersion);
            _pipeline.Send(message, cancellationToken);
            switch (message.Response.Status)
            {
                case 200:
                    {
                        using var document = JsonDocument.Parse(message.Response.ContentStream);
                        return Response.FromValue(WordpressPerson.DeserializeWordpressPerson(document.RootElement), message.Response);
                    }
                case 404:
                    return Response.FromValue((WordpressPerson)null, message.Response);
                default:
                    throw new RequestFailedException(message.Response);
            }
        }
    }
}
