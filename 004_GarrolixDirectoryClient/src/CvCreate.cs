using System;
using System.IO;
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Directory.Client
{
    /// <summary> Upload CV file data for display in UI. </summary>
    public partial class CVCreate : IUtf8JsonSerializable
    {
        /// <summary> Initializes a new instance of <see cref="CVCreate"/>. </summary>
        /// <param name="file"> Upload CV file data for display in UI. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="file"/> is null. </exception>
        public CVCreate(FileUpload @file)
        {
            // The file is required, because Write always emits it. A null here would otherwise
            // fail only later, during serialization.
            if (@file == null)
            {
                throw new ArgumentNullException(nameof(@file));
            }

            File = @file;
        }

        /// <summary> Upload CV file data for display in UI. </summary>
        public FileUpload File { get; }
        /// <summary>
        /// Always writes exactly one property, "file", as a nested object. There are no optional
        /// fields to skip.
        /// </summary>
        void IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            writer.WritePropertyName("file"u8);
            writer.WriteObjectValue(File);
            writer.WriteEndObject();
        }
    }
}
