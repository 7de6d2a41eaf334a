#nullable disable

using System.Text.Json;
using Azure.Core;

namespace Garrolix.Directory.Client
{
    /// <summary>
    /// Upload payload: a file's name, MIME type and content, sent with the content as base64.
    /// </summary>
    public class FileUpload : IUtf8JsonSerializable
    {
        /// <summary>
        /// Initializes a new instance of the FileUpload class.
        /// </summary>
        public FileUpload() { }

        /// <summary>
        /// Initializes a new instance of the FileUpload class.
        /// </summary>
        public FileUpload(string fileName, string mimeType, byte[] data)
        {
            // No checks happen here; a null argument is accepted and its field is left out of the
            // JSON.
            FileName = fileName;
            MimeType = mimeType;
            Data = data;
        }

        public string FileName { get; set; }

        public string MimeType { get; set; }

        /// <summary>
        /// Written as a base64 string.
        /// </summary>
        public byte[] Data { get; set; }

        void IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            if (Optional.IsDefined(FileName))
            {
                writer.WritePropertyName("fileName"u8);
                writer.WriteStringValue(FileName);
            }
            if (Optional.IsDefined(MimeType))
            {
                writer.WritePropertyName("mimeType"u8);
                writer.WriteStringValue(MimeType);
            }
            if (Optional.IsDefined(Data))
            {
                writer.WritePropertyName("data"u8);
                writer.WriteBase64StringValue(Data, "D");
            }
            writer.WriteEndObject();
        }
    }
}
