using System;

namespace Garrolix.Directory.Client
{
    public partial class CV
    {
        /// <summary> Initializes a new instance of <see cref="CV"/>. </summary>
        internal CV() { }

        /// <summary> Initializes a new instance of <see cref="CV"/>. </summary>
        /// <param name="mimeType"> Mime type of the CV file. </param>
        /// <param name="uri"> Uri of the CV file. </param>
        /// <param name="added"> When the CV was added. </param>
        internal CV(string mimeType, Uri uri, DateTimeOffset? added)
        {
            // Values are stored without validation. Any of them may be null.
            MimeType = mimeType;
            Uri = uri;
            Added = added;
        }

        /// <summary> Mime type of the CV file. </summary>
        public string MimeType { get; }
        /// <summary> Uri of the CV file. </summary>
        public Uri Uri { get; }
        /// <summary> When the CV was added. </summary>
        public DateTimeOffset? Added { get; }
    }
}
