namespace GARROLIX.Directory.Client.Models
{
    /// <summary>
    /// A related discipline
    /// </summary>
    public class DirectoryMedia
    {
        /// <summary>
        /// Initializes a new instance of the DirectoryMedia class.
        /// </summary>
        public DirectoryMedia() { }

        /// <summary>
        /// Initializes a new instance of the DirectoryMedia class.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="description">A description of the media focus. The description is
        /// often three letters (used in APMS, curriculum construction), but occasionally a
        /// long text (ESSM)</param>
        /// <param name="sortIndex">The number used for sorting in alphabetical or organizational
        /// order</param>
        /// <param name="isActive">True if the object is actively used. If false, object was
        /// deprecated and may still be referenced by historic data.</param>
        /// <param name="notes">Notes about the media focus</param>
        /// <param name="bitwise">Ensures unique combinations of media focus can be encoded in
        /// a serial manner. The bitwise number in media focus =
        /// 2^(bitwiseSort-1)</param>
        public DirectoryMedia(int? id = default(int?), string description = default(string), int? sortIndex = default(int?), bool? isActive = default(bool?), string notes = default(string), int? bitwise = default(int?))
        {
            // Id has no doc text; it is the media focus key that DeptInformation.Media refers to.
            Id = id;
            Description = description;
            // SortIndex orders entries for display, either alphabetically or by organisation; do
            // not sort by Id instead.
            SortIndex = sortIndex;
            // Inactive entries still appear in historic data, so keep them when resolving old
            // references.
            IsActive = isActive;
            Notes = notes;
            // Bitwise is a single bit so sets can be ORed together; e.g. a bitwiseSort of 3 gives
            // 2^(3-1) = 4, and 4 | 1 = 5 encodes two foci. In an int only 31 positive positions
            // exist.
            Bitwise = bitwise;
        }

        /// <summary>
        /// The identifier has no separate documentation; it matches DirectoryMediaBrief.Id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// A description of the media focus. The description is often three letters (used in
        /// APMS, curriculum construction), but occasionally a long text (ESSM)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// The number used for sorting in alphabetical or organizational order
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "sortIndex")]
        public int? SortIndex { get; set; }

        /// <summary>
        /// True if the object is actively used. If false, object was deprecated and may still
        /// be referenced by historic data.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "isActive")]
        public bool? IsActive { get; set; }

        /// <summary>
        /// Notes about the media focus
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "notes")]
        public string Notes { get; set; }

        /// <summary>
        /// Ensures unique combinations of media focus can be encoded in a serial manner. The
        /// bitwise number in media focus = 2^(bitwiseSort-1)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "bitwise")]
        public int? Bitwise { get; set; }
    }
}
