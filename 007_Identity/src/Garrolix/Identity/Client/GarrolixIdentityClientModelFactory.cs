#nullable disable

using System.Collections.Generic;
using System.Linq;

namespace Garrolix.Identity.Client
{
    /// <summary> Model factory for models. </summary>
    public static class GarrolixIdentityClientModelFactory
    {
        /// <summary> Initializes a new instance of <see cref="Garrolix.Identity.Client.IdentityRoleBrief"/>. </summary>
        /// <param name="id"> the unique identifier of the role. </param>
        /// <param name="identifier"> the unique identifier of the role. </param>
        /// <returns> A new <see cref="Garrolix.Identity.Client.IdentityRoleBrief"/> instance for mocking. </returns>
        public static IdentityRoleBrief IdentityRoleBrief(int? id = null, string identifier = null)
        {
            // Both values are optional. The identifier string is the value
            // PersonWithRoles.IsInRole compares, while id is the numeric key.
            return new IdentityRoleBrief(id, identifier);
        }

        /// <summary> Initializes a new instance of <see cref="Garrolix.Identity.Client.PersonIdentitySyncResult"/>. </summary>
        /// <param name="elapsedTime"> The total time it took to run the sync request in seconds. </param>
        /// <param name="newIdentitesCreated"> Number of new identities created during sync. </param>
        /// <param name="updatedIdentities"> Number of identities that were updated during sync. </param>
        /// <param name="disabledIdentities"> Number of disabled identities during sync. </param>
        /// <param name="errors"> The number of errors found during sync. </param>
        /// <param name="totalProvisioned"> The total number of identities provisioned during sync. </param>
        /// <returns> A new <see cref="Garrolix.Identity.Client.PersonIdentitySyncResult"/> instance for mocking. </returns>
        public static PersonIdentitySyncResult PersonIdentitySyncResult(long? elapsedTime = null, int? newIdentitesCreated = null, int? updatedIdentities = null, int? disabledIdentities = null, int? errors = null, int? totalProvisioned = null)
        {
            // Every count is optional and left null when omitted. For example,
            // PersonIdentitySyncResult(elapsedTime: 12, errors: 0) leaves the created, updated,
            // disabled and provisioned counts null.
            return new PersonIdentitySyncResult(elapsedTime, newIdentitesCreated, updatedIdentities, disabledIdentities, errors, totalProvisioned);
        }

        /// <summary> Initializes a new instance of <see cref="Garrolix.Identity.Client.ManifestMemberSyncResult"/>. </summary>
        /// <param name="elapsedTime"> The total time it took to run the sync request in seconds. </param>
        /// <param name="roles"> Number of memberships synchronized per role. </param>
        /// <param name="errors"> Number of errors found during sync. </param>
        /// <param name="totalRoles"> Total number of memberships sync during the sync operations. </param>
        /// <returns> A new <see cref="Garrolix.Identity.Client.ManifestMemberSyncResult"/> instance for mocking. </returns>
        public static ManifestMemberSyncResult ManifestMemberSyncResult(long? elapsedTime = null, IEnumerable<ManifestRoleSyncResult> roles = null, int? errors = null, int? totalRoles = null)
        {
            // Null roles become an empty list, so the model always holds a list and never null.
            roles ??= new List<ManifestRoleSyncResult>();

            // ToList copies the caller's sequence, so mutating it afterwards does not change the
            // model. After the line above, roles is never null here.
            return new ManifestMemberSyncResult(elapsedTime, roles?.ToList(), errors, totalRoles);
        }

        /// <summary> Initializes a new instance of <see cref="Garrolix.Identity.Client.ManifestRoleSyncResult"/>. </summary>
        /// <param name="members"> Number of members synchronized for the specific role. </param>
        /// <param name="role"> Name of the role synchronized. </param>
        /// <returns> A new <see cref="Garrolix.Identity.Client.ManifestRoleSyncResult"/> instance for mocking. </returns>
        public static ManifestRoleSyncResult ManifestRoleSyncResult(int? members = null, string role = null)
        {
            // The members count and role name are both optional and passed through unchanged.
            return new ManifestRoleSyncResult(members, role);
        }
    }
}
