using Azure.Core;

namespace Garrolix.Events.Client
{
    /// <summary> The GarrolixEventsClient options. </summary>
    public class GarrolixEventsApiClientOptions : ClientOptions
    {
        /// <summary> The version of the service to use. </summary>
        public enum ServiceVersion
        {
            /// <summary> Api version 2.0. </summary>
            V2_0 = 1
        }

        /// <summary>
        /// Default for the constructor parameter; adding a newer enum member means updating this
        /// constant and the switch below together.
        /// </summary>
        private const ServiceVersion LatestVersion = ServiceVersion.V2_0;

        /// <summary> The version of the service to use. </summary>
        internal string Version { get; }

        /// <summary> Initializes new instance of GarrolixEventsApiClientOptions. </summary>
        public GarrolixEventsApiClientOptions(ServiceVersion version = LatestVersion)
        {
            // Maps the enum to the version string sent to the service; any value not listed,
            // including a cast integer such as 0, throws NotSupportedException.
            Version = version switch
            {
                ServiceVersion.V2_0 => "2.0",
                _ => throw new System.NotSupportedException()
            };
        }
    }
}
