#nullable disable

using System;
using Azure.Core.Pipeline;

namespace Garrolix.Identity.Client
{
    /// <summary> The Sync sub-client. No operation of it is defined yet: it only carries the root client's pipeline. </summary>
    public class SyncClient
    {
        /// <summary> The ClientDiagnostics is used to provide tracing support for the client library. </summary>
        internal ClientDiagnostics ClientDiagnostics { get; }

        /// <summary> The HTTP pipeline for sending and receiving REST requests and responses. </summary>
        internal HttpPipeline Pipeline { get; }

        /// <summary> The base URI of the service. </summary>
        internal Uri Endpoint { get; }

        /// <summary> Initializes a new instance of SyncClient for mocking. </summary>
        protected SyncClient()
        {
        }

        /// <summary> Initializes a new instance of SyncClient. </summary>
        /// <param name="clientDiagnostics"> The handler for diagnostic messaging in the client. </param>
        /// <param name="pipeline"> The HTTP pipeline for sending and receiving REST requests and responses. </param>
        /// <param name="endpoint"> The base URI of the service. </param>
        internal SyncClient(ClientDiagnostics clientDiagnostics, HttpPipeline pipeline, Uri endpoint = null)
        {
            ClientDiagnostics = clientDiagnostics;
            Pipeline = pipeline;
            Endpoint = endpoint;
        }
    }
}
