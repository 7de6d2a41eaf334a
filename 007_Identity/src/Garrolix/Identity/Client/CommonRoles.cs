/*
 * Provides fixed role identifier strings as static read-only properties, each a colon-separated
 * path under one shared domain prefix. A property returns the same literal on every read. Callers
 * compare these values with role identifiers, as PersonWithRoles.IsInRole does with ordinal,
 * case-sensitive equality, so each value must match the service's identifier exactly.
 */
namespace Garrolix.Identity.Client
{
    /// <summary>
    /// Well known role identifiers used within GARROLIX.
    /// </summary>
    public static class CommonRoles
    {

        /// <summary>
        /// This identifier uses an "it" segment after the prefix, whereas most of the others use
        /// "dept".
        /// </summary>
        public static string SystemAdmins { get { return "uw:domain:garrolix.drabezo.edu:it:sysadmin"; } }

        public static string AdministrativeStaff { get { return "uw:domain:garrolix.drabezo.edu:dept:administrativestaff"; } }

        /// <summary>
        /// This identifier has no "dept" segment, so it cannot be built by appending a name to the
        /// department path.
        /// </summary>
        public static string FacultyAll { get { return "uw:domain:garrolix.drabezo.edu:faculty-all"; } }

        public static string FacultyAffiliated { get { return "uw:domain:garrolix.drabezo.edu:dept:faculty-affiliated"; } }

        public static string FacultyAssociated { get { return "uw:domain:garrolix.drabezo.edu:dept:faculty-associateprofessors"; } }

        public static string FacultyAssistant { get { return "uw:domain:garrolix.drabezo.edu:dept:faculty-assistantprofessors"; } }

        public static string FacultyExecutive { get { return "uw:domain:garrolix.drabezo.edu:dept:faculty-executivecommittee"; } }

        public static string FacultyFull { get { return "uw:domain:garrolix.drabezo.edu:dept:faculty-fullprofessors"; } }
        
        public static string GradStudentsAll { get { return "uw:domain:garrolix.drabezo.edu:dept:grad-students"; } }

        public static string GradStudentsMS { get { return "uw:domain:garrolix.drabezo.edu:dept:grad-ms"; } }

        public static string GradStudentsMSPO { get { return "uw:domain:garrolix.drabezo.edu:dept:grad-mspo"; } }

        public static string GradStudentsVISP { get { return "uw:domain:garrolix.drabezo.edu:dept:grad-visp"; } }

        public static string GradStudentsPhD { get { return "uw:domain:garrolix.drabezo.edu:dept:grad-phd"; } }

        public static string JobMarketEligible { get { return "uw:domain:garrolix.drabezo.edu:dept:job-market-eligible"; } }

    }
}
