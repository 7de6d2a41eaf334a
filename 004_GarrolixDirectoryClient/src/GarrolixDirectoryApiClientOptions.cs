using Azure.Core;

namespace Garrolix.Directory.Client
{
    /// <summary> Client options for GarrolixDirectoryClient. </summary>
    public class GarrolixDirectoryApiClientOptions : ClientOptions
    {
        /// <summary>
        /// Default for the constructor parameter. A new enum member is used only when both this and
        /// the switch below are updated.
        /// </summary>
        private const ServiceVersion LatestVersion = ServiceVersion.V2_0;

        /// <summary> The version of the service to use. </summary>
        public enum ServiceVersion
        {
            /// <summary> Service version "2.0". </summary>
            V2_0 = 1
        }

        internal string Version { get; }

        /// <summary> Initializes new instance of GarrolixDirectoryApiClientOptions. </summary>
        public GarrolixDirectoryApiClientOptions(ServiceVersion version = LatestVersion)
        {
            // Maps the enum to the version string. Any value without a case, such as a cast
            // integer, throws NotSupportedException.
            Version = version switch
            {
                ServiceVersion.V2_0 => "2.0",
                _ => throw new System.NotSupportedException()
            };
        }
    }
}
