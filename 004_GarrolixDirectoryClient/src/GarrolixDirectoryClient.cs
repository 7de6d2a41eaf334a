using System;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Garrolix.Directory.Client
{
    /// <summary> The client for Directory API. </summary>
    public class GarrolixDirectoryClient
    {
        /// <summary> Default url for the service. </summary>
        public const string DefaultBaseUrl = "https://directory-api.example/directory";

        /// <summary>
        /// Shared by every sub-client this class creates, so they all use the same transport,
        /// policies and credential.
        /// </summary>
        private readonly HttpPipeline _pipeline;

        /// <summary> The Uri for the service endpoint. </summary>
        private readonly Uri _endpoint;

        /// <summary> Initializes a new instance of GarrolixDirectoryClient. </summary>
        /// <param name="credential"> The token credential used to authenticate requests. </param>
        public GarrolixDirectoryClient(TokenCredential credential) : this(new Uri(DefaultBaseUrl), credential, null)
        {
        }

        /// <summary> Initializes a new instance of GarrolixDirectoryClient. </summary>
        /// <param name="endpoint"> Service URL. </param>
        /// <param name="credential"> The token credential used to authenticate requests. </param>
        public GarrolixDirectoryClient(Uri endpoint, TokenCredential credential) : this(endpoint, credential, null)
        {
        }

        /// <summary> Initializes a new instance of GarrolixDirectoryClient. </summary>
        /// <param name="credential"> The token credential used to authenticate requests. </param>
        /// <param name="options"> The options for configuring the client. </param>
        public GarrolixDirectoryClient(TokenCredential credential, GarrolixDirectoryApiClientOptions options) : this(new Uri(DefaultBaseUrl), credential, options)
        {
        }

        /// <summary> Initializes a new instance of GarrolixDirectoryClient. </summary>
        /// <param name="endpoint"> Service URL. </param>
        /// <param name="credential"> The token credential used to authenticate requests. </param>
        /// <param name="options"> The options for configuring the client. </param>
        public GarrolixDirectoryClient(Uri endpoint, TokenCredential credential, GarrolixDirectoryApiClientOptions options = null)
        {
            // Only the endpoint is checked here. The credential goes straight to the bearer token
            // policy, so this constructor adds no null check for it.
            Argument.AssertNotNull(endpoint, nameof(endpoint));

            // With no options given, the version is pinned to V2_0 by name rather than left to the
            // parameter default.
            options ??= new GarrolixDirectoryApiClientOptions(GarrolixDirectoryApiClientOptions.ServiceVersion.V2_0);
            // Built from the same options as the pipeline, so both follow the caller's diagnostics
            // settings. Every sub-client receives this one instance.
            ClientDiagnostics = new ClientDiagnostics(options, true);
            // The pipeline is built once per top-level client. The bearer token policy is given an
            // empty scope list, so no scopes are requested for the token.
            _pipeline = HttpPipelineBuilder.Build(options, new BearerTokenAuthenticationPolicy(credential, Array.Empty<string>()));
            // Every sub-client combines this base address with its own paths, so a caller-supplied
            // endpoint replaces DefaultBaseUrl for all of them.
            _endpoint = endpoint;
        }

        /// <summary> Gets the address client. </summary>
        [Obsolete("This property has been deprecated.  Use GetAddressClient instead.")]
        public virtual AddressClient Address => GetAddressClient();
        /// <summary> Gets the contact client. </summary>
        [Obsolete("This property has been deprecated.  Use GetContactClient instead.")]
        public virtual ContactClient Contact => GetContactClient();
        /// <summary> Gets the course associated client. </summary>
        [Obsolete("This property has been deprecated.  Use GetCourseAssociatedClient instead.")]
        public virtual CourseAssociatedClient CoursesAssociated => GetCourseAssociatedClient();
        /// <summary> Gets the dept information client. </summary>
        [Obsolete("This property has been deprecated.  Use GetDeptInformationClient instead.")]
        public virtual DeptInformationClient DeptInformation => GetDeptInformationClient();
        /// <summary> Gets the graduates client. </summary>
        [Obsolete("This property has been deprecated.  Use GetGraduatesClient instead.")]
        public virtual GraduatesClient Graduates => GetGraduatesClient();
        /// <summary> Gets the headshot client. </summary>
        [Obsolete("This property has been deprecated.  Use GetHeadshotClient instead.")]
        public virtual HeadshotClient Headshot => GetHeadshotClient();
        /// <summary> Gets the job market client. </summary>
        [Obsolete("This property has been deprecated.  Use GetJobMarketClient instead.")]
        public virtual JobMarketClient JobMarket => GetJobMarketClient();
        /// <summary> Gets the media client. </summary>
        [Obsolete("This property has been deprecated.  Use GetMediaClient instead.")]
        public virtual MediaClient Media => GetMediaClient();
        /// <summary> Gets the operational areas client. </summary>
        [Obsolete("This property has been deprecated.  Use GetOperationalAreasClient instead.")]
        public virtual OperationalAreasClient OperationalAreas => GetOperationalAreasClient();
        /// <summary> Gets the person client. </summary>
        [Obsolete("This property has been deprecated.  Use GetPersonClient instead.")]
        public virtual PersonClient Person => GetPersonClient();
        /// <summary> Gets the sync client. </summary>
        [Obsolete("This property has been deprecated.  Use GetSyncClient instead.")]
        public virtual SyncClient Sync => GetSyncClient();
        /// <summary> Gets the web groups client. </summary>
        [Obsolete("This property has been deprecated.  Use GetWebGroupsClient instead.")]
        public virtual WebGroupsClient WebGroups => GetWebGroupsClient();
        /// <summary> Gets the web profile client. </summary>
        [Obsolete("This property has been deprecated.  Use GetWebProfileClient instead.")]
        public virtual WebProfileClient WebProfile => GetWebProfileClient();

        /// <summary>
        /// Handed to each sub-client so their operations are traced through one diagnostics source.
        /// </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary>
        /// Exposes the pipeline so callers can send their own requests through the same
        /// authentication and policies.
        /// </summary>
        public virtual HttpPipeline Pipeline => _pipeline;

        /// <summary> Initializes a new instance of AddressClient. </summary>
        public virtual AddressClient GetAddressClient()
        {
            // A new sub-client is created on every call, and the obsolete properties call this
            // each time they are read. Two reads therefore return different instances, though both
            // wrap the same pipeline, diagnostics and endpoint. The same applies to every getter
            // below.
            return new AddressClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of ContactClient. </summary>
        public virtual ContactClient GetContactClient()
        {
            return new ContactClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of CourseAssociatedClient. </summary>
        public virtual CourseAssociatedClient GetCourseAssociatedClient()
        {
            return new CourseAssociatedClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of DeptInformationClient. </summary>
        public virtual DeptInformationClient GetDeptInformationClient()
        {
            return new DeptInformationClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of GraduatesClient. </summary>
        public virtual GraduatesClient GetGraduatesClient()
        {
            return new GraduatesClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of HeadshotClient. </summary>
        public virtual HeadshotClient GetHeadshotClient()
        {
            return new HeadshotClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of JobMarketClient. </summary>
        public virtual JobMarketClient GetJobMarketClient()
        {
            return new JobMarketClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of MediaClient. </summary>
        public virtual MediaClient GetMediaClient()
        {
            return new MediaClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of OperationalAreasClient. </summary>
        public virtual OperationalAreasClient GetOperationalAreasClient()
        {
            return new OperationalAreasClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of PersonClient. </summary>
        public virtual PersonClient GetPersonClient()
        {
            return new PersonClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of SyncClient. </summary>
        public virtual SyncClient GetSyncClient()
        {
            return new SyncClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of WebGroupsClient. </summary>
        public virtual WebGroupsClient GetWebGroupsClient()
        {
            return new WebGroupsClient(ClientDiagnostics, _pipeline, _endpoint);
        }

        /// <summary> Initializes a new instance of WebProfileClient. </summary>
        public virtual WebProfileClient GetWebProfileClient()
        {
            return new WebProfileClient(ClientDiagnostics, _pipeline, _endpoint);
        }
    }
}
