#nullable disable

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Directory.Client
{
    /// <summary>
    /// Public entry point for person operations. Each method opens a diagnostic scope, forwards to
    /// PersonRestClient, and marks the scope failed on any exception before rethrowing. Methods
    /// come in async and sync pairs that share a scope name.
    /// </summary>
    public class PersonClient
    {
        /// <summary>
        /// Shared by every operation to create its tracing scope. It is also passed to the REST
        /// client, so both layers report through one diagnostics source.
        /// </summary>
        private readonly ClientDiagnostics _clientDiagnostics;
        /// <summary>
        /// Holds the policies, including authorization, that every request from this client goes
        /// through. It is kept so the REST client and this wrapper use the same pipeline.
        /// </summary>
        private readonly HttpPipeline _pipeline;
        /// <summary>
        /// All HTTP work is delegated to this member. The methods of this class add only tracing
        /// and error marking around it.
        /// </summary>
        internal PersonRestClient RestClient { get; }

        /// <summary> Initializes a new instance of PersonClient for mocking. </summary>
        protected PersonClient()
        {
        }

        /// <summary> Initializes a new instance of PersonClient. </summary>
        /// <param name="credential"> The key credential to copy. </param>
        /// <param name="endpoint"> Service host. </param>
        /// <param name="options"> The options for configuring the client. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="credential"/> is null. </exception>
        public PersonClient(AzureKeyCredential credential, Uri endpoint = null, GarrolixDirectoryApiClientOptions options = null)
        {
            // The credential is the only required argument. Endpoint and options fall back to
            // defaults below, but without a key the authorization policy could not be built.
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            endpoint ??= new Uri("/Directory");
            // When no options are given, the client pins service version V2_0 rather than taking a
            // default chosen elsewhere.
            options ??= new GarrolixDirectoryApiClientOptions(GarrolixDirectoryApiClientOptions.ServiceVersion.V2_0);

            // Diagnostics are built from the same options object as the pipeline below. Tracing
            // and transport settings therefore always come from one configuration.
            _clientDiagnostics = new ClientDiagnostics(options);
            // The credential policy is added as a per-call policy, so every request, retries
            // included, carries the key in the "Authorization" header. Changing the header name
            // here changes which header the service receives, and nothing else in this class sets
            // it.
            _pipeline = HttpPipelineBuilder.Build(options, new HttpPipelinePolicy[] { new AzureKeyCredentialPolicy(credential, "Authorization") });
            RestClient = new PersonRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of PersonClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> Service host. </param>
        internal PersonClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // Unlike the public constructor, this one applies no defaults. Endpoint may stay null,
            // and the caller is responsible for supplying a pipeline that already holds any needed
            // authorization policy.
            RestClient = new PersonRestClient(clientDiagnostics, pipeline, endpoint);
            // These fields must be assigned from the same instances handed to the REST client.
            // Otherwise tracing here and in the REST layer would report through different sources.
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

        /// <summary> This API gets the resume/cv of the person, by netid. </summary>
        /// <param name="netid"> resume / cv url parameter - NetId of the person. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public virtual async Task<Response<CV>> GetCVAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            // The scope name must stay identical to the one in the synchronous GetCV. Both paths
            // are traced under one operation name, so renaming only one splits the telemetry for
            // the same call.
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetCV");
            // The scope must be started before the request is sent, so the traced duration covers
            // the whole REST call, including pipeline retries.
            scope.Start();
            try
            {
                // ConfigureAwait(false) avoids resuming on the caller's synchronization context.
                // Without it, a caller that blocks on this task from a UI or legacy request
                // context can deadlock.
                return await RestClient.GetCVAsync(netid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // Failed records the exception on the scope before it is rethrown. The scope is
                // then disposed by the using statement, so the trace ends as failed rather than as
                // a normal completion.
                scope.Failed(e);
                // A bare throw keeps the original stack trace and exception type. Callers and
                // retry logic see the same exception the REST layer raised, not a wrapped one.
                throw;
            }
        }

        /// <summary> This API gets the resume/cv of the person, by netid. </summary>
        /// <param name="netid"> resume / cv url parameter - NetId of the person. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public virtual Response<CV> GetCV(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetCV");
            scope.Start();
            try
            {
                // The synchronous path blocks the calling thread for the whole request. It shares
                // the scope name with GetCVAsync so both appear as one operation.
                return RestClient.GetCV(netid, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API adds the resume / cv for a given person, based on netid. </summary>
        /// <param name="netid"> AddCVurl parameter NetId of the person. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="body"> The body of the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public virtual async Task<Response<CV>> AddCVAsync(string netid, string apiVersion = null, CVCreate body = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.AddCV");
            scope.Start();
            try
            {
                // The body may be null. It is passed through unchanged, and how a missing body is
                // sent is left to the REST client.
                return await RestClient.AddCVAsync(netid, apiVersion, body, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API adds the resume / cv for a given person, based on netid. </summary>
        /// <param name="netid"> AddCVurl parameter NetId of the person. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="body"> The body of the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public virtual Response<CV> AddCV(string netid, string apiVersion = null, CVCreate body = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.AddCV");
            scope.Start();
            try
            {
                return RestClient.AddCV(netid, apiVersion, body, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API deletes a resume / cv, by netid. </summary>
        /// <param name="netid"> CV delete parameter - NetId of the user. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public virtual async Task<Response> DeleteCVAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.DeleteCV");
            scope.Start();
            try
            {
                // The response carries no model, only the raw status. Callers check success
                // through the returned Response.
                return await RestClient.DeleteCVAsync(netid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API deletes a resume / cv, by netid. </summary>
        /// <param name="netid"> CV delete parameter - NetId of the user. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public virtual Response DeleteCV(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.DeleteCV");
            scope.Start();
            try
            {
                return RestClient.DeleteCV(netid, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns people, who are part of a specific Groups Web, Admin user/s for those users. </summary>
        /// <param name="groupId"> Comma seperated list of Group Alias Ids, which are compared with Directory Memberships Group Alias Id to check if Active. Limited to 5 Group Aliases per call. Example: 76,16,139,473 . </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<IReadOnlyList<JobMarketPerson>>> ListJobMarketPersonByGroupAsync(int groupId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.ListJobMarketPersonByGroup");
            scope.Start();
            try
            {
                // groupId is a single int here. Any list semantics described for the parameter are
                // not expressed in this signature.
                return await RestClient.ListJobMarketPersonByGroupAsync(groupId, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns people, who are part of a specific Groups Web, Admin user/s for those users. </summary>
        /// <param name="groupId"> Comma seperated list of Group Alias Ids, which are compared with Directory Memberships Group Alias Id to check if Active. Limited to 5 Group Aliases per call. Example: 76,16,139,473 . </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<JobMarketPerson>> ListJobMarketPersonByGroup(int groupId, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.ListJobMarketPersonByGroup");
            scope.Start();
            try
            {
                return RestClient.ListJobMarketPersonByGroup(groupId, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API gets the publicly available person details to be used by Kiosk, that is mounted on walls to display various details like Location, research area etc. </summary>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<IReadOnlyList<KioskPerson>>> ListKioskPersonAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.ListKioskPerson");
            scope.Start();
            try
            {
                // The request takes no filter. The full kiosk list is returned in one response
                // with no paging in this method.
                return await RestClient.ListKioskPersonAsync(apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API gets the publicly available person details to be used by Kiosk, that is mounted on walls to display various details like Location, research area etc. </summary>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<KioskPerson>> ListKioskPerson(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.ListKioskPerson");
            scope.Start();
            try
            {
                return RestClient.ListKioskPerson(apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API gets the publicly available person details by person id to be used by Kiosk, that is mounted on walls to display various details like Location, research area etc. </summary>
        /// <param name="personID"> Person Id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<KioskPerson>> GetKioskPersonAsync(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetKioskPerson");
            scope.Start();
            try
            {
                // Looks up a single kiosk entry by id, and the scope is kept separate from
                // ListKioskPerson.
                return await RestClient.GetKioskPersonAsync(personID, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API gets the publicly available person details by person id to be used by Kiosk, that is mounted on walls to display various details like Location, research area etc. </summary>
        /// <param name="personID"> Person Id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<KioskPerson> GetKioskPerson(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetKioskPerson");
            scope.Start();
            try
            {
                return RestClient.GetKioskPerson(personID, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns People ordered by last name and first name. If the person has a listing then get those details, otherwise return available details. If a UCAlias is passed, matches those based on Groups with active PersonGroupMemberships. If no matches, returns the default in ArrayOfDefault. If Valid UCID2 Is passed with one valid UCID, returns listings for the person. If Valid UCID Is passed with multiple valid UCIDs. </summary>
        /// <param name="media"> Media Type 1 for Online, 2 for Local and 3 for Both (Default). </param>
        /// <param name="uid"> (go/app key) DEFAULT. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<IReadOnlyList<DirectoryListing>>> GetListingByMediaAsync(int media, IEnumerable<string> uid = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetListingByMedia");
            scope.Start();
            try
            {
                // uid is optional, and null is passed through unchanged. How an absent or empty
                // sequence becomes a query value is decided by the REST client.
                return await RestClient.GetListingByMediaAsync(media, uid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns People ordered by last name and first name. If the person has a listing then get those details, otherwise return available details. If a UCAlias is passed, matches those based on Groups with active PersonGroupMemberships. If no matches, returns the default in ArrayOfDefault. If Valid UCID2 Is passed with one valid UCID, returns listings for the person. If Valid UCID Is passed with multiple valid UCIDs. </summary>
        /// <param name="media"> Media Type 1 for Online, 2 for Local and 3 for Both (Default). </param>
        /// <param name="uid"> (go/app key) DEFAULT. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<DirectoryListing>> GetListingByMedia(int media, IEnumerable<string> uid = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetListingByMedia");
            scope.Start();
            try
            {
                return RestClient.GetListingByMedia(media, uid, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns People ordered by last name and first name. If the person has a listing then get those details, otherwise return available details. If a UCAlias is passed, matches those based on Groups with active PersonGroupMemberships. If no matches, returns the default in ArrayOfDefault. If Valid UCID2 Is passed with one valid UCID, returns listings for the person. If Valid UCID Is passed with multiple valid UCIDs. </summary>
        /// <param name="media"> Media Type 1 for Online, 2 for Local and 3 for Both (Default). </param>
        /// <param name="uid"> (go/app key) DEFAULT. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<IReadOnlyList<DirectoryListingPrivate>>> GetListingPrivateByMediaAsync(int media, IEnumerable<string> uid = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetListingPrivateByMedia");
            scope.Start();
            try
            {
                // Same inputs as GetListingByMediaAsync, but the result type is
                // DirectoryListingPrivate. It uses its own scope name, so traces of the two calls
                // stay separate.
                return await RestClient.GetListingPrivateByMediaAsync(media, uid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns People ordered by last name and first name. If the person has a listing then get those details, otherwise return available details. If a UCAlias is passed, matches those based on Groups with active PersonGroupMemberships. If no matches, returns the default in ArrayOfDefault. If Valid UCID2 Is passed with one valid UCID, returns listings for the person. If Valid UCID Is passed with multiple valid UCIDs. </summary>
        /// <param name="media"> Media Type 1 for Online, 2 for Local and 3 for Both (Default). </param>
        /// <param name="uid"> (go/app key) DEFAULT. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<DirectoryListingPrivate>> GetListingPrivateByMedia(int media, IEnumerable<string> uid = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetListingPrivateByMedia");
            scope.Start();
            try
            {
                return RestClient.GetListingPrivateByMedia(media, uid, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns people, who are in a specific directory group, and include an image property, along with a few additional properties, if they have an image. </summary>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<IReadOnlyList<DirectoryPersonMedia>>> ListDirectoryPersonMediaAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.ListDirectoryPersonMedia");
            scope.Start();
            try
            {
                // The request takes no group argument. Which group is listed is decided by the
                // service.
                return await RestClient.ListDirectoryPersonMediaAsync(apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns people, who are in a specific directory group, and include an image property, along with a few additional properties, if they have an image. </summary>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<DirectoryPersonMedia>> ListDirectoryPersonMedia(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.ListDirectoryPersonMedia");
            scope.Start();
            try
            {
                return RestClient.ListDirectoryPersonMedia(apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns directory listings of people grouped by operational areas. People can be members of multiple operational areas and thus appear in more than one grouping. The first listing is of people with operational areas, sorted alphabetically by operational area, then within each operational area sorted by person last name and first name. The last grouping is of people who do not have an operational area assigned, and is sorted by last name and first name. People with manage or default manage roles of a group are placed above the regular members. </summary>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<IReadOnlyList<OperationalAreaListing>>> ListByOperationalAreaAsync(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.ListByOperationalArea");
            scope.Start();
            try
            {
                // The order of the returned groupings comes from the service. This method does not
                // sort or regroup the list.
                return await RestClient.ListByOperationalAreaAsync(apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns directory listings of people grouped by operational areas. People can be members of multiple operational areas and thus appear in more than one grouping. The first listing is of people with operational areas, sorted alphabetically by operational area, then within each operational area sorted by person last name and first name. The last grouping is of people who do not have an operational area assigned, and is sorted by last name and first name. People with manage or default manage roles of a group are placed above the regular members. </summary>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<OperationalAreaListing>> ListByOperationalArea(string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.ListByOperationalArea");
            scope.Start();
            try
            {
                return RestClient.ListByOperationalArea(apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API finds full directory details of a person, for a corresponding directory person id, which will overrride the data with corresponding person listing details like phones, customfields, accepting date to hire etc. </summary>
        /// <param name="personID"> DirectoryPerson Id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<DirectoryPersonFullDetail>> GetFullDetailByPersonIdAsync(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetFullDetailByPersonId");
            scope.Start();
            try
            {
                // personID is sent as given. No range check is done here, so zero or negative ids
                // reach the service.
                return await RestClient.GetFullDetailByPersonIdAsync(personID, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API finds full directory details of a person, for a corresponding directory person id, which will overrride the data with corresponding person listing details like phones, customfields, accepting date to hire etc. </summary>
        /// <param name="personID"> DirectoryPerson Id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<DirectoryPersonFullDetail> GetFullDetailByPersonId(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetFullDetailByPersonId");
            scope.Start();
            try
            {
                return RestClient.GetFullDetailByPersonId(personID, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API finds the full directory details of a person, based on netid, which will overrride the data with corresponding person listing details like phones, customfields, accepting date to hire etc. </summary>
        /// <param name="netid"> Directory Person NetId, passed as url parameter in the GET URI. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<DirectoryPersonFullDetail>> GetFullDetailByNetIDAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetFullDetailByNetID");
            scope.Start();
            try
            {
                // Unlike the synchronous overload, this method's documentation declares no
                // ArgumentNullException for netid. Any null handling happens in the REST client.
                return await RestClient.GetFullDetailByNetIDAsync(netid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API finds the full directory details of a person, based on netid, which will overrride the data with corresponding person listing details like phones, customfields, accepting date to hire etc. </summary>
        /// <param name="netid"> Directory Person NetId, passed as url parameter in the GET URI. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public virtual Response<DirectoryPersonFullDetail> GetFullDetailByNetID(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetFullDetailByNetID");
            scope.Start();
            try
            {
                return RestClient.GetFullDetailByNetID(netid, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API finds the private directory details of a person, for a corresponding directory person id, and returns directory person details, with privacy based on the authenticated token. </summary>
        /// <param name="personID"> The person id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<DirectoryPersonPrivate>> GetPrivateDetailByPersonIdAsync(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetPrivateDetailByPersonId");
            scope.Start();
            try
            {
                // The returned detail depends on the key this client was built with, since the
                // pipeline attaches it to the request.
                return await RestClient.GetPrivateDetailByPersonIdAsync(personID, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API finds the private directory details of a person, for a corresponding directory person id, and returns directory person details, with privacy based on the authenticated token. </summary>
        /// <param name="personID"> The person id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<DirectoryPersonPrivate> GetPrivateDetailByPersonId(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetPrivateDetailByPersonId");
            scope.Start();
            try
            {
                return RestClient.GetPrivateDetailByPersonId(personID, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API finds the private directory details of a person, for a corresponding netid, which will overrride the data with corresponding person listing details like phones, customfields, accepting date to hire etc. </summary>
        /// <param name="netid"> Directory Person NetId, passed as url parameter in the GET URI. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public virtual async Task<Response<DirectoryPersonPrivate>> GetPrivateDetailByNetIDAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetPrivateDetailByNetID");
            scope.Start();
            try
            {
                // The scope name must match GetPrivateDetailByNetID so the async and sync calls
                // are traced as one operation.
                return await RestClient.GetPrivateDetailByNetIDAsync(netid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API finds the private directory details of a person, for a corresponding netid, which will overrride the data with corresponding person listing details like phones, customfields, accepting date to hire etc. </summary>
        /// <param name="netid"> Directory Person NetId, passed as url parameter in the GET URI. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public virtual Response<DirectoryPersonPrivate> GetPrivateDetailByNetID(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetPrivateDetailByNetID");
            scope.Start();
            try
            {
                return RestClient.GetPrivateDetailByNetID(netid, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns Wordpress people, associated with a research area id. </summary>
        /// <param name="researchAreaID"> Research Area Id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<IReadOnlyList<WordpressPerson>>> ListWordpressPersonByResearchAreaAsync(int researchAreaID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.ListWordpressPersonByResearchArea");
            scope.Start();
            try
            {
                // researchAreaID is sent as given, with no local validation.
                return await RestClient.ListWordpressPersonByResearchAreaAsync(researchAreaID, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns Wordpress people, associated with a research area id. </summary>
        /// <param name="researchAreaID"> Research Area Id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<WordpressPerson>> ListWordpressPersonByResearchArea(int researchAreaID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.ListWordpressPersonByResearchArea");
            scope.Start();
            try
            {
                return RestClient.ListWordpressPersonByResearchArea(researchAreaID, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns Web groups of a given person, based on netid with information about admin groups and manager groups as well. </summary>
        /// <param name="netid"> Netid of the person. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public virtual async Task<Response<IReadOnlyList<WebGroup>>> GetWebGroupByNetIDAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetWebGroupByNetID");
            scope.Start();
            try
            {
                // Each returned WebGroup is taken as the service sends it. This method does not
                // filter admin or manager groups.
                return await RestClient.GetWebGroupByNetIDAsync(netid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns Web groups of a given person, based on netid with information about admin groups and manager groups as well. </summary>
        /// <param name="netid"> Netid of the person. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public virtual Response<IReadOnlyList<WebGroup>> GetWebGroupByNetID(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetWebGroupByNetID");
            scope.Start();
            try
            {
                return RestClient.GetWebGroupByNetID(netid, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns Wordpress people, based on web group id. </summary>
        /// <param name="webGroupID"> Web Group Id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<IReadOnlyList<WordpressPerson>>> ListWordpressPersonBySingleWebGroupAsync(int webGroupID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.ListWordpressPersonBySingleWebGroup");
            scope.Start();
            try
            {
                // Only a single web group id is taken here. Use ListWordpressPersonByWebGroupAsync
                // for several groups.
                return await RestClient.ListWordpressPersonBySingleWebGroupAsync(webGroupID, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns Wordpress people, based on web group id. </summary>
        /// <param name="webGroupID"> Web Group Id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<WordpressPerson>> ListWordpressPersonBySingleWebGroup(int webGroupID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.ListWordpressPersonBySingleWebGroup");
            scope.Start();
            try
            {
                return RestClient.ListWordpressPersonBySingleWebGroup(webGroupID, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns Wordpress people, part of a given comma seperated web groups, used to display faculty lists on the websites. </summary>
        /// <param name="groups"> Web group ids. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<IReadOnlyList<WordpressPerson>>> ListWordpressPersonByWebGroupAsync(IEnumerable<int> groups = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.ListWordpressPersonByWebGroup");
            scope.Start();
            try
            {
                // groups is optional. Null is forwarded unchanged, and serializing the ids into
                // the request is done by the REST client.
                return await RestClient.ListWordpressPersonByWebGroupAsync(groups, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns Wordpress people, part of a given comma seperated web groups, used to display faculty lists on the websites. </summary>
        /// <param name="groups"> Web group ids. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<IReadOnlyList<WordpressPerson>> ListWordpressPersonByWebGroup(IEnumerable<int> groups = null, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.ListWordpressPersonByWebGroup");
            scope.Start();
            try
            {
                return RestClient.ListWordpressPersonByWebGroup(groups, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns Wordpress people, based on person id. </summary>
        /// <param name="personID"> Person Id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual async Task<Response<WordpressPerson>> GetWordpressPersonByPersonIdAsync(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetWordpressPersonByPersonId");
            scope.Start();
            try
            {
                // The result is a single WordpressPerson, not a list, unlike the group and
                // research area lookups.
                return await RestClient.GetWordpressPersonByPersonIdAsync(personID, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns Wordpress people, based on person id. </summary>
        /// <param name="personID"> Person Id. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        public virtual Response<WordpressPerson> GetWordpressPersonByPersonId(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetWordpressPersonByPersonId");
            scope.Start();
            try
            {
                return RestClient.GetWordpressPersonByPersonId(personID, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns Wordpress people, based on netid. </summary>
        /// <param name="netid"> Netid of the person. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public virtual async Task<Response<WordpressPerson>> GetWordpressPersonByNetIDAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetWordpressPersonByNetID");
            scope.Start();
            try
            {
                // netid is forwarded unchanged. The scope name matches the synchronous
                // GetWordpressPersonByNetID.
                return await RestClient.GetWordpressPersonByNetIDAsync(netid, apiVersion, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }

        /// <summary> This API returns Wordpress people, based on netid. </summary>
        /// <param name="netid"> Netid of the person. </param>
        /// <param name="apiVersion"> The apiVersion used when making the request. </param>
        /// <param name="cancellationToken"> The cancellation token to use. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="netid"/> is null. </exception>
        public virtual Response<WordpressPerson> GetWordpressPersonByNetID(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
        {
            using var scope = _clientDiagnostics.CreateScope("PersonClient.GetWordpressPersonByNetID");
            scope.Start();
            try
            {
                return RestClient.GetWordpressPersonByNetID(netid, apiVersion, cancellationToken);
            }
            catch (Exception e)
            {
                scope.Failed(e);
                throw;
            }
        }
    }
}
