/*
 * Pairs an operational area's own fields, under the same keys as OperationalArea, with a list of
 * people. One payload thus carries an area and its members together, and Newtonsoft.Json fills
 * them through the setters.
 */
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace GARROLIX.Directory.Client.Models
{
    public class OperationalAreaListing
    {
        /// <summary>
        /// Initializes a new instance of the OperationalAreaListing class.
        /// </summary>
        public OperationalAreaListing() { }

        /// <summary>
        /// Initializes a new instance of the OperationalAreaListing class.
        /// </summary>
        public OperationalAreaListing(IList<WebPersonOperationalArea> people = default(IList<WebPersonOperationalArea>), int? id = default(int?), string description = default(string), int? sortIndex = default(int?), bool? isActive = default(bool?))
        {
            People = people;
            Id = id;
            Description = description;
            SortIndex = sortIndex;
            IsActive = isActive;
        }

        /// <summary>
        /// Null when the key is missing or null and empty when the array is []; entries keep
        /// payload order, and nothing here sorts them by SortIndex or any other value.
        /// </summary>
        [JsonProperty(PropertyName = "people")]
        public IList<WebPersonOperationalArea> People { get; set; }

        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "sortIndex")]
        public int? SortIndex { get; set; }

        [JsonProperty(PropertyName = "isActive")]
        public bool? IsActive { get; set; }
    }
}
