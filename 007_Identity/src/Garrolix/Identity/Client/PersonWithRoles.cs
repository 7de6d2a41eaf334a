using System.Collections.Generic;
using System.Linq;

namespace Garrolix.Identity.Client
{
    /// <summary>
    /// Represents a person identity along with the roles they are a member of.
    /// </summary>
    public class PersonWithRoles
    {
        private List<IdentityRoleBrief> _roles;

        public PersonWithRoles(PersonIdentity person, IEnumerable<IdentityRoleBrief> roles)
        {
            Person = person;
            // The roles are copied into a private list, so later changes to the caller's sequence
            // do not show here. Null becomes an empty list, and IsInRole then returns false
            // instead of throwing.
            if (roles != null)
                _roles = roles.ToList();
            else
                _roles = new List<IdentityRoleBrief>();
        }

        /// <summary>
        /// Returns the <see cref="PersonIdentity"/> for this instance.
        /// </summary>
        /// <seealso cref="PersonIdentity"/>
        public PersonIdentity Person { get; }

        /// <summary>
        /// The list of <see cref="IdentityRoleBrief"/> descriptions that the <see cref="Person"/> is a member of.
        /// </summary>
        /// <seealso cref="IdentityRoleBrief"/>
        /// <seealso cref="Person"/>
        public IReadOnlyList<IdentityRoleBrief> Roles => _roles.AsReadOnly();

        /// <summary>
        /// Checks to see if the current <see cref="Person"/> is a member of the specified role.  Case sensitive.
        /// </summary>
        /// <param name="role">The role identifier being checked</param>
        /// <returns>true, if <see cref="Person"/> is a member of the role, false if not</returns>
        /// <seealso cref="PersonIdentity"/>
        /// <seealso cref="IdentityRoleBrief"/>
        public bool IsInRole(string role)
        {
            // Exact ordinal equality on Identifier. An empty role list gives false, and a null
            // role matches only a role whose Identifier is null.
            return (_roles.FindIndex(r => r.Identifier == role) >= 0);
        }

    }
}
