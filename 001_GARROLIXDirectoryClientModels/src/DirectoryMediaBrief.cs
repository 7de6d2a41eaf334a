namespace GARROLIX.Directory.Client.Models
{
    /// <summary>
    /// A related discipline
    /// </summary>
    public class DirectoryMediaBrief
    {
        /// <summary>
        /// Initializes a new instance of the DirectoryMediaBrief class.
        /// </summary>
        public DirectoryMediaBrief() { }

        /// <summary>
        /// Initializes a new instance of the DirectoryMediaBrief class.
        /// </summary>
        /// <param name="id">Unique identifier of the media focus</param>
        /// <param name="description">A description of the media focus. The description is
        /// often three letters (used in APMS, curriculum construction), but occasionally a
        /// long text (ESSM)</param>
        public DirectoryMediaBrief(int? id = default(int?), string description = default(string))
        {
            // This brief form carries only the id and description, with no sort or active flags.
            Id = id;
            // The description may be a short code or a long text, so do not assume a fixed length.
            Description = description;
        }

        /// <summary>
        /// Unique identifier of the media focus
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// A description of the media focus. The description is often three letters (used in
        /// APMS, curriculum construction), but occasionally a long text (ESSM)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }
}
