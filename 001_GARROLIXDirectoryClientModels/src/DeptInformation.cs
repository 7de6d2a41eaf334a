namespace GARROLIX.Directory.Client.Models
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Gets the global department information ID and Title. On the website (htdocs side)
    /// this ID is manually mapped to a specific URL link.
    /// </summary>
    public class DeptInformation
    {
        /// <summary>
        /// Initializes a new instance of the DeptInformation class.
        /// </summary>
        public DeptInformation() { }

        /// <summary>
        /// Initializes a new instance of the DeptInformation class.
        /// </summary>
        /// <param name="webGroup">A unique Integer web group ID</param>
        /// <param name="operationalAreas">The operational areas for this webGroup</param>
        /// <param name="title">The title of the web group's main menu page</param>
        /// <param name="media">The disciplines that are related to this webGroup</param>
        public DeptInformation(int? webGroup = default(int?), IList<OperationalAreaMember> operationalAreas = default(IList<OperationalAreaMember>), string title = default(string), IList<int?> media = default(IList<int?>))
        {
            // WebGroup is the key the website maps to a URL, so changing it breaks that link.
            WebGroup = webGroup;
            // Operational areas may be null when absent; treat null and empty alike when listing.
            OperationalAreas = operationalAreas;
            Title = title;
            // Media holds discipline ids only, not DirectoryMedia objects; resolve them
            // separately.
            Media = media;
        }

        /// <summary>
        /// A unique Integer web group ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "webGroup")]
        public int? WebGroup { get; set; }

        /// <summary>
        /// The operational areas for this webGroup
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "operationalAreas")]
        public IList<OperationalAreaMember> OperationalAreas { get; set; }

        /// <summary>
        /// The title of the web group's main menu page
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        /// <summary>
        /// The disciplines that are related to this webGroup
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "media")]
        public IList<int?> Media { get; set; }
    }
}
