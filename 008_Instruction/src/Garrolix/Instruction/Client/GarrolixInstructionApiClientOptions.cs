using Azure.Core;

namespace Garrolix.Instruction.Client
{
    /// <summary> Client options for the instruction service API. </summary>
    public class GarrolixInstructionApiClientOptions : ClientOptions
    {
        /// <summary>
        /// Default used by the constructor when no version is passed, and by
        /// GarrolixInstructionClient when no options are given.
        /// </summary>
        private const ServiceVersion LatestVersion = ServiceVersion.V2_0;

        /// <summary> The version of the service to use. </summary>
        public enum ServiceVersion
        {
            /// <summary> Service version "2.0". </summary>
            V2_0 = 1,
        }

        /// <summary> Gets the <see cref="GarrolixInstructionApiClientOptions.ServiceVersion"/> of the service to use. </summary>
        internal string Version { get; }

        /// <summary> Initializes new instance of <see cref="GarrolixInstructionApiClientOptions.ServiceVersion"/>. </summary>
        /// <param name="version"> The <see cref="GarrolixInstructionApiClientOptions.ServiceVersion"/> of the service to use. </param>
        /// <exception cref="System.NotSupportedException"> <paramref name="version"/> is not supported. </exception>
        public GarrolixInstructionApiClientOptions(ServiceVersion version = LatestVersion)
        {
            // Maps each supported version to the string kept in Version; any value not listed,
            // such as a cast integer, throws NotSupportedException.
            Version = version switch
            {
                ServiceVersion.V2_0 => "2.0",
                _ => throw new System.NotSupportedException()
            };
        }
    }
}
