namespace GARROLIX.Directory.Client.Models
{
    /// <summary>
    /// Represents an affilaite by its title and the office/organization
    /// </summary>
    public class Affiliation
    {
        /// <summary>
        /// Initializes a new instance of the Affiliation class.
        /// </summary>
        public Affiliation() { }

        /// <summary>
        /// Initializes a new instance of the Affiliation class.
        /// </summary>
        /// <param name="id">Affiliation Identifier</param>
        /// <param name="title">One variation of a title associated with an affiliation
        /// (e.g. B, Ex.O)</param>
        /// <param name="organization">Organization where the affiliation originates</param>
        /// <param name="link">An optional URL to the website of the organization</param>
        public Affiliation(int? id = default(int?), string title = default(string), string organization = default(string), string link = default(string))
        {
            // Every argument is optional, so any field left out stays null rather than getting a
            // default value.
            Id = id;
            // Title is one variant among several an affiliation can have, so it is not a unique
            // key.
            Title = title;
            Organization = organization;
            // Link is optional and may stay null; callers should check before building a URL from
            // it.
            Link = link;
        }

        /// <summary>
        /// Affiliation Identifier
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// One variation of a title associated with an affiliation (e.g. B, Ex.O)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        /// <summary>
        /// Organization where the affiliation originates
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "organization")]
        public string Organization { get; set; }

        /// <summary>
        /// An optional URL to the website of the organization
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "link")]
        public string Link { get; set; }
    }
}
