using System.Collections.Generic;

namespace Garrolix.Directory.Client
{
    /// <summary> Department and office details. </summary>
    public partial class DeptInformation
    {
        /// <summary> Initializes a new instance of <see cref="DeptInformation"/>. </summary>
        public DeptInformation()
        {
            // Tracking lists let a new object serialize without the lists until the caller adds to
            // or assigns them.
            OperationalAreas = new ChangeTrackingList<OperationalAreaMember>();
            Media = new ChangeTrackingList<int>();
        }

        /// <summary> Initializes a new instance of <see cref="DeptInformation"/>. </summary>
        /// <param name="webGroup"> Web group id. </param>
        /// <param name="operationalAreas"> Operational Area ID and name combination. </param>
        /// <param name="title"> Job Title. </param>
        /// <param name="media"> Media ID's. </param>
        internal DeptInformation(int? webGroup, IList<OperationalAreaMember> operationalAreas, string title, IList<int> media)
        {
            WebGroup = webGroup;
            // The lists are stored as given, not copied.
            OperationalAreas = operationalAreas;
            Title = title;
            Media = media;
        }

        /// <summary> Web group id. </summary>
        public int? WebGroup { get; set; }
        /// <summary> Operational Area ID and name combination. </summary>
        public IList<OperationalAreaMember> OperationalAreas { get; set; }
        /// <summary> Job Title. </summary>
        public string Title { get; set; }
        /// <summary> Media ID's. </summary>
        public IList<int> Media { get; set; }
    }
}
