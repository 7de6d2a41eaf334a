using System.Collections.Generic;

namespace Garrolix.Directory.Client
{
    /// <summary> Event Course Number Title combination. </summary>
    public partial class CourseNumberTitle
    {
        /// <summary> Initializes a new instance of <see cref="CourseNumberTitle"/>. </summary>
        internal CourseNumberTitle()
        {
            // An empty tracking list keeps Offered non-null even for an instance created without
            // data.
            Offered = new ChangeTrackingList<object>();
        }

        /// <summary> Initializes a new instance of <see cref="CourseNumberTitle"/>. </summary>
        /// <param name="id"> Course id from directory. </param>
        /// <param name="courseNumber"> Course number from directory. </param>
        /// <param name="title"> Course title from directory. </param>
        /// <param name="offered"> Date range information. </param>
        internal CourseNumberTitle(int? id, int? courseNumber, string title, IReadOnlyList<object> offered)
        {
            Id = id;
            CourseNumber = courseNumber;
            Title = title;
            // The list is stored as given, and its items may be null or of any JSON-derived type.
            Offered = offered;
        }

        /// <summary> Course id from directory. </summary>
        public int? Id { get; }
        /// <summary> Course number from directory. </summary>
        public int? CourseNumber { get; }
        /// <summary> Course title from directory. </summary>
        public string Title { get; }
        /// <summary> Date range information. </summary>
        public IReadOnlyList<object> Offered { get; }
    }
}
