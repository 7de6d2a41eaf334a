using System;
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Instruction.Client
{
    /// <summary> A SyllabusCreate. </summary>
    public class SyllabusCreate : IUtf8JsonSerializable
    {
        /// <summary> Initializes a new instance of SyllabusCreate. </summary>
        /// <param name="instructor"> is required. </param>
        /// <param name="file"> is required. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="instructor"/> or <paramref name="file"/> is null. </exception>
        public SyllabusCreate(string instructor, FileUpload file)
        {
            // Both values are checked before assignment, so an instance never holds a null
            // instructor or file.
            Argument.AssertNotNull(instructor, nameof(instructor));
            Argument.AssertNotNull(file, nameof(file));

            Instructor = instructor;
            File = file;
        }

        /// <summary> is required. </summary>
        public string Instructor { get; }
        public FileUpload File { get; }
        /// <summary>
        /// Writes an object holding exactly two properties, in the order instructor then file. The
        /// file is written through its own serializer.
        /// </summary>
        void IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            writer.WritePropertyName("instructor"u8);
            writer.WriteStringValue(Instructor);
            writer.WritePropertyName("file"u8);
            writer.WriteObjectValue(File);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes this object as the JSON body of an upload request.
        /// </summary>
        internal virtual RequestContent ToRequestContent()
        {
            var content = new Utf8JsonRequestContent();
            content.JsonWriter.WriteObjectValue(this);
            return content;
        }
    }
}
