using Newtonsoft.Json;

namespace GARROLIX.Directory.Client.Models
{
    /// <summary>
    /// Organisational area without members; OperationalAreaListing adds the member list on top of
    /// these same four fields.
    /// </summary>
    public class OperationalArea
    {
        /// <summary>
        /// Initializes a new instance of the OperationalArea class.
        /// </summary>
        public OperationalArea() { }

        /// <summary>
        /// Initializes a new instance of the OperationalArea class.
        /// </summary>
        public OperationalArea(int? id = default(int?), string description = default(string), int? sortIndex = default(int?), bool? isActive = default(bool?))
        {
            Id = id;
            Description = description;
            SortIndex = sortIndex;
            IsActive = isActive;
        }

        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Nullable, so ordering by it must handle areas that have no index.
        /// </summary>
        [JsonProperty(PropertyName = "sortIndex")]
        public int? SortIndex { get; set; }

        /// <summary>
        /// Null is a third state apart from true and false; filtering on a value of true drops
        /// areas with a null flag.
        /// </summary>
        [JsonProperty(PropertyName = "isActive")]
        public bool? IsActive { get; set; }
    }
}
