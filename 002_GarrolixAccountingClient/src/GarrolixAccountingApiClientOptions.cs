using System;
using Azure.Core;

#nullable disable

namespace Garrolix.Accounting.Client
{
    public class GarrolixAccountingApiClientOptions : ClientOptions
    {
        private const ServiceVersion LatestVersion = ServiceVersion.V1_0;

        public enum ServiceVersion
        {
            /// <summary> Service version "1.0". </summary>
            V1_0 = 1
        }

        internal string Version { get; }

        /// <summary> Initializes new instance of GarrolixAccountingApiClientOptions. </summary>
        /// <param name="version"> The version of the service to use. </param>
        public GarrolixAccountingApiClientOptions(ServiceVersion version = LatestVersion)
        {
            // Only V1_0 maps to a version string ("1.0"); any other value, such as
            // (ServiceVersion)2, makes the constructor throw NotSupportedException.
            Version = version switch
            {
                ServiceVersion.V1_0 => "1.0",
                _ => throw new NotSupportedException()
            };
        }
    }
}
