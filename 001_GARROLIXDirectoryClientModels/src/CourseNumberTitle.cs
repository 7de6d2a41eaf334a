namespace GARROLIX.Directory.Client.Models
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Course Number and Title without the Text Description
    /// </summary>
    public class CourseNumberTitle
    {
        /// <summary>
        /// Initializes a new instance of the CourseNumberTitle class.
        /// </summary>
        public CourseNumberTitle() { }

        /// <summary>
        /// Initializes a new instance of the CourseNumberTitle class.
        /// </summary>
        /// <param name="id">The unique Course Number/Prefix combination identifier</param>
        /// <param name="courseNumber">Course number (e.g. 100)</param>
        /// <param name="title">The title of the course without the prefix (e.g. for ABCDEF
        /// 100, the title could be Crops as Cultures).</param>
        /// <param name="offered">A list of times the course has been offered (Only included
        /// for requested courses).</param>
        public CourseNumberTitle(int? id = default(int?), int? courseNumber = default(int?), string title = default(string), IList<int?> offered = default(IList<int?>))
        {
            // Id names the prefix/number pair, so two courses with the same CourseNumber under
            // different prefixes have different Ids.
            Id = id;
            // CourseNumber is an int, so a value such as 100 loses any leading zeros or letters.
            CourseNumber = courseNumber;
            Title = title;
            // Offered is null, not empty, when the course was not specifically requested, so check
            // for null before iterating.
            Offered = offered;
        }

        /// <summary>
        /// The unique Course Number/Prefix combination identifier
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// Course number (e.g. 100)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "courseNumber")]
        public int? CourseNumber { get; set; }

        /// <summary>
        /// The title of the course without the prefix (e.g. for ABCDEF 100, the title could be
        /// Crops as Cultures).
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        /// <summary>
        /// A list of times the course has been offered (Only included for requested courses).
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "offered")]
        public IList<int?> Offered { get; set; }
    }
}
