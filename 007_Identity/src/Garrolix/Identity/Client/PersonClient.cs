using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Azure;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Identity.Client
{
	/// <summary>
	/// API to query the GARROLIX Identity service.
	/// </summary>
    public class PersonClient
    {
		readonly ClientDiagnostics _clientDiagnostics;
		readonly HttpPipeline _pipeline;
		/// <summary>
		/// The<see cref = "PersonRestClient" /> used to send
		/// requests and parse responses related to `Person`.
		/// </summary>
		internal PersonRestClient RestClient { get; }

		/// <summary>
		/// Protected constructor to allow mocking.
		/// </summary>
		protected PersonClient()
        {
        }

        /// <summary>
        /// <para>Initializes a new instance of the <see cref = "PersonClient" /> class.</para>
        /// </summary>
        /// <param name = "credential">The key credential to copy.</param>
        /// <param name = "endpoint">Supported GARROLIX Identity endpoints (protocol and hostname, for
        /// example: https://api.identity.example/identity). Replace this with a
        /// supported GARROLIX Identity endpoint.</param>
        /// <param name = "options">Options.</param>
        /// <exception cref = "ArgumentNullException"><paramref name = "credential"/> is null.</exception>
        public PersonClient(AzureKeyCredential credential, Uri endpoint = default, GarrolixIdentityClientOptions options = default)
        {
            // This is checked first so that a null credential fails at construction. Without it
            // the failure would only show on the first request sent through the pipeline.
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            // A null endpoint falls back to the default host, so callers may leave it out. An
            // endpoint passed in is used as given, with no check of its path or scheme.
            endpoint ??= new Uri("https://api.identity.example/identity");
            // When no options are given, the client is pinned to service version V1_0. Options
            // also feed ClientDiagnostics and the pipeline below, so both see the same settings.
            options ??= new GarrolixIdentityClientOptions(GarrolixIdentityClientOptions.ServiceVersion.V1_0);

            _clientDiagnostics = new ClientDiagnostics(options);
            // The key goes into the Authorization header as it stands, with no scheme prefix. The
            // same pipeline is shared by every call made through RestClient, so the header is
            // attached to each request.
            _pipeline = HttpPipelineBuilder.Build(options, new AzureKeyCredentialPolicy(credential, "Authorization"));
            RestClient = new PersonRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary>
        /// <para>Initializes a new instance of the <see cref = "PersonClient" /> class.</para>
        /// </summary>
        /// <param name = "credential">The Azure Active Directory (AAD) credential to copy.</param>
        /// <param name = "endpoint">Supported GARROLIX Identity endpoints (protocol and hostname, for
        /// example: https://api.identity.example/identity). Replace this with a
        /// supported GARROLIX Identity endpoint.</param>
        /// <param name = "options">Options.</param>
        /// <exception cref = "ArgumentNullException"><paramref name = "credential"/> is null.</exception>
        public PersonClient(TokenCredential credential, Uri endpoint = default, GarrolixIdentityClientOptions options = default)
        {
            // This is checked first so that a null credential fails at construction rather than
            // when the bearer policy first asks for a token.
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }
            // A null endpoint falls back to the default host, the same as in the key-credential
            // constructor.
            endpoint ??= new Uri("https://api.identity.example/identity");
            // When no options are given, the client is pinned to service version V1_0, the same as
            // in the key-credential constructor.
            options ??= new GarrolixIdentityClientOptions(GarrolixIdentityClientOptions.ServiceVersion.V1_0);

            _clientDiagnostics = new ClientDiagnostics(options);
            // The token is requested with an empty scope list. Any scope the service needs must be
            // supplied some other way before tokens are accepted.
            _pipeline = HttpPipelineBuilder.Build(options, new BearerTokenAuthenticationPolicy(credential, new string[0]));
            RestClient = new PersonRestClient(_clientDiagnostics, _pipeline, endpoint);
        }

        /// <summary> Initializes a new instance of PersonClient for mocking. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> Supported GARROLIX Identity endpoints (protocol and hostname, for
        /// example: https://api.identity.example/identity). Replace this with a
        /// supported GARROLIX Identity endpoint.</param>
        internal PersonClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            // Unlike the public constructors, this one applies no default endpoint or options. A
            // null endpoint is handed to PersonRestClient unchanged, and the caller owns the
            // diagnostics and pipeline passed in.
            RestClient = new PersonRestClient(clientDiagnostics, pipeline, endpoint);
            _clientDiagnostics = clientDiagnostics;
            _pipeline = pipeline;
        }

		/// <summary> Gets a NetID by HRE 9-digit personID. </summary>
		/// <param name="personID"> The 9-digit personID value representing the person. </param>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual async Task<Response<string>> GetNetIDAsync(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
		{
			// Every public method follows one pattern: open a named scope, forward the call to
			// RestClient, and mark the scope failed on any exception. The scope name is shared by
			// the waiting and non-waiting forms, so both show up as one operation in traces. The
			// using declaration ends the scope when the method returns, after the awaited call has
			// finished.
			using var scope = _clientDiagnostics.CreateScope("PersonClient.GetNetID");
			scope.Start();
			try
			{
				// ConfigureAwait(false) keeps the continuation off the caller's synchronization
				// context. This lets the task be waited on from a UI or legacy context without
				// deadlocking there.
				return await RestClient.GetNetIDAsync(personID, apiVersion, cancellationToken).ConfigureAwait(false);
			}
			catch (Exception e)
			{
				// Failed records the exception on the scope. The bare throw then rethrows the same
				// exception with its stack trace intact. Exceptions are not wrapped, so callers
				// see whatever RestClient threw, including cancellation.
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> Gets a NetID by HRE 9-digit personID. </summary>
		/// <param name="personID"> The 9-digit personID value representing the person. </param>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual Response<string> GetNetID(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
		{
			// This is the non-waiting form of GetNetIDAsync and uses the same scope name. It
			// blocks on the pipeline for the whole request.
			using var scope = _clientDiagnostics.CreateScope("PersonClient.GetNetID");
			scope.Start();
			try
			{
				return RestClient.GetNetID(personID, apiVersion, cancellationToken);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> Gets the 9-digit personID by NetID. </summary>
		/// <param name="netid"> The NetID of the person. </param>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual async Task<Response<int>> GetPersonIdAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
		{
			// The NetID string is passed through unchanged. A null or empty value is not checked
			// here and reaches RestClient as given.
			using var scope = _clientDiagnostics.CreateScope("PersonClient.GetPersonId");
			scope.Start();
			try
			{
				return await RestClient.GetPersonIdAsync(netid, apiVersion, cancellationToken).ConfigureAwait(false);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> Gets the 9-digit personID by NetID. </summary>
		/// <param name="netid"> The NetID of the person. </param>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual Response<int> GetPersonId(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
		{
			using var scope = _clientDiagnostics.CreateScope("PersonClient.GetPersonId");
			scope.Start();
			try
			{
				return RestClient.GetPersonId(netid, apiVersion, cancellationToken);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> Gets exchange identity by HRS 9-digit personID. </summary>
		/// <param name="personID"> The 9-digit personID value representing the person. </param>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual async Task<Response<PersonIdentity>> GetByPersonIdAsync(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
		{
			// personID is an int, so a leading zero in a 9-digit identifier is not kept. For
			// example, 012345678 arrives as 12345678.
			using var scope = _clientDiagnostics.CreateScope("PersonClient.GetByPersonId");
			scope.Start();
			try
			{
				return await RestClient.GetByPersonIdAsync(personID, apiVersion, cancellationToken).ConfigureAwait(false);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> Gets exchange identity by HRS 9-digit personID. </summary>
		/// <param name="personID"> The 9-digit personID value representing the person. </param>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual Response<PersonIdentity> GetByPersonId(int personID, string apiVersion = null, CancellationToken cancellationToken = default)
		{
			using var scope = _clientDiagnostics.CreateScope("PersonClient.GetByPersonId");
			scope.Start();
			try
			{
				return RestClient.GetByPersonId(personID, apiVersion, cancellationToken);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> Updates a PersonIdentity entity. </summary>
		/// <param name="personID"> The 9-digit personID value representing the person. </param>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="body"> The object to insert into the data store. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual async Task<Response> UpdateIdentityAsync(int personID, string apiVersion = null, PersonIdentity body = null, CancellationToken cancellationToken = default)
		{
			// This returns a Response with no typed body, so callers check the outcome only
			// through the status or the exception thrown.
			using var scope = _clientDiagnostics.CreateScope("PersonClient.UpdateIdentity");
			scope.Start();
			try
			{
				// body defaults to null and is forwarded as given. Whether a null body is allowed
				// is decided by RestClient and the service.
				return await RestClient.UpdateIdentityAsync(personID, apiVersion, body, cancellationToken).ConfigureAwait(false);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> Updates a PersonIdentity entity. </summary>
		/// <param name="personID"> The 9-digit personID value representing the person. </param>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="body"> The object to insert into the data store. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual Response UpdateIdentity(int personID, string apiVersion = null, PersonIdentity body = null, CancellationToken cancellationToken = default)
		{
			using var scope = _clientDiagnostics.CreateScope("PersonClient.UpdateIdentity");
			scope.Start();
			try
			{
				// This is the non-waiting form of the update and uses the same scope name as
				// UpdateIdentityAsync.
				return RestClient.UpdateIdentity(personID, apiVersion, body, cancellationToken);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> Gets exchange identity by NetID. </summary>
		/// <param name="netid"> The NetID of the person. </param>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual async Task<Response<PersonIdentity>> GetByNetIDAsync(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
		{
			using var scope = _clientDiagnostics.CreateScope("PersonClient.GetByNetID");
			scope.Start();
			try
			{
				return await RestClient.GetByNetIDAsync(netid, apiVersion, cancellationToken).ConfigureAwait(false);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> Gets exchange identity by NetID. </summary>
		/// <param name="netid"> The NetID of the person. </param>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual Response<PersonIdentity> GetByNetID(string netid, string apiVersion = null, CancellationToken cancellationToken = default)
		{
			using var scope = _clientDiagnostics.CreateScope("PersonClient.GetByNetID");
			scope.Start();
			try
			{
				return RestClient.GetByNetID(netid, apiVersion, cancellationToken);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> Gets identity by HRE or HRS employee ID. </summary>
		/// <param name="emplid"> The employee ID of the person. </param>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual async Task<Response<PersonIdentity>> GetByHrsEmplIdAsync(string emplid, string apiVersion = null, CancellationToken cancellationToken = default)
		{
			// emplid is a string, so leading zeros are kept, unlike the int personID.
			using var scope = _clientDiagnostics.CreateScope("PersonClient.GetByHrsEmplId");
			scope.Start();
			try
			{
				return await RestClient.GetByHrsEmplIdAsync(emplid, apiVersion, cancellationToken).ConfigureAwait(false);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> Gets identity by HRE or HRS employee ID. </summary>
		/// <param name="emplid"> The employee ID of the person. </param>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual Response<PersonIdentity> GetByHrsEmplId(string emplid, string apiVersion = null, CancellationToken cancellationToken = default)
		{
			using var scope = _clientDiagnostics.CreateScope("PersonClient.GetByHrsEmplId");
			scope.Start();
			try
			{
				return RestClient.GetByHrsEmplId(emplid, apiVersion, cancellationToken);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> Gets identity by Worker ID. </summary>
		/// <param name="workerId"> The worker ID of the person. </param>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual async Task<Response<PersonIdentity>> GetByWorkerIdAsync(string workerId, string apiVersion = null, CancellationToken cancellationToken = default)
		{
			// workerId is forwarded unchanged, with no trimming or validation.
			using var scope = _clientDiagnostics.CreateScope("PersonClient.GetByWorkerId");
			scope.Start();
			try
			{
				return await RestClient.GetByWorkerIdAsync(workerId, apiVersion, cancellationToken).ConfigureAwait(false);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> Gets identity by Worker ID. </summary>
		/// <param name="workerId"> The worker ID of the person. </param>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual Response<PersonIdentity> GetByWorkerId(string workerId, string apiVersion = null, CancellationToken cancellationToken = default)
		{
			using var scope = _clientDiagnostics.CreateScope("PersonClient.GetByWorkerId");
			scope.Start();
			try
			{
				return RestClient.GetByWorkerId(workerId, apiVersion, cancellationToken);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> Gets identity by SIS employee ID. </summary>
		/// <param name="emplid"> The SIS employee ID of the person. </param>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual async Task<Response<PersonIdentity>> GetBySisEmplIdAsync(string emplid, string apiVersion = null, CancellationToken cancellationToken = default)
		{
			// This is the SIS lookup. It uses its own scope name so it can be told apart from
			// GetByHrsEmplId in traces, even though both take an emplid.
			using var scope = _clientDiagnostics.CreateScope("PersonClient.GetBySisEmplId");
			scope.Start();
			try
			{
				return await RestClient.GetBySisEmplIdAsync(emplid, apiVersion, cancellationToken).ConfigureAwait(false);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> Gets identity by SIS employee ID. </summary>
		/// <param name="emplid"> The SIS employee ID of the person. </param>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual Response<PersonIdentity> GetBySisEmplId(string emplid, string apiVersion = null, CancellationToken cancellationToken = default)
		{
			using var scope = _clientDiagnostics.CreateScope("PersonClient.GetBySisEmplId");
			scope.Start();
			try
			{
				return RestClient.GetBySisEmplId(emplid, apiVersion, cancellationToken);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> Gets identity by PVI. </summary>
		/// <param name="pvi"> The PVI of the person. </param>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual async Task<Response<PersonIdentity>> GetByPviAsync(string pvi, string apiVersion = null, CancellationToken cancellationToken = default)
		{
			// pvi is forwarded unchanged, with no trimming or validation.
			using var scope = _clientDiagnostics.CreateScope("PersonClient.GetByPvi");
			scope.Start();
			try
			{
				return await RestClient.GetByPviAsync(pvi, apiVersion, cancellationToken).ConfigureAwait(false);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> Gets identity by PVI. </summary>
		/// <param name="pvi"> The PVI of the person. </param>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual Response<PersonIdentity> GetByPvi(string pvi, string apiVersion = null, CancellationToken cancellationToken = default)
		{
			using var scope = _clientDiagnostics.CreateScope("PersonClient.GetByPvi");
			scope.Start();
			try
			{
				return RestClient.GetByPvi(pvi, apiVersion, cancellationToken);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> List all exchange identities. </summary>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual async Task<Response<IReadOnlyList<PersonIdentity>>> ListAllAsync(string apiVersion = null, CancellationToken cancellationToken = default)
		{
			// The whole list comes back in one response as an IReadOnlyList. This method does no
			// paging, so the full result set is held in memory.
			using var scope = _clientDiagnostics.CreateScope("PersonClient.ListAll");
			scope.Start();
			try
			{
				return await RestClient.ListAllAsync(apiVersion, cancellationToken).ConfigureAwait(false);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> List all exchange identities. </summary>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual Response<IReadOnlyList<PersonIdentity>> ListAll(string apiVersion = null, CancellationToken cancellationToken = default)
		{
			using var scope = _clientDiagnostics.CreateScope("PersonClient.ListAll");
			scope.Start();
			try
			{
				return RestClient.ListAll(apiVersion, cancellationToken);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> Creates a new PersonIdentity. </summary>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="body"> The object to insert into the data store. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual async Task<Response<PersonIdentity>> CreateIdentityAsync(string apiVersion = null, PersonIdentity body = null, CancellationToken cancellationToken = default)
		{
			// The created identity comes back as the typed value, and body stays null-defaulted as
			// in UpdateIdentity.
			using var scope = _clientDiagnostics.CreateScope("PersonClient.CreateIdentity");
			scope.Start();
			try
			{
				return await RestClient.CreateIdentityAsync(apiVersion, body, cancellationToken).ConfigureAwait(false);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> Creates a new PersonIdentity. </summary>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="body"> The object to insert into the data store. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual Response<PersonIdentity> CreateIdentity(string apiVersion = null, PersonIdentity body = null, CancellationToken cancellationToken = default)
		{
			using var scope = _clientDiagnostics.CreateScope("PersonClient.CreateIdentity");
			scope.Start();
			try
			{
				return RestClient.CreateIdentity(apiVersion, body, cancellationToken);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> List active exchange identities. </summary>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual async Task<Response<IReadOnlyList<PersonIdentity>>> ListActiveAsync(string apiVersion = null, CancellationToken cancellationToken = default)
		{
			// This returns the same shape as ListAll but under its own scope name, so the two can
			// be traced separately.
			using var scope = _clientDiagnostics.CreateScope("PersonClient.ListActive");
			scope.Start();
			try
			{
				return await RestClient.ListActiveAsync(apiVersion, cancellationToken).ConfigureAwait(false);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}

		/// <summary> List active exchange identities. </summary>
		/// <param name="apiVersion"> The api version. </param>
		/// <param name="cancellationToken"> The cancellation token to use. </param>
		/// <exception cref="RequestFailedException"> Service returned a non-success status code. </exception>
		public virtual Response<IReadOnlyList<PersonIdentity>> ListActive(string apiVersion = null, CancellationToken cancellationToken = default)
		{
			using var scope = _clientDiagnostics.CreateScope("PersonClient.ListActive");
			scope.Start();
			try
			{
				// This is the non-waiting form of ListActive. It blocks for the whole response.
				return RestClient.ListActive(apiVersion, cancellationToken);
			}
			catch (Exception e)
			{
				scope.Failed(e);
				throw;
			}
		}
	}
}
