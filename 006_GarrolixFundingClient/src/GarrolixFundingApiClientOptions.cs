#nullable disable

using System;
using Azure.Core;

namespace Garrolix.Funding.Client
{
    /// <summary> Client options for GarrolixFunding. </summary>
    public class GarrolixFundingApiClientOptions : ClientOptions
    {
        private const ServiceVersion LatestVersion = ServiceVersion.V1_0;

        /// <summary> The version of the service to use. </summary>
        public enum ServiceVersion
        {
            /// <summary> Service version "1.0". </summary>
            V1_0 = 1,
        }

        /// <summary>
        /// Holds the string form of the chosen version, "1.0" for V1_0.
        /// </summary>
        internal string Version { get; }

        /// <summary> Initializes new instance of GarrolixFundingApiClientOptions. </summary>
        /// <param name="version"> The version of the service to use. </param>
        /// <exception cref="NotSupportedException"> <paramref name="version"/> is not a supported version. </exception>
        public GarrolixFundingApiClientOptions(ServiceVersion version = ServiceVersion.V1_0)
        {
            // Only V1_0 maps to a string; any other value, such as an integer cast to
            // ServiceVersion, throws NotSupportedException at construction.
            Version = version switch
            {
                ServiceVersion.V1_0 => "1.0",
                _ => throw new NotSupportedException()
            };
        }
    }
}
