#nullable disable

using Azure.Core;

namespace Garrolix.Identity.Client
{
    /// <summary>
    /// Client options for GarrolixIdentityClient library client.
    /// </summary>
    public class GarrolixIdentityClientOptions : ClientOptions
    {
        /// <summary>
        /// Default for the constructor parameter. A newly added enum member only becomes the
        /// default when this constant is changed.
        /// </summary>
        private const ServiceVersion LatestVersion = ServiceVersion.V1_0;

        /// <summary> The version of the service to use. </summary>
        internal string Version { get; }

        /// <summary> The version of the service. </summary>
        public enum ServiceVersion
        {
            /// <summary> Version 1.0.0. </summary>
            V1_0 = 1
        }

        /// <summary>
        /// Initializes new instance of the GarrolixIdentityClientOptions.
        /// </summary>
        /// <param name="version">The version of the service to use.</param>
        public GarrolixIdentityClientOptions(ServiceVersion version = LatestVersion)
        {
            // Maps the enum to the version string "1.0". Any other value, such as
            // (ServiceVersion)2, throws NotSupportedException when the options are constructed.
            Version = version switch
            {
                ServiceVersion.V1_0 => "1.0",
                _ => throw new System.NotSupportedException()
            };
        }
    }
}
