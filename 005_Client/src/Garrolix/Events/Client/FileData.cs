namespace Garrolix.Events.Client
{
    using System;
    using System.Text.Json;
    using Azure.Core;

    /// <summary> The FileData. </summary>
    public class FileData : Azure.Core.IUtf8JsonSerializable
    {
        /// <summary> Initializes a new instance of <see cref="FileData"/>. </summary>
        /// <param name="filename"> The Filename. </param>
        /// <param name="mimeType"> The MimeType. </param>
        /// <param name="data"> The Data. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="filename"/>, <paramref name="mimeType"/> or <paramref name="data"/> is null. </exception>
        public FileData(string filename, string mimeType, byte[] data)
        {
            // All three values are checked before any is stored, so a failed check leaves no
            // half-built object and Write never meets a null member.
            Argument.AssertNotNull(filename, nameof(filename));
            Argument.AssertNotNull(mimeType, nameof(mimeType));
            Argument.AssertNotNull(data, nameof(data));

            Filename = filename;
            MimeType = mimeType;
            Data = data;
        }

        /// <summary> The Filename. </summary>
        public string Filename { get; }
        /// <summary> The MimeType. </summary>
        public string MimeType { get; }
        /// <summary> The Data. </summary>
        public byte[] Data { get; }

        void Azure.Core.IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            writer.WritePropertyName("filename");
            writer.WriteStringValue(Filename);
            writer.WritePropertyName("mimeType");
            writer.WriteStringValue(MimeType);
            writer.WritePropertyName("data");
            // Data is written as standard Base64; for example, three bytes become four characters,
            // and an empty array becomes an empty string, not null.
            writer.WriteBase64StringValue(Data, "D");
            writer.WriteEndObject();
        }

        /// <summary>
        /// Builds a new body from the current values each time it is called.
        /// </summary>
        internal virtual Azure.Core.RequestContent ToRequestContent()
        {
            var content = new Utf8JsonRequestContent();
            content.JsonWriter.WriteObjectValue(this);
            return content;
        }
    }
}
