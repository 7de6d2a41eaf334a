#nullable disable

using System;
using System.Text.Json;
using Azure.Core.Pipeline;

namespace Azure.Core
{
    /// <summary> A model that writes itself as JSON. </summary>
    internal interface IUtf8JsonSerializable
    {
        void Write(Utf8JsonWriter writer);
    }

    /// <summary> The URI builder the REST clients build their request paths with. </summary>
    internal class RawRequestUriBuilder : RequestUriBuilder
    {
    }

    /// <summary> Puts an <see cref="AzureKeyCredential"/> key in a named header of every request. </summary>
    internal class AzureKeyCredentialPolicy : HttpPipelineSynchronousPolicy
    {
        private readonly AzureKeyCredential _credential;
        private readonly string _name;
        private readonly string _prefix;

        public AzureKeyCredentialPolicy(AzureKeyCredential credential, string name, string prefix = null)
        {
            _credential = credential ?? throw new ArgumentNullException(nameof(credential));
            _name = name;
            _prefix = prefix;
        }

        public override void OnSendingRequest(HttpMessage message)
        {
            base.OnSendingRequest(message);
            message.Request.Headers.SetValue(_name, _prefix != null ? _prefix + " " + _credential.Key : _credential.Key);
        }
    }
}
