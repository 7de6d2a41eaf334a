using Newtonsoft.Json;

namespace GARROLIX.Directory.Client.Models
{
    /// <summary>
    /// One person's membership in an area, linked by OpAreaId rather than an embedded
    /// OperationalArea object.
    /// </summary>
    public class OperationalAreaMember
    {
        /// <summary>
        /// Initializes a new instance of the OperationalAreaMember class.
        /// </summary>
        public OperationalAreaMember() { }

        /// <summary>
        /// Initializes a new instance of the OperationalAreaMember class.
        /// </summary>
        public OperationalAreaMember(int? opAreaId = default(int?), string responsibilities = default(string))
        {
            OpAreaId = opAreaId;
            Responsibilities = responsibilities;
        }

        /// <summary>
        /// Nullable; a member with no area id cannot be matched to any area.
        /// </summary>
        [JsonProperty(PropertyName = "opAreaId")]
        public int? OpAreaId { get; set; }

        [JsonProperty(PropertyName = "responsibilities")]
        public string Responsibilities { get; set; }
    }
}
